/*
 * Converts between System.Drawing and Portable points and rectangles, and translates font
 * descriptions between FontInfo objects, FontStyle flags and font strings. The Set* methods build
 * a new FontInfo: they read two parts from the given one, using defaults when it is null, and
 * replace the third through GetFontInfo. The string readers all go through ParseFontString. It
 * marks a missing size as NaN, a missing family as null and a missing style as Regular, and the
 * public getters put the caller's defaults in those places.
 */
using System;
using System.Drawing;
using Infragistics.Portable;

namespace Infragistics.Win.DataVisualization
{
    internal class DVAPIConverters
    {
        public static Portable.Point ConvertPoint(Point point)
        {
            return new Portable.Point(point.X, point.Y);
        }

        public static Point ConvertPoint(Portable.Point point)
        {
            return new Point(point.X, point.Y);
        }

        public static Portable.Rect ConvertRect(Rectangle rectangle)
        {
            // An empty Rectangle maps to the portable empty value instead of a rect built from its
            // zero fields.
            if (rectangle.IsEmpty)
            {
                return Portable.Rect.Empty;
            }

            return new Portable.Rect(rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height);
        }

        public static Rectangle ConvertRect(Portable.Rect rectangle)
        {
            if (rectangle.IsEmpty)
            {
                return Rectangle.Empty;
            }

            return new Rectangle(rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height);
        }

        public static string GetFontFamily(FontInfo info, string defaultFamily = null)
        {
            // A null info yields the caller's default, or Verdana when none is given; a non-null
            // info returns its own family even when that is null.
            return info == null
                ? defaultFamily ?? "Verdana"
                : info.FontFamily;
        }

        public static FontInfo GetFontInfo(string fontFamily, double fontSize, FontStyle style)
        {
            FontInfo info = new FontInfo();

            // Bold is stored in FontWeight rather than in the style string, so GetFontStyle reads
            // it back from FontWeight.
            if (style.HasFlag(FontStyle.Bold))
            {
                info.FontWeight = FontUtil.Bold_Literal;
            }

            var builder = new System.Text.StringBuilder();

            if (style.HasFlag(FontStyle.Italic))
            {
                builder.Append(FontUtil.Italic_Literal);
            }

            // Each literal after the first is preceded by "|", so Italic plus Underline becomes
            // the italic literal, "|", then the underline literal.
            if (style.HasFlag(FontStyle.Underline))
            {
                if (builder.Length > 0)
                {
                    builder.Append("|");
                }

                builder.Append(FontUtil.Underline_Literal);
            }

            if (style.HasFlag(FontStyle.Strikeout))
            {
                if (builder.Length > 0)
                {
                    builder.Append("|");
                }

                builder.Append(FontUtil.Strikeout_Literal);
            }

            // With no italic, underline or strikeout flag, FontStyle keeps its initial value
            // instead of being set to an empty string.
            if (builder.Length > 0)
            {
                info.FontStyle = builder.ToString();
            }

            info.FontSize = fontSize;
            info.FontFamily = fontFamily;

            return info;
        }

        public static double GetFontSize(FontInfo info, double? defaultSize = null)
        {
            // A null info gives defaultSize, or 12 when that is also null.
            return info == null ? defaultSize ?? 12 : info.FontSize;
        }

        public static FontStyle GetFontStyle(FontInfo info, FontStyle? defaultStyle = null)
        {
            // Flags found in info are OR'd onto defaultStyle and never cleared, so a default of
            // Bold stays set even when info carries no bold weight.
            FontStyle style = defaultStyle ?? 0;

            if (info != null && !string.IsNullOrEmpty(info.FontStyle))
            {
                // A substring test is used, so the "|"-joined string written by GetFontInfo is
                // read back flag by flag.
                if (info.FontStyle.Contains(FontUtil.Italic_Literal))
                {
                    style |= FontStyle.Italic;
                }

                if (info.FontStyle.Contains(FontUtil.Underline_Literal))
                {
                    style |= FontStyle.Underline;
                }

                if (info.FontStyle.Contains(FontUtil.Strikeout_Literal))
                {
                    style |= FontStyle.Strikeout;
                }

                if (FontUtil.Bold_Literal.Equals(info.FontWeight))
                {
                    style |= FontStyle.Bold;
                }
            }

            return style;
        }

        public static FontInfo SetFontFamily(FontInfo fontInfo, string family, double? defaultSize = null, FontStyle? defaultStyle = null)
        {
            // GetFontInfo always creates a new FontInfo, so the passed fontInfo is not changed by
            // any Set* method.
            return GetFontInfo(family, GetFontSize(fontInfo, defaultSize), GetFontStyle(fontInfo, defaultStyle));
        }

        public static FontInfo SetFontSize(FontInfo fontInfo, double size, string defaultFamily = null, FontStyle? defaultStyle = null)
        {
            return GetFontInfo(GetFontFamily(fontInfo, defaultFamily), size, GetFontStyle(fontInfo, defaultStyle));
        }

        public static FontInfo SetFontStyle(FontInfo fontInfo, FontStyle style, string defaultFamily = null, double? defaultSize = null)
        {
            return GetFontInfo(GetFontFamily(fontInfo, defaultFamily), GetFontSize(fontInfo, defaultSize), style);
        }

        /// <summary>
        /// Writes a font string in the form the renderer's SetFont reads:
        /// "FontFamily;Verdana;FontSize;12;FontStyle;Bold, Italic". Null parts are left out.
        /// </summary>
        public static string GetFontString(string family, double? size, FontStyle? style)
        {
            // Example: (null, 10.5, null) gives "FontSize;10.5", with no leading separator because
            // no family was written.
            var builder = new System.Text.StringBuilder();
            if (family != null)
            {
                builder.Append("FontFamily;").Append(family);
            }

            if (size != null)
            {
                if (builder.Length > 0)
                {
                    builder.Append(";");
                }

                // Invariant culture always writes "." as the decimal point, which matches the
                // invariant parse in ParseFontString.
                builder.Append("FontSize;").Append(size.Value.ToString(System.Globalization.CultureInfo.InvariantCulture));
            }

            if (style != null)
            {
                if (builder.Length > 0)
                {
                    builder.Append(";");
                }

                // A combined flags value prints as comma-separated names, for example "Bold,
                // Italic"; ParseFontString splits on ',' to read it.
                builder.Append("FontStyle;").Append(style.Value.ToString());
            }

            return builder.ToString();
        }

        /// <summary>
        /// The family named in a font string, or defaultFamily when it names none.
        /// </summary>
        public static string GetFontFamily(string font, string defaultFamily)
        {
            string family = ParseFontString(font).Family;
            return string.IsNullOrEmpty(family) ? defaultFamily : family;
        }

        /// <summary>
        /// The size in a font string, or defaultSize (NaN when null) when it gives none.
        /// </summary>
        public static double GetFontSize(string font, double? defaultSize)
        {
            double size = ParseFontString(font).Size;
            // NaN from the parser means the string gave no size.
            return double.IsNaN(size) ? defaultSize ?? double.NaN : size;
        }

        /// <summary>
        /// The style in a font string, added to defaultStyle.
        /// </summary>
        public static FontStyle GetFontStyle(string font, FontStyle? defaultStyle)
        {
            // Parsed flags are added to the default, never subtracted from it.
            return (defaultStyle ?? FontStyle.Regular) | ParseFontString(font).Style;
        }

        private struct FontParts
        {
            public string Family;
            public double Size;
            public FontStyle Style;
        }

        /// <summary>
        /// Reads either the keyed form written by GetFontString, or a CSS font shorthand such as
        /// "italic bold 12px Verdana, sans-serif" (the first family is taken; pt sizes become
        /// pixels at 96 DPI).
        /// </summary>
        private static FontParts ParseFontString(string font)
        {
            // NaN and Regular mark parts the string does not supply, and Family stays null.
            FontParts parts = new FontParts { Size = double.NaN, Style = FontStyle.Regular };
            if (string.IsNullOrEmpty(font))
            {
                return parts;
            }

            var invariant = System.Globalization.CultureInfo.InvariantCulture;
            // Any semicolon selects the keyed form, even inside a CSS-style string.
            if (font.IndexOf(';') >= 0)
            {
                string[] items = font.Split(';');
                // Items are read as key/value pairs. A trailing unpaired item is ignored, unknown
                // keys are skipped, and a repeated FontFamily or FontSize key overwrites the
                // earlier value.
                for (int i = 0; i + 1 < items.Length; i += 2)
                {
                    string key = items[i].Trim();
                    string value = items[i + 1].Trim();
                    if (string.Equals(key, "FontFamily", StringComparison.OrdinalIgnoreCase))
                    {
                        parts.Family = value;
                    }
                    else if (string.Equals(key, "FontSize", StringComparison.OrdinalIgnoreCase))
                    {
                        double size;
                        // A value that fails to parse leaves Size as NaN, or as an earlier parsed
                        // value.
                        if (double.TryParse(value, System.Globalization.NumberStyles.Float, invariant, out size))
                        {
                            parts.Size = size;
                        }
                    }
                    else if (string.Equals(key, "FontStyle", StringComparison.OrdinalIgnoreCase))
                    {
                        foreach (string name in value.Split(new[] { ',', '|' }, StringSplitOptions.RemoveEmptyEntries))
                        {
                            FontStyle flag;
                            // Names are matched ignoring case; a name that is not a FontStyle
                            // member is dropped.
                            if (Enum.TryParse(name.Trim(), true, out flag))
                            {
                                parts.Style |= flag;
                            }
                        }
                    }
                }

                return parts;
            }

            // Tokens before the size only add style flags; the first token that parses as a size
            // ends the scan.
            string[] tokens = font.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < tokens.Length; i++)
            {
                string token = tokens[i];
                string lower = token.ToLowerInvariant();
                if (lower == "italic" || lower == "oblique")
                {
                    parts.Style |= FontStyle.Italic;
                }
                else if (lower == "bold" || lower == "bolder" || lower == "600" || lower == "700" || lower == "800" || lower == "900")
                {
                    parts.Style |= FontStyle.Bold;
                }
                else if (lower.Length > 0 && (char.IsDigit(lower[0]) || lower[0] == '.'))
                {
                    // A line-height such as "12px/1.5" is cut at the slash, leaving "12px".
                    string number = lower;
                    int slash = number.IndexOf('/');
                    if (slash >= 0)
                    {
                        number = number.Substring(0, slash);
                    }

                    double factor = 1;
                    if (number.EndsWith("px"))
                    {
                        number = number.Substring(0, number.Length - 2);
                    }
                    else if (number.EndsWith("pt"))
                    {
                        number = number.Substring(0, number.Length - 2);
                        // Points are converted at 96 pixels per 72 points, so "9pt" becomes 9 × 96
                        // / 72 = 12.
                        factor = 96.0 / 72.0;
                    }

                    double size;
                    // If the number does not parse, for example "2em", the loop continues to the
                    // next token.
                    if (double.TryParse(number, System.Globalization.NumberStyles.Float, invariant, out size))
                    {
                        parts.Size = size * factor;
                        // The remaining tokens, joined by single spaces, form the family list, and
                        // only its first entry is kept. For example, '12px "My Font", serif' gives
                        // size 12 and family My Font after the quotes are trimmed.
                        string family = string.Join(" ", tokens, i + 1, tokens.Length - i - 1);
                        int comma = family.IndexOf(',');
                        if (comma >= 0)
                        {
                            family = family.Substring(0, comma);
                        }

                        parts.Family = family.Trim().Trim('"', '\'');
                        break;
                    }
                }
            }

            // When no token parses as a size, Family stays null and Size stays NaN, and only
            // keyword styles are returned.
            return parts;
        }
    }
}

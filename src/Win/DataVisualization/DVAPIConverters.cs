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
            // Rectangle.IsEmpty needs all four fields zero; it maps to the portable Empty rather
            // than a zero-size rect at the origin.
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
            // With no font info, the family falls back to the given default and then to "Verdana".
            return info == null
                ? defaultFamily ?? "Verdana"
                : info.FontFamily;
        }

        public static FontInfo GetFontInfo(string fontFamily, double fontSize, FontStyle style)
        {
            FontInfo info = new FontInfo();

            // Bold is carried as a font weight, while italic, underline and strikeout are joined
            // into one style string with "|", e.g. Italic|Underline gives "Italic|Underline"
            // literals.
            if (style.HasFlag(FontStyle.Bold))
            {
                info.FontWeight = FontUtil.Bold_Literal;
            }

            var builder = new System.Text.StringBuilder();

            if (style.HasFlag(FontStyle.Italic))
            {
                builder.Append(FontUtil.Italic_Literal);
            }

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

            // An empty builder leaves FontStyle unset, so a Regular style produces no style
            // string.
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
            // A missing font info gives the default size, or 12 when none is passed.
            return info == null ? defaultSize ?? 12 : info.FontSize;
        }

        public static FontStyle GetFontStyle(FontInfo info, FontStyle? defaultStyle = null)
        {
            // The default style only applies as a base; flags read from the info are OR-ed onto
            // it, never cleared.
            FontStyle style = defaultStyle ?? 0;

            // Each flag is found by substring match on the style string, so order and separators
            // do not matter; Bold only counts when the weight equals the bold literal exactly.
            if (info != null && !string.IsNullOrEmpty(info.FontStyle))
            {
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
            // Each setter rebuilds a fresh FontInfo from the other two settings, so unrelated
            // fields of the old info are not carried over.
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
    }
}

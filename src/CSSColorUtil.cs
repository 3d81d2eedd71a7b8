/*
 * Converts CSS colour text into colour bytes, Color values and brushes. StringToBrush is the entry
 * point and sends gradient text to BrushFromGradientString and everything else to StringToRGBA.
 * StringToRGBA handles "transparent", named colours, rgb(), rgba() and hex digits. The gradient
 * parser splits the text into items with a regex and turns an optional leading direction into an
 * angle. CalculatePointsFromAngle then turns that angle into start and end points. Each remaining
 * item becomes a GradientStop, and FixUnsetOffsets fills in any stops written without a
 * percentage.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using Infragistics.Portable;
using Infragistics.Portable.Graphics.Media;

using Color = Infragistics.Portable.Graphics.Media.Color;
using Infragistics.Portable.Components;
using Infragistics.Portable.Graphics;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Components.UI.Controls;
using System.Text.RegularExpressions;
using Infragistics.Portable.Graphics.Shapes;


namespace Infragistics
{
    internal class CSSColorUtil
    {
        #region Members
        /// <summary>
        /// Maps lowercase colour names to six hex digits with no '#'. StringToRGBA looks a name up
        /// here after lowercasing it and removing spaces, then parses the substituted digits in its
        /// hex branch.
        /// </summary>
        private static Dictionary<string, string> _wellKnownColors = new Dictionary<string, string>()
        {
            { "aliceblue", "f0f8ff" },
            { "antiquewhite", "faebd7" },
            { "aqua", "00ffff" },
            { "aquamarine", "7fffd4" },
            { "azure", "f0ffff" },
            { "beige", "f5f5dc" },
            { "bisque", "ffe4c4" },
            { "black", "000000" },
            { "blanchedalmond", "ffebcd" },
            { "blue", "0000ff" },
            { "blueviolet", "8a2be2" },
            { "brown", "a52a2a" },
            { "burlywood", "deb887" },
            { "cadetblue", "5f9ea0" },
            { "chartreuse", "7fff00" },
            { "chocolate", "d2691e" },
            { "coral", "ff7f50" },
            { "cornflowerblue", "6495ed" },
            { "cornsilk", "fff8dc" },
            { "crimson", "dc143c" },
            { "cyan", "00ffff" },
            { "darkblue", "00008b" },
            { "darkcyan", "008b8b" },
            { "darkgoldenrod", "b8860b" },
            { "darkgray", "a9a9a9" },
            { "darkgreen", "006400" },
            { "darkkhaki", "bdb76b" },
            { "darkmagenta", "8b008b" },
            { "darkolivegreen", "556b2f" },
            { "darkorange", "ff8c00" },
            { "darkorchid", "9932cc" },
            { "darkred", "8b0000" },
            { "darksalmon", "e9967a" },
            { "darkseagreen", "8fbc8f" },
            { "darkslateblue", "483d8b" },
            { "darkslategray", "2f4f4f" },
            { "darkturquoise", "00ced1" },
            { "darkviolet", "9400d3" },
            { "deeppink", "ff1493" },
            { "deepskyblue", "00bfff" },
            { "dimgray", "696969" },
            { "dodgerblue", "1e90ff" },
            { "feldspar", "d19275" },
            { "firebrick", "b22222" },
            { "floralwhite", "fffaf0" },
            { "forestgreen", "228b22" },
            { "fuchsia", "ff00ff" },
            { "gainsboro", "dcdcdc" },
            { "ghostwhite", "f8f8ff" },
            { "gold", "ffd700" },
            { "goldenrod", "daa520" },
            { "gray", "808080" },
            { "green", "008000" },
            { "greenyellow", "adff2f" },
            { "honeydew", "f0fff0" },
            { "hotpink", "ff69b4" },
            { "indianred", "cd5c5c" },
            { "indigo", "4b0082" },
            { "ivory", "fffff0" },
            { "khaki", "f0e68c" },
            { "lavender", "e6e6fa" },
            { "lavenderblush", "fff0f5" },
            { "lawngreen", "7cfc00" },
            { "lemonchiffon", "fffacd" },
            { "lightblue", "add8e6" },
            { "lightcoral", "f08080" },
            { "lightcyan", "e0ffff" },
            { "lightgoldenrodyellow", "fafad2" },
            { "lightgrey", "d3d3d3" },
            { "lightgreen", "90ee90" },
            { "lightpink", "ffb6c1" },
            { "lightsalmon", "ffa07a" },
            { "lightseagreen", "20b2aa" },
            { "lightskyblue", "87cefa" },
            { "lightslateblue", "8470ff" },
            { "lightslategray", "778899" },
            { "lightsteelblue", "b0c4de" },
            { "lightyellow", "ffffe0" },
            { "lime", "00ff00" },
            { "limegreen", "32cd32" },
            { "linen", "faf0e6" },
            { "magenta", "ff00ff" },
            { "maroon", "800000" },
            { "mediumaquamarine", "66cdaa" },
            { "mediumblue", "0000cd" },
            { "mediumorchid", "ba55d3" },
            { "mediumpurple", "9370d8" },
            { "mediumseagreen", "3cb371" },
            { "mediumslateblue", "7b68ee" },
            { "mediumspringgreen", "00fa9a" },
            { "mediumturquoise", "48d1cc" },
            { "mediumvioletred", "c71585" },
            { "midnightblue", "191970" },
            { "mintcream", "f5fffa" },
            { "mistyrose", "ffe4e1" },
            { "moccasin", "ffe4b5" },
            { "navajowhite", "ffdead" },
            { "navy", "000080" },
            { "oldlace", "fdf5e6" },
            { "olive", "808000" },
            { "olivedrab", "6b8e23" },
            { "orange", "ffa500" },
            { "orangered", "ff4500" },
            { "orchid", "da70d6" },
            { "palegoldenrod", "eee8aa" },
            { "palegreen", "98fb98" },
            { "paleturquoise", "afeeee" },
            { "palevioletred", "d87093" },
            { "papayawhip", "ffefd5" },
            { "peachpuff", "ffdab9" },
            { "peru", "cd853f" },
            { "pink", "ffc0cb" },
            { "plum", "dda0dd" },
            { "powderblue", "b0e0e6" },
            { "purple", "800080" },
            { "red", "ff0000" },
            { "rosybrown", "bc8f8f" },
            { "royalblue", "4169e1" },
            { "saddlebrown", "8b4513" },
            { "salmon", "fa8072" },
            { "sandybrown", "f4a460" },
            { "seagreen", "2e8b57" },
            { "seashell", "fff5ee" },
            { "sienna", "a0522d" },
            { "silver", "c0c0c0" },
            { "skyblue", "87ceeb" },
            { "slateblue", "6a5acd" },
            { "slategray", "708090" },
            { "snow", "fffafa" },
            { "springgreen", "00ff7f" },
            { "steelblue", "4682b4" },
            { "tan", "d2b48c" },
            { "teal", "008080" },
            { "thistle", "d8bfd8" },
            { "tomato", "ff6347" },
            { "turquoise", "40e0d0" },
            { "violet", "ee82ee" },
            { "violetred", "d02090" },
            { "wheat", "f5deb3" },
            { "white", "ffffff" },
            { "whitesmoke", "f5f5f5" },
            { "yellow", "ffff00" },
            { "yellowgreen", "9acd32" }
        };
        #endregion    // Members

        #region Methods
        /// <summary>
        /// Returns 0 for text that is not an invariant-culture integer, because TryParse sets its
        /// out value to 0 on failure. Callers cast the result straight to byte.
        /// </summary>
        private static int ParseInvariantInt(string str)
        {
            int i = 0;
            int.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out i);
            return i;
        }

        /// <summary>
        /// Uses the same fallback for decimals: "0.5" parses to 0.5, and anything unparseable
        /// becomes 0.
        /// </summary>
        private static double ParseInvariantDouble(string str)
        {
            double d = 0;
            double.TryParse(str, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out d);
            return d;
        }

        /// <summary>
        /// Splits a packed 32-bit value into alpha, red, green and blue bytes, highest byte first.
        /// For example, 0x11223344 gives {0x11, 0x22, 0x33, 0x44}.
        /// </summary>
        internal static byte[] IntToArgb(int value)
        {
            byte a = (byte)((value >> 24) & 0xFF);
            byte r = (byte)((value >> 16) & 0xFF);
            byte g = (byte)((value >> 8) & 0xFF);
            byte b = (byte)(value & 0xFF);

            return new byte[] { a, r, g, b };
        }

        /// <summary>
        /// StringToRGBA returns red, green, blue, alpha in that order, so the alpha byte at index 3
        /// is passed first to FromArgb.
        /// </summary>
        internal static Color StringToColor(string str)
        {
            byte[] rgba = StringToRGBA(str);
            return Color.FromArgb(rgba[3], rgba[0], rgba[1], rgba[2]);
        }

        /// <summary>
        /// Returns four bytes in the order r, g, b, a. Any channel that no recognised form sets
        /// keeps its starting value of 0, and alpha keeps 255, so text that matches no form yields
        /// opaque black.
        /// </summary>
        internal static byte[] StringToRGBA(string str)
        {
            byte r = 0;
            byte g = 0;
            byte b = 0;
            byte a = 255;

            // The lowered, space-free copy is used only for the "transparent" test and the name
            // lookup. The prefix tests below read str itself.
            string lowstr = str.Replace(" ", "").ToLower();

            if (lowstr == "transparent")
                return new byte[] { 0, 0, 0, 0 };

            // A matched name is replaced by its hex digits. These start with neither "rgb" nor
            // "rgba", so they fall through to the hex branch below.
            if (_wellKnownColors.ContainsKey(lowstr))
                str = _wellKnownColors[lowstr];

            // "rgba" must be tested before "rgb" because every "rgba" string also starts with
            // "rgb".
            if (str.StartsWith("rgba"))
            {
                str = str.Replace("rgba", "").Replace(" ", "").Replace("(", "").Replace(")", "");
                string[] temp = str.Split(new char[] { ',' });

                // Exactly four comma-separated parts are required; any other count leaves all
                // channels at their defaults. Alpha is a 0 to 1 fraction scaled to a byte, so
                // "0.5" gives 127, since the cast truncates 127.5.
                if (temp.Length == 4)
                {
                    r = (byte)ParseInvariantInt(temp[0]);
                    g = (byte)ParseInvariantInt(temp[1]);
                    b = (byte)ParseInvariantInt(temp[2]);
                    a = (byte)(ParseInvariantDouble(temp[3]) * 255);
                }
            }
            else if (str.StartsWith("rgb"))
            {
                str = str.Replace("rgb", "").Replace(" ", "").Replace("(", "").Replace(")", "");

                string[] temp = str.Split(new char[] { ',' });

                // Exactly three parts are required, and alpha stays 255.
                if (temp.Length == 3)
                {
                    r = (byte)ParseInvariantInt(temp[0]);
                    g = (byte)ParseInvariantInt(temp[1]);
                    b = (byte)ParseInvariantInt(temp[2]);
                }
            }
            else
            {
                // The hex branch reads eight digits as alpha, red, green, blue. Six digits are
                // read as red, green, blue with alpha 255. Three digits are read as one digit per
                // channel. Any other length leaves the defaults.
                str = str.Replace("#", "").Replace(" ", "");

                if (str.Length == 8)
                {
                    a = (byte)HexToInt(str.Substring(0, 2));
                    r = (byte)HexToInt(str.Substring(2, 2));
                    g = (byte)HexToInt(str.Substring(4, 2));
                    b = (byte)HexToInt(str.Substring(6, 2));
                }

                // This is a separate if rather than an else-if, but an eight-digit string cannot
                // also have six characters, so the alpha set above is not overwritten.
                if (str.Length == 6)
                {
                    r = (byte)HexToInt(str.Substring(0, 2));
                    g = (byte)HexToInt(str.Substring(2, 2));
                    b = (byte)HexToInt(str.Substring(4, 2));
                }
                else if (str.Length == 3)
                {
                    // Each single digit is doubled before parsing, so "f80" becomes the pairs ff,
                    // 88 and 00.
                    r = (byte)HexToInt(str.Substring(0, 1) + str.Substring(0, 1));
                    g = (byte)HexToInt(str.Substring(1, 1) + str.Substring(1, 1));
                    b = (byte)HexToInt(str.Substring(2, 1) + str.Substring(2, 1));
                }
            }

            return new byte[] { r, g, b, a };
        }

        /// <summary>
        /// Returns 0 for text that is not hexadecimal, so a bad digit pair gives that channel 0
        /// instead of throwing.
        /// </summary>
        private static int HexToInt(string val)
        {
            int result;

            if (int.TryParse(val, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out result))
            {
                return result;
            }

            return 0;
        }

        /// <summary>
        /// Gradient text yields the brush built by BrushFromGradientString. Any other text yields a
        /// new solid Brush whose colour comes from StringToColor.
        /// </summary>
        public static Brush StringToBrush(string str)
        {
            if (IsGradient(str))
                return BrushFromGradientString(str);

            return new Brush() { Color = StringToColor(str)};
        }

		/// <summary>
		/// This is a plain, case-sensitive substring test. Text containing "radial-gradient" goes
		/// to the same parser as linear gradients.
		/// </summary>
		public static bool IsGradient(string value)
		{
            return (value.Contains("linear-gradient") || value.Contains("radial-gradient"));
        }

        /// <summary>
        /// Splits the gradient text into items, each ending in a comma or ')'. A leading direction
        /// item sets the start and end points. Every other item becomes a GradientStop with a
        /// colour and an optional percentage offset. The result is always a LinearGradientBrush,
        /// whichever gradient keyword was present.
        /// </summary>
        public static Brush BrushFromGradientString(string value)
        {
            // The hsl(...) and rgb/rgba(...) alternatives are tried first, so the commas inside
            // those parentheses stay part of one colour item. The last alternative takes any run
            // without parentheses up to the next comma or ')'.
            Regex brushFinderRegex = new Regex(@"hsl\([\s\S]+?\)[\s\S]*?[,\)]|rgba?\([\s\S]+?\)[\s\S]*?[,\)]|[^\(\)]*?[,\)]", RegexOptions.IgnoreCase | RegexOptions.Multiline);
            // Finds a trailing percentage such as " 25%". Its start index is where the colour text
            // ends and the offset text begins.
            Regex percentageFinderRegex = new Regex(@"\s*\d*\.?\d*%\s*$");
            Regex trimStartRegex = new Regex(@"^\s\s*");
            Regex trimEndRegex = new Regex(@"\s\s*$");
            // Removes the single trailing comma or ')' that the item regex keeps at the end of
            // each match.
            Regex removePostfix = new Regex(@"[,\)]?$");
            string currentStop;
            int index;
            MatchCollection matches;
            int percentPos;
            int matchCount, stopCount;
            bool needsPercentReconciliation = false;
            GradientStop[] stops;
            matches = brushFinderRegex.Matches(value);
            if (matches != null && matches.Count >= 0)
            {
                LinearGradientBrush newGradientBrush = new LinearGradientBrush();
                matchCount = matches.Count;
                currentStop = matches[0].Groups[0].Value;
                // A first item starting with the word "to" or holding "deg" is a direction, not a
                // colour stop, so it is skipped and one fewer stop is allocated.
                if (Regex.IsMatch(currentStop, @"^\s*to\s") || currentStop.Contains("deg"))
                {
                    // The direction item, with its trailing separator removed, is converted to an
                    // angle and then to two points in the unit box. These points set the brush's
                    // start and end coordinates.
                    Point[] points = CalculatePointsFromAngle(AngleFromString(removePostfix.Replace(currentStop, "")));
                    newGradientBrush.StartX = points[0].X;
                    newGradientBrush.StartY = points[0].Y;
                    newGradientBrush.EndX = points[1].X;
                    newGradientBrush.EndY = points[1].Y;
                    // The array holds only the items after the direction. stopCount therefore
                    // fills it from 0 while index walks the matches from 1.
                    stops = new GradientStop[matchCount - 1];
                    index = 1;
                }
                else
                {
                    stops = new GradientStop[matchCount];
                    index = 0;
                }

                // Loops from index 1 when the first item was a direction, or from 0 otherwise,
                // writing each item into the next free slot of stops.
                stopCount = 0;
                for (; index < matchCount; index++)
                {
                    GradientStop g = new GradientStop();
                    currentStop = matches[index].Groups[0].Value;
                    // Leading and trailing whitespace is trimmed before the separator is removed,
                    // so a ')' sitting after a space is still stripped.
                    currentStop = trimStartRegex.Replace(currentStop, "");
                    currentStop = trimEndRegex.Replace(currentStop, "");
                    currentStop = removePostfix.Replace(currentStop, "");
                    // percentPos stays -1 when the item carries no percentage.
                    Match tmp = percentageFinderRegex.Match(currentStop);
                    if (tmp.Success == false)
                        percentPos = -1;
                    else
                        percentPos = tmp.Index;
                    if (percentPos != -1)
                    {
                        // The colour is the text before the matched percentage. For "red 25%" the
                        // match starts at the space, at index 3. This gives the colour "red" and
                        // offset text "25%", which begins one character later.
                        g.Color = StringToColor(currentStop.Substring(0, percentPos));
                        // The offset text is parsed with the invariant culture, like the colour
                        // parsing, and is divided by 100, so 50% becomes 0.5.
                        g.Offset = (double.Parse(currentStop.Substring(percentPos + 1).Replace("%", ""), System.Globalization.CultureInfo.InvariantCulture) / 100);
                    }
                    else
                    {
                        g.Color = StringToColor(currentStop);
                        // -1 marks an offset that was not written, for the reconciliation pass
                        // below.
                        g.Offset = -1;
                        needsPercentReconciliation = true;
                    }

                    stops[stopCount] = g;
                    stopCount++;
                }

                // Unset offsets on the first and last stops are pinned to 0 and 1 first. This
                // means every run of unset stops that FixUnsetOffsets meets lies between two set
                // stops.
                if (needsPercentReconciliation)
                {
                    if (stops[0].Offset == -1)
                    {
                        stops[0].Offset = 0;
                    }

                    if (stops[stops.Length - 1].Offset == -1)
                    {
                        stops[stops.Length - 1].Offset = 1;
                    }

                    // FixUnsetOffsets changes the stops in place, so the array assigned below
                    // already holds the filled offsets.
                    FixUnsetOffsets(stops);
                }

                newGradientBrush.GradientStops = stops;

                return newGradientBrush;
            }

            return null;
        }

        /// <summary>
        /// Walks the stops once. Each set offset is raised to at least the largest earlier set
        /// offset, so offsets never decrease. Each run of unset stops is then spread evenly between
        /// the set stops on either side. For example, 0, -1, -1, 0.9 becomes 0, 0.3, 0.6, 0.9.
        /// </summary>
        private static void FixUnsetOffsets(GradientStop[] stops)
        {

            int j, k, stepsBetween;
            int indexOfLastGoodStop = -1;
            double totalSpanRemaining;
            double percentageOfLastGoodStop = -1;
            double percentageBeforeUnsetStop = 0;
            bool inStopBatch = false;
            // The loop starts at 0, because indexOfLastGoodStop begins at -1.
            for (j = indexOfLastGoodStop + 1; j < stops.Length; j++)
            {
                GradientStop currentGradientStop = stops[j];
                if (currentGradientStop.Offset != -1)
                {
                    //if this stop is bad it is going to get the fixed set of the last good stop
                    percentageOfLastGoodStop = Math.Max(percentageOfLastGoodStop, currentGradientStop.Offset);
                    // A set offset lower than an earlier one is raised to match it. For example,
                    // 0.5 followed by 0.2 becomes 0.5 and 0.5.
                    currentGradientStop.Offset = percentageOfLastGoodStop;

                    if (inStopBatch)
                    {
                        stepsBetween = 1;
                        // The division is by the number of gaps between the two set stops, which
                        // is one more than the number of unset stops between them. In the example,
                        // (0.9 - 0) / 3 gives 0.3.
                        totalSpanRemaining = (percentageOfLastGoodStop - percentageBeforeUnsetStop) / (j - indexOfLastGoodStop);
                        for (k = indexOfLastGoodStop + 1; k < j; k++)
                        {
                            stops[k].Offset = percentageBeforeUnsetStop + (totalSpanRemaining * stepsBetween);
                            stepsBetween++;
                        }

                        inStopBatch = false;
                    }

                    indexOfLastGoodStop = j;
                    percentageBeforeUnsetStop = percentageOfLastGoodStop;
                }
                else
                {
                    inStopBatch = true;
                }
            }
        }

        /// <summary>
        /// Direction keywords map clockwise from "to top" = 0, in steps of 45 degrees for each
        /// corner, and "deg" values are returned as written. Text that matches nothing gives 180,
        /// the same as "to bottom".
        /// </summary>
        private static double AngleFromString(string value)
        {
            Regex toTop = new Regex(@"to\s*top\s*", RegexOptions.IgnoreCase);
            Regex toRightTop = new Regex(@"to\s*right\s*top\s*", RegexOptions.IgnoreCase);
            Regex toRight = new Regex(@"to\s*right\s*", RegexOptions.IgnoreCase);
            Regex toRightBottom = new Regex(@"to\s*right\s*bottom\s*", RegexOptions.IgnoreCase);
            Regex toBottom = new Regex(@"to\s*bottom\s*", RegexOptions.IgnoreCase);
            Regex toLeftBottom = new Regex(@"to\s*left\s*bottom\s*", RegexOptions.IgnoreCase);
            Regex toLeft = new Regex(@"to\s*left\s*", RegexOptions.IgnoreCase);
            Regex toLeftTop = new Regex(@"to\s*left\s*top\s*", RegexOptions.IgnoreCase);

            // A "deg" value is parsed with the invariant culture, and any text besides the number
            // makes the parse throw.
            if (value.Contains("deg"))
            {
                return double.Parse(value.Replace("deg", ""), System.Globalization.CultureInfo.InvariantCulture);
            }
            else if (toTop.IsMatch(value))
            {
                return 0;
            }
            else if (toRightTop.IsMatch(value))
            {
                return 45;
            }
            else if (toRightBottom.IsMatch(value))
            {
                return 135;
            }
            else if (toRight.IsMatch(value))
            {
                return 90;
            }
            else if (toBottom.IsMatch(value))
            {
                return 180;
            }
            else if (toLeftBottom.IsMatch(value))
            {
                return 225;
            }
            else if (toLeftTop.IsMatch(value))
            {
                return 315;
            }
            else if (toLeft.IsMatch(value))
            {
                return 270;
            }

            return 180;
        }

        /// <summary>
        /// Converts degrees to radians; for example, 180 gives π.
        /// </summary>
        private static double Radians(double degrees)
        {
            return ((Math.PI * degrees) / 180);
        }

        /// <summary>
        /// Brings a finite angle into the range 0 to 360 by adding or subtracting whole turns. For
        /// example, -90 becomes 270 and 450 becomes 90, while 360 itself is left as 360. NaN and
        /// infinities are returned unchanged.
        /// </summary>
        private static double SimplifyAngle(double angle)
        {
            if (double.IsNaN(angle) || double.IsInfinity(angle))
                return angle;

            while (angle > 360)
            {
                angle -= 360;
            }

            while (angle < 0)
            {
                angle += 360;
            }

            return angle;
        }

        /// <summary>
        /// Maps a CSS angle, where 0 points up and angles turn clockwise, to two points in a unit
        /// box with y = 0 at the top. The line always passes through (0.5, 0.5). Each 45-degree
        /// sector fixes one coordinate of both points to an edge, 0 or 1. It then moves the other
        /// coordinate away from 0.5 by half the tangent of the angle to the nearest vertical or
        /// horizontal axis. Because that angle is at most 45 degrees, the offset never passes the
        /// box edge.
        /// </summary>
        private static Point[] CalculatePointsFromAngle(double inputAngle)
        {
            Point[] points = new Point[2];
            Point p1 = new Point();
            Point p2 = new Point();

            double angle = SimplifyAngle(inputAngle);

            // The near-vertical sector from 0 to 45 degrees runs from the bottom edge to the top
            // edge. For example, 30 degrees gives tan ≈ 0.577, so the start is at x ≈ 0.211 and
            // the end at x ≈ 0.789.
            if (angle >= 0 && angle <= 45)
            {
                var a = Math.Tan(Radians(angle));
                p1.X = 0.5 - ((0.5) * a);
                p1.Y = 1;

                p2.X = 0.5 + ((0.5) * a);
                p2.Y = 0;
            }
            else if (angle > 180 && angle <= 225)
            {
                var a = Math.Tan(Radians(angle - 180));
                p1.X = 0.5 + ((0.5) * a);
                p1.Y = 0;

                p2.X = 0.5 - ((0.5) * a);
                p2.Y = 1;
            }
            else if (angle > 135 && angle <= 180)
            {
                var a = Math.Tan(Radians(180 - angle));
                p1.X = 0.5 - ((0.5) * a);
                p1.Y = 0;

                p2.X = 0.5 + ((0.5) * a);
                p2.Y = 1;
            }
            else if (angle > 315 && angle < 360)
            {
                var a = Math.Tan(Radians(360 - angle));
                p1.X = 0.5 + ((0.5) * a);
                p1.Y = 1;

                p2.X = 0.5 - ((0.5) * a);
                p2.Y = 0;
            }
            else if (angle > 45 && angle <= 90)
            {
                var a = Math.Tan(Radians(90 - angle));
                p2.Y = 0.5 - ((0.5) * a);
                p2.X = 1;

                p1.Y = 0.5 + ((0.5) * a);
                p1.X = 0;
            }
            else if (angle > 90 && angle <= 135)
            {
                var a = Math.Tan(Radians(angle - 90));
                p2.Y = 0.5 + ((0.5) * a);
                p2.X = 1;

                p1.Y = 0.5 - ((0.5) * a);
                p1.X = 0;
            }
            else if (angle > 225 && angle <= 270)
            {
                var a = Math.Tan(Radians(270 - angle));
                p1.Y = 0.5 - ((0.5) * a);
                p1.X = 1;

                p2.Y = 0.5 + ((0.5) * a);
                p2.X = 0;
            }
            else if (angle > 270 && angle <= 315)
            {
                var a = Math.Tan(Radians(angle - 270));
                p1.Y = 0.5 + ((0.5) * a);
                p1.X = 1;

                p2.Y = 0.5 - ((0.5) * a);
                p2.X = 0;
            }

            points[0] = p1;
            points[1] = p2;

            return points;
        }
        #endregion    // Methods
    }



}

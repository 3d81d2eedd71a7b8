/*
 * Holds the default text styling for legends, data legends, chart axes and titles, tooltips,
 * gauges, treemaps and the zoom slider. Each area pairs a nominal size constant with a readonly
 * size converted once through DeviceUtils.ToFontPixelUnits when the class is first initialized.
 * Primary font names are expanded by ToFontFamily into a comma-separated fallback list. Brushes
 * are opaque grays built with BrushUtil.FromArgb. The const members are compile-time values copied
 * into callers at build time, while the static readonly members are computed at run time.
 */
namespace Infragistics.Portable.Controls
{
    using Infragistics.Collections;
    using Infragistics.Portable.Graphics.Media;
    using Infragistics.Portable.Components;
    using Infragistics.Portable.Runtime;

    /// <summary>
    /// Represents the default values for dataVisualization (chart) fonts.
    /// </summary>
    [DontHide, DontObfuscate]
    [WidgetModule("Core")]
    [HybridJavaSuppressWidget]
    static class FontDefaults
    {
        [DontObfuscate]
        public static readonly Brush LegendLabelsBrush = BrushUtil.FromArgb(255, 37, 37, 37);

        [DontObfuscate]
        public const double LegendLabelsFontSizeConst = 13;

        /// <summary>
        /// Derived from the constant above; the conversion result, not 13, is the size to use when
        /// drawing.
        /// </summary>
        [DontObfuscate]
        public static readonly double LegendLabelsFontSize = DeviceUtils.ToFontPixelUnits(LegendLabelsFontSizeConst);

        [DontObfuscate]
        public const string LegendLabelsFontConst = "Verdana";

        /// <summary>
        /// Expands to "Verdana, Arial, sans-serif".
        /// </summary>
        [DontObfuscate]
        public static readonly string LegendLabelsFontFamily = ToFontFamily(LegendLabelsFontConst);

        [DontObfuscate]
        public static readonly Brush DataLegendFontBrush = BrushUtil.FromArgb(255, 37, 37, 37);

        [DontObfuscate]
        public const double DataLegendFontSizeConst = 13;

        [DontObfuscate]
        public static readonly double DataLegendFontSize = DeviceUtils.ToFontPixelUnits(DataLegendFontSizeConst);

        [DontObfuscate]
        public const string DataLegendFontFamilyConst = "Verdana";

        public static readonly string DataLegendFontFamily = ToFontFamily(DataLegendFontFamilyConst);

        /// <summary>
        /// Weights, styles, stretches and variants are plain strings such as "Normal" and
        /// "SemiBold", not enum values.
        /// </summary>
        public static readonly string DataLegendFontWeight = "Normal";

        public static readonly string DataLegendFontStyle = "Normal";

        public static readonly string DataLegendFontStretch = "Normal";

        public static readonly string DataLegendFontVariant = "Normal";

        public static readonly string DataLegendHeaderFontWeight = "SemiBold";


        [DontObfuscate]
        public static readonly Brush ChartAxisLabelBrush = BrushUtil.FromArgb(255, 78, 78, 78);

        [DontObfuscate]
        public const double ChartFontSizeConst = 13;

        [DontObfuscate]
        public static readonly double ChartFontSize = DeviceUtils.ToFontPixelUnits(ChartFontSizeConst);

        [DontObfuscate]
        public const string ChartFontNameConst = "Verdana";

        public static readonly string ChartFontFamily = ToFontFamily(ChartFontNameConst);

        public static readonly string ChartFontWeight = "Normal";

        public static readonly string ChartFontStyle = "Normal";

        public static readonly string ChartFontStretch = "Normal";

        public static readonly string ChartFontVariant = "Normal";

        [DontObfuscate]
        public const double ChartXAxisLabelsMarginTop = 5;

        [DontObfuscate]
        public const double ChartXAxisLabelsMarginBottom = 5;

        [DontObfuscate]
        public const double ChartXAxisLabelsMarginLeft = 2;

        [DontObfuscate]
        public const double ChartXAxisLabelsMarginRight = 2;

        [DontObfuscate]
        public const double ChartYAxisLabelsMarginTop = 2;

        [DontObfuscate]
        public const double ChartYAxisLabelsMarginBottom = 2;

        [DontObfuscate]
        public const double ChartYAxisLabelsMarginLeft = 5;

        [DontObfuscate]
        public const double ChartYAxisLabelsMarginRight = 5;

        [DontObfuscate]
        public const double ChartTitleFontSizeConst = 20;

        [DontObfuscate]
        public static readonly double ChartTitleFontSize = DeviceUtils.ToFontPixelUnits(ChartTitleFontSizeConst);

        /// <summary>
        /// Only the bare name is declared for the title; unlike the chart body font, no expanded
        /// family list is built from it here.
        /// </summary>
        [DontObfuscate]
        public const string ChartTitleNameConst = "Verdana";

        public static readonly string ChartTitleFontWeight = "SemiBold";

        [DontObfuscate]
        public const double ChartSubtitleFontSizeConst = 20;

        [DontObfuscate]
        public static readonly double ChartSubtitleFontSize = DeviceUtils.ToFontPixelUnits(ChartSubtitleFontSizeConst);

        [DontObfuscate]
        public const string ChartSubtitleNameConst = "Verdana";

        public static readonly string ChartSubtitleFontWeight = "SemiBold";


        [DontObfuscate]
        public static readonly Brush TooltipLabelsBrush = BrushUtil.FromArgb(255, 78, 78, 78);

        /// <summary>
        /// Unlike the other size constants this is static readonly rather than const, so it is read
        /// at run time and cannot appear in constant expressions or attribute arguments.
        /// </summary>
        [DontObfuscate]
        public static readonly double TooltipLabelsFontSizeConst = 13;

        [DontObfuscate]
        public static readonly double TooltipLabelsFontSize = DeviceUtils.ToFontPixelUnits(TooltipLabelsFontSizeConst);

        [DontObfuscate]
        public const string TooltipFontNameConst = "Verdana";

        public static readonly string TooltipLabelsFontFamily = ToFontFamily(TooltipFontNameConst);

        [DontObfuscate]
        public static readonly Brush GaugesFontBrush = BrushUtil.FromArgb(255, 97, 97, 97);

        [DontObfuscate]
        public const double GaugesFontSizeConst = 12;

        [DontObfuscate]
        public static readonly double GaugesFontSize = DeviceUtils.ToFontPixelUnits(GaugesFontSizeConst);

        [DontObfuscate]
        public const string GaugesFontFamilyConst = "Verdana";

        /// <summary>
        /// Gauge text defaults to SemiBold, while chart and data legend body text defaults to
        /// Normal.
        /// </summary>
        public static readonly string GaugesFontWeight = "SemiBold";

        public static readonly string GaugesFontFamily = ToFontFamily(GaugesFontFamilyConst);

        [DontObfuscate]
        public const double TreemapFontSizeConst = 13;

        [DontObfuscate]
        public const double TreemapHeaderFontSizeConst = 13;

        /// <summary>
        /// Body and header sizes both start from 13, so both convert to the same pixel size.
        /// </summary>
        [DontObfuscate]
        public static readonly double TreemapFontSize = DeviceUtils.ToFontPixelUnits(TreemapFontSizeConst);

        [DontObfuscate]
        public static readonly double TreemapHeaderFontSize = DeviceUtils.ToFontPixelUnits(TreemapHeaderFontSizeConst);

        [DontObfuscate]
        public const string TreemapFontFamilyConst = "Verdana";

        [DontObfuscate]
        public static readonly string TreemapFontFamily = ToFontFamily(TreemapFontFamilyConst);

        /// <summary>
        /// Headers reuse the body font name, so both family fields hold the same expanded list.
        /// </summary>
        [DontObfuscate]
        public static readonly string TreemapHeaderFontFamily = ToFontFamily(TreemapFontFamilyConst);


        [DontObfuscate]
        public const double ZoomSliderFontSizeConst = 10;

        [DontObfuscate]
        public static readonly double ZoomSliderFontSize = DeviceUtils.ToFontPixelUnits(ZoomSliderFontSizeConst);

        [DontObfuscate]
        public const string ZoomSliderNameConst = "Verdana";


        internal static string ToFontFamily(string defaultFont)
        {
            // Appends a fixed fallback chain after the given name; a null argument yields ",
            // Arial, sans-serif", because C# concatenation treats null as empty.
            return defaultFont + ", Arial, sans-serif";
        }

    }
}

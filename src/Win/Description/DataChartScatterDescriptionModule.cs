/*
 * Registers the size, value brush and custom palette color scales first. It then registers the
 * bubble, scatter, scatter line, scatter spline and high-density scatter series. Last comes the
 * scatter core module, with numeric X and Y axes and the chart core.
 */
namespace Infragistics.Win.Description
{
    [Portable.Runtime.DontObfuscate]
    public class DataChartScatterDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            SizeScaleDescriptionModule.Register(context);
            ValueBrushScaleDescriptionModule.Register(context);
            CustomPaletteColorScaleDescriptionModule.Register(context);
            BubbleSeriesDescriptionModule.Register(context);
            ScatterSeriesDescriptionModule.Register(context);
            ScatterLineSeriesDescriptionModule.Register(context);
            ScatterSplineSeriesDescriptionModule.Register(context);
            HighDensityScatterSeriesDescriptionModule.Register(context);
            DataChartScatterCoreDescriptionModule.Register(context);
        }
    }
}

/*
 * Registers the five polar series types: area, line, scatter, spline and spline area. It then
 * calls the polar core module, which adds the numeric angle and radius axes and the chart core.
 */
namespace Infragistics.Win.Description
{
    [Portable.Runtime.DontObfuscate]
    public class DataChartPolarDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            PolarAreaSeriesDescriptionModule.Register(context);
            PolarLineSeriesDescriptionModule.Register(context);
            PolarScatterSeriesDescriptionModule.Register(context);
            PolarSplineSeriesDescriptionModule.Register(context);
            PolarSplineAreaSeriesDescriptionModule.Register(context);
            DataChartPolarCoreDescriptionModule.Register(context);
        }
    }
}

/*
 * Registers the radial area, column, line and pie series, then the radial core module with its
 * category angle and numeric radius axes.
 */
namespace Infragistics.Win.Description
{
    [Portable.Runtime.DontObfuscate]
    public class DataChartRadialDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            RadialAreaSeriesDescriptionModule.Register(context);
            RadialColumnSeriesDescriptionModule.Register(context);
            RadialLineSeriesDescriptionModule.Register(context);
            RadialPieSeriesDescriptionModule.Register(context);
            DataChartRadialCoreDescriptionModule.Register(context);
        }
    }
}

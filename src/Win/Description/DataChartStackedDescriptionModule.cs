/*
 * Registers the stacked series descriptions with one context. These are the stacked fragment
 * module, six 100 percent stacked series (area, bar, column, line, spline, spline area), six plain
 * stacked series of the same shapes, and six fragment types. It then calls both the category core
 * and the vertical category core modules. That registers category X with numeric Y as well as
 * numeric X with category Y axes, and the chart core module is reached twice through them.
 */
namespace Infragistics.Win.Description
{
    [Portable.Runtime.DontObfuscate]
    public class DataChartStackedDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            StackedFragmentSeriesDescriptionModule.Register(context);
            Stacked100AreaSeriesDescriptionModule.Register(context);
            Stacked100BarSeriesDescriptionModule.Register(context);
            Stacked100ColumnSeriesDescriptionModule.Register(context);
            Stacked100LineSeriesDescriptionModule.Register(context);
            Stacked100SplineSeriesDescriptionModule.Register(context);
            Stacked100SplineAreaSeriesDescriptionModule.Register(context);
            StackedAreaSeriesDescriptionModule.Register(context);
            StackedBarSeriesDescriptionModule.Register(context);
            StackedColumnSeriesDescriptionModule.Register(context);
            StackedLineSeriesDescriptionModule.Register(context);
            StackedSplineSeriesDescriptionModule.Register(context);
            StackedSplineAreaSeriesDescriptionModule.Register(context);
            AreaFragmentDescriptionModule.Register(context);
            BarFragmentDescriptionModule.Register(context);
            ColumnFragmentDescriptionModule.Register(context);
            LineFragmentDescriptionModule.Register(context);
            SplineFragmentDescriptionModule.Register(context);
            SplineAreaFragmentDescriptionModule.Register(context);
            DataChartCategoryCoreDescriptionModule.Register(context);
            DataChartVerticalCategoryCoreDescriptionModule.Register(context);
        }
    }
}

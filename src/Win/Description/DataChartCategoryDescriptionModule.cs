/*
 * Registers eleven category series types with the given context, from line through range column.
 * It then calls the category core module, which brings in the category X and numeric Y axes and
 * the chart core. Nothing is registered here directly.
 */
namespace Infragistics.Win.Description
{
    [Portable.Runtime.DontObfuscate]
    public class DataChartCategoryDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            LineSeriesDescriptionModule.Register(context);
            AreaSeriesDescriptionModule.Register(context);
            ColumnSeriesDescriptionModule.Register(context);
            SplineSeriesDescriptionModule.Register(context);
            SplineAreaSeriesDescriptionModule.Register(context);
            StepLineSeriesDescriptionModule.Register(context);
            StepAreaSeriesDescriptionModule.Register(context);
            PointSeriesDescriptionModule.Register(context);
            WaterfallSeriesDescriptionModule.Register(context);
            RangeAreaSeriesDescriptionModule.Register(context);
            RangeColumnSeriesDescriptionModule.Register(context);
            DataChartCategoryCoreDescriptionModule.Register(context);
        }
    }
}

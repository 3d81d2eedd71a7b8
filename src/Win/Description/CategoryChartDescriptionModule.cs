/*
 * Builds the full category chart registration by running the core module first and then every
 * series, layer, label, interactivity, trend line and annotation module in a fixed order. Every
 * module receives the same context, so all of them add to one registry.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontObfuscate]
    public class CategoryChartDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            // Core registers the chart metadata and both axes before any series module runs.
            CategoryChartCoreDescriptionModule.Register(context);
            // The nine series modules cover line, area, column, spline, spline area, step line,
            // step area, point and waterfall series.
            LineSeriesDescriptionModule.Register(context);                      // series
            AreaSeriesDescriptionModule.Register(context);
            ColumnSeriesDescriptionModule.Register(context);
            SplineSeriesDescriptionModule.Register(context);
            SplineAreaSeriesDescriptionModule.Register(context);
            StepLineSeriesDescriptionModule.Register(context);
            StepAreaSeriesDescriptionModule.Register(context);
            PointSeriesDescriptionModule.Register(context);
            WaterfallSeriesDescriptionModule.Register(context);
            // Seven layer modules follow: crosshair, callout, item tooltip, category tooltip,
            // category highlight, category item highlight and data tooltip.
            CrosshairLayerDescriptionModule.Register(context);                  // interactive
            CalloutLayerDescriptionModule.Register(context);
            ItemToolTipLayerDescriptionModule.Register(context);
            CategoryToolTipLayerDescriptionModule.Register(context);
            CategoryHighlightLayerDescriptionModule.Register(context);
            CategoryItemHighlightLayerDescriptionModule.Register(context);
            DataToolTipLayerDescriptionModule.Register(context);
            FinalValueLayerDescriptionModule.Register(context);                 // labels
            NumberAbbreviatorDescriptionModule.Register(context);               // labels
            DataChartInteractivityDescriptionModule.Register(context);          // interactivity
            DataChartCategoryTrendLineDescriptionModule.Register(context);     // trendline
            DataChartAnnotationDescriptionModule.Register(context);            // annotations
        }
    }
}

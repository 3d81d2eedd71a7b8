/*
 * Registers everything the financial chart description needs on one context by calling 29 Register
 * methods in a fixed order. The core module comes first. It is followed by modules for series,
 * axes, time axis breaks, intervals and label formats, indicators and overlays, the zoom slider,
 * the tooltip, highlight and value layers, number abbreviation, interactivity, annotations and the
 * legend.
 */
namespace Infragistics.Win.Description {
    
    [Infragistics.Portable.Runtime.DontObfuscateAttribute()]
    public class FinancialChartDescriptionModule {
        
        public static void Register(Infragistics.Win.Description.TypeDescriptionContext context) {
            // The core module runs first and already registers FinancialChart, its default
            // templates and template content, so the list below does not name them again.
            FinancialChartCoreDescriptionModule.Register(context);
            LineSeriesDescriptionModule.Register(context);
            AreaSeriesDescriptionModule.Register(context);
            ColumnSeriesDescriptionModule.Register(context);
            NumericYAxisDescriptionModule.Register(context);
            TimeXAxisDescriptionModule.Register(context);
            TimeAxisBreakDescriptionModule.Register(context);
            TimeAxisIntervalDescriptionModule.Register(context);
            TimeAxisLabelFormatDescriptionModule.Register(context);
            CategoryXAxisDescriptionModule.Register(context);
            OrdinalTimeXAxisDescriptionModule.Register(context);
            PercentChangeYAxisDescriptionModule.Register(context);
            FinancialPriceSeriesDescriptionModule.Register(context);
            DataChartCategoryTrendLineDescriptionModule.Register(context);
            IndicatorsDescriptionModule.Register(context);
            OverlaysDescriptionModule.Register(context);
            ZoomSliderDescriptionModule.Register(context);
            CrosshairLayerDescriptionModule.Register(context);
            CalloutLayerDescriptionModule.Register(context);
            ItemToolTipLayerDescriptionModule.Register(context);
            CategoryToolTipLayerDescriptionModule.Register(context);
            CategoryHighlightLayerDescriptionModule.Register(context);
            CategoryItemHighlightLayerDescriptionModule.Register(context);
            DataToolTipLayerDescriptionModule.Register(context);
            FinalValueLayerDescriptionModule.Register(context);
            NumberAbbreviatorDescriptionModule.Register(context);
            DataChartInteractivityDescriptionModule.Register(context);
            DataChartAnnotationDescriptionModule.Register(context);
            FinancialLegendDescriptionModule.Register(context);
        }
    }
}

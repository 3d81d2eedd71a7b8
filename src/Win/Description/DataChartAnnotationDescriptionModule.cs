/*
 * Registers the chart annotation layer descriptions with a context by calling nine layer modules'
 * Register in turn: crosshair, category and item tooltip, category item and category highlight,
 * final value, callout, data tooltip and value. It does no work of its own.
 */
namespace Infragistics.Win.Description
{
    [Portable.Runtime.DontObfuscate]
    public class DataChartAnnotationDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            CrosshairLayerDescriptionModule.Register(context);
            CategoryToolTipLayerDescriptionModule.Register(context);
            ItemToolTipLayerDescriptionModule.Register(context);
            CategoryItemHighlightLayerDescriptionModule.Register(context);
            CategoryHighlightLayerDescriptionModule.Register(context);
            FinalValueLayerDescriptionModule.Register(context);
            CalloutLayerDescriptionModule.Register(context);
            DataToolTipLayerDescriptionModule.Register(context);
            ValueLayerDescriptionModule.Register(context);
        }
    }
}

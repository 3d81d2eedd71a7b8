/*
 * Holds two registration modules: the toolbar icons module, whose Register is empty, and the
 * toolbar module. The toolbar module registers icons, the annotation layers, the annotation layer
 * proxy, the empty trend line module and interactivity. The callout, value and crosshair layer
 * modules are then called again directly, after the annotation module has already called them.
 */
namespace Infragistics.Win.Description
{
    [Portable.Runtime.DontObfuscate]
    public class DataChartToolbarIconsDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {

        }
    }
    [Portable.Runtime.DontObfuscate]
    public class DataChartToolbarDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            DataChartToolbarIconsDescriptionModule.Register(context);
            DataChartAnnotationDescriptionModule.Register(context);
            AnnotationLayerProxyDescriptionModule.Register(context);
            DataChartCategoryTrendLineDescriptionModule.Register(context);
            DataChartInteractivityDescriptionModule.Register(context);
            CalloutLayerDescriptionModule.Register(context);
            ValueLayerDescriptionModule.Register(context);
            CrosshairLayerDescriptionModule.Register(context);
        }
    }
}

/*
 * Groups doughnut chart registration into three modules: a core module, an interactivity module,
 * and a combined module that registers interactivity first and core second, all on one context.
 */
namespace Infragistics.Win.Description
{
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class DoughnutChartCoreDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            // The ring series module is registered before the doughnut chart metadata.
            Infragistics.Win.Description.RingSeriesDescriptionModule.Register(context);
            Infragistics.Win.Description.DoughnutChartDescriptionMetadata.Register(context);
        }
    }

    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class DoughnutChartInteractivityDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            // The default tooltip metadata is registered before the shared interactivity module.
            Infragistics.Win.Description.DoughnutChartDefaultTooltipsDescriptionMetadata.Register(context);
            Infragistics.Win.Description.DVInteractivityDescriptionModule.Register(context);
        }
    }

    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class DoughnutChartDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            Infragistics.Win.Description.DoughnutChartInteractivityDescriptionModule.Register(context);
            Infragistics.Win.Description.DoughnutChartCoreDescriptionModule.Register(context);
        }
    }
}

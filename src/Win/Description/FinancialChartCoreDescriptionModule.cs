/*
 * Registers the core financial chart descriptions on one context, in this order: the chart's own
 * metadata, its default templates metadata, then the template content module.
 */
namespace Infragistics.Win.Description {
    
    [Infragistics.Portable.Runtime.DontObfuscateAttribute()]
    public class FinancialChartCoreDescriptionModule {
        
        public static void Register(Infragistics.Win.Description.TypeDescriptionContext context) {
            FinancialChartDescriptionMetadata.Register(context);
            FinancialChartDefaultTemplatesDescriptionMetadata.Register(context);
            TemplateContentDescriptionModule.Register(context);
        }
    }
}

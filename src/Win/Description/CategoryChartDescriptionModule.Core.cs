/*
 * Registers the core pieces a category chart needs: the chart's own metadata, then the category X
 * axis and numeric Y axis modules.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontObfuscate]
    public class CategoryChartCoreDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            CategoryChartDescriptionMetadata.Register(context);
            CategoryXAxisDescriptionModule.Register(context);
            NumericYAxisDescriptionModule.Register(context);
        }
    }
}

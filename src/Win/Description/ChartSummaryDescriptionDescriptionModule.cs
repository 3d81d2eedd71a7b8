/*
 * Entry point that registers ChartSummaryDescriptionDescription on a context, and through its
 * metadata class also the provide-calculator argument type.
 */
namespace Infragistics.Win.Description
{
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class ChartSummaryDescriptionDescriptionModule
    {
       public static void Register(TypeDescriptionContext context) {
              ChartSummaryDescriptionDescriptionMetadata.Register(context);
        }
    }
}

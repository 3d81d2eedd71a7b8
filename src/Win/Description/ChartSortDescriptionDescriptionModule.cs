/*
 * Entry point that registers ChartSortDescriptionDescription on a context through
 * ChartSortDescriptionDescriptionMetadata.
 */
namespace Infragistics.Win.Description
{
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class ChartSortDescriptionDescriptionModule
    {
       public static void Register(TypeDescriptionContext context) {
              ChartSortDescriptionDescriptionMetadata.Register(context);
        }
    }
}

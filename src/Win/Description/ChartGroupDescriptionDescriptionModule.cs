/*
 * Registers the sort description first, then the group description that reuses its property table,
 * on the same context.
 */
namespace Infragistics.Win.Description
{
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class ChartGroupDescriptionDescriptionModule
    {
       public static void Register(TypeDescriptionContext context) {
              ChartSortDescriptionDescriptionModule.Register(context);
			  
              ChartGroupDescriptionDescriptionMetadata.Register(context);
        }
    }
}

/*
 * Forwards registration on the given context to DataChartToolbarIconsDescriptionModule, and adds
 * no types or metadata of its own.
 */
namespace Infragistics.Win.Description
{
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class CategoryChartToolbarDescriptionModule
    {
       public static void Register(TypeDescriptionContext context) {
              DataChartToolbarIconsDescriptionModule.Register(context);
        }
    }
}

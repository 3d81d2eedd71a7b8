/*
 * Registering the domain chart toolbar module only registers the data chart toolbar icons module
 * on the given context.
 */
namespace Infragistics.Win.Description
{
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class DomainChartToolbarDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            DataChartToolbarIconsDescriptionModule.Register(context);
        }
    }
}

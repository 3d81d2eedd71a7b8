/*
 * Registers item legend descriptions by forwarding the context to
 * ItemLegendDescriptionMetadata.Register, with no other dependencies.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontObfuscateAttribute]
    public class ItemLegendDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            ItemLegendDescriptionMetadata.Register(context);
        }
    }
}

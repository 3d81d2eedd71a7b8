/*
 * Registers the scale legend description metadata on the given context and nothing else.
 */
namespace Infragistics.Win.Description
{
    using Infragistics.Portable.Runtime;

    [DontObfuscate]
    public class ScaleLegendDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            ScaleLegendDescriptionMetadata.Register(context);
        }
    }
}

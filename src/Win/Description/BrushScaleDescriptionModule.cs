/*
 * Entry point that registers the brush scale description by forwarding the context to
 * BrushScaleDescriptionMetadata.Register.
 */
using Infragistics.Portable.Runtime;
using Infragistics.Win.Description;
namespace Infragistics.Win.Description
{
    [DontObfuscate]
    public class BrushScaleDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            BrushScaleDescriptionMetadata.Register(context);
        }

    }

}

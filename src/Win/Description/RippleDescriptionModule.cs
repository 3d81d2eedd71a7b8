/*
 * Registers the ripple description metadata on the given context and nothing else.
 */
namespace Infragistics.Win.Description
{
    using Infragistics.Portable.Runtime;

    [DontObfuscate]
    public class RippleDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            RippleDescriptionMetadata.Register(context);
        }
    }
}

/*
 * Registers the ripple, child-content and checkbox metadata with one TypeDescriptionContext, in
 * that order, so the checkbox's dependencies go in before its own entry.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontObfuscate]
    public class CheckboxDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            RippleDescriptionModule.Register(context);
            ChildContentDescriptionModule.Register(context);
            CheckboxDescriptionMetadata.Register(context);
        }
    }
}

/*
 * Registers the property description type with a context. Its metadata class in turn registers the
 * object and event-argument types it references.
 */
#region Using Directives


using Infragistics.Portable.Runtime;

#endregion // Using Directives

namespace Infragistics.Win.Description
{
    [DontObfuscate]
    public class PropertyEditorPropertyDescriptionDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            // First Register ourselves.
			PropertyEditorPropertyDescriptionDescriptionMetadata.Register(context);
        }
    }
}

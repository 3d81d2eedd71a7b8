/*
 * Registers the editing-actions type with a context, first through the actions base directive
 * module and then through this type's metadata class.
 */
using Infragistics.Portable.Runtime;
using Infragistics.Win.Description;
namespace Infragistics.Win.Description
{
    [DontObfuscate]
    public class WebGridEditingActionsDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            //Metadata from other types
            WebGridActionsBaseDirectiveDescriptionModule.Register(context);

            WebGridEditingActionsDescriptionMetadata.Register(context);
        }
    }
}

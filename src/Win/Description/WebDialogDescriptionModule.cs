/*
 * Registers the button module before the dialog metadata, so the button types reach the context
 * ahead of the dialog.
 */
using Infragistics.Win.Description;

namespace Infragistics.Win.Description
{
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class WebDialogDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
			WebButtonDescriptionModule.Register(context);
            WebDialogDescriptionMetadata.Register(context);
        }
    }
}

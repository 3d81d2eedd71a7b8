/*
 * Registers the checkbox-list chain and the button module before the column chooser's own
 * metadata, so its dependencies reach the context first.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontObfuscate]
    public class ColumnChooserDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            CheckboxListDescriptionModule.Register(context);
            ButtonDescriptionModule.Register(context);
            ColumnChooserDescriptionMetadata.Register(context);
        }
    }
}

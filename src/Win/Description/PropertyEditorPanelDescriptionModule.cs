/*
 * Registers the property description types, then the panel's own metadata, with the given context.
 * This order registers the panel's collection element type before the panel.
 */
#region Using Directives


using Infragistics.Portable.Runtime;

#endregion // Using Directives

namespace Infragistics.Win.Description
{
    [DontObfuscate]
    public class PropertyEditorPanelDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
			PropertyEditorPropertyDescriptionDescriptionModule.Register(context); 
			PropertyEditorPanelDescriptionMetadata.Register(context);
        }
    }
}

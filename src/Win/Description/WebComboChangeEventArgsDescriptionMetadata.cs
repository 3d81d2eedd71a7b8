/*
 * Registers metadata for the combo change event description with a TypeDescriptionContext.
 * EnsureMetadata fills the static dictionary on first use. Then, only when the context does not
 * already report the dictionary, it calls MarkSeen and registers the detail description's
 * metadata, so one Register call covers both types.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    public class WebComboChangeEventArgsDescriptionMetadata
    {
		private static Dictionary<string, string> _metadata = null;      
 
		private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
                return;
            context.MarkSeen(_metadata);

	        // Skipped along with MarkSeen whenever HasMetadata returns true.
	        WebComboChangeEventArgsDetailDescriptionMetadata.Register(context);
               
		}
        
		internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:ComboChangeEventArgs";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";

			// Names the key that WebComboChangeEventArgsDetailDescriptionMetadata registers under,
			// and EnsureMetadata registers that type.
			metadata["Detail"] = "ExportedType:WebComboChangeEventArgsDetail";
        }

		public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebComboChangeEventArgs", delegate() { return new WebComboChangeEventArgsDescription(); });
            context.Register("WebComboChangeEventArgs", _metadata);
        }
    }
}

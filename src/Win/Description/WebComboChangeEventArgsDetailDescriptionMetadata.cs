/*
 * Registers metadata for the combo change detail description. EnsureMetadata fills the shared
 * static dictionary on first use and calls MarkSeen unless the context already reports it. It
 * registers no further types. Register then adds a constructor delegate and the dictionary under
 * WebComboChangeEventArgsDetail, the string the description's Type returns.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    public class WebComboChangeEventArgsDetailDescriptionMetadata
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
               
		}
        
		internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:ComboChangeEventArgsDetail";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";

			metadata["__skipSuffix"] = "Boolean";

			// Keys are the C# property names, matching the strings the description's setters pass
			// to MarkDirty rather than their ClientName values.
			metadata["NewValueRef"] = "(w:NewValue,wf:NewValue)DataRef:object";
			metadata["ItemsRef"] = "(w:Items,wf:Items)DataRef:object";
			metadata["ChangeType"] = "(wc:Type)ExportedType:string:ComboChangeType";
			// Companion entries reuse the property key followed by @ and a suffix; the names value
			// is semicolon separated, three names here.
			metadata["ChangeType@stringUnion"] = "WebComponents;React";
			metadata["ChangeType@names"] = "Selection;Deselection;Addition";

		}

		public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebComboChangeEventArgsDetail", delegate() { return new WebComboChangeEventArgsDetailDescription(); });
            context.Register("WebComboChangeEventArgsDetail", _metadata);
        }
    }
}

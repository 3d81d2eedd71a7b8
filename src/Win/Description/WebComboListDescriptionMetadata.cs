/*
 * Registers metadata for the combo list description. EnsureMetadata fills the static dictionary
 * once with type-level entries and a Boolean entry for Scroller. It calls MarkSeen unless the
 * context already reports the dictionary. Register then adds the constructor delegate and the
 * dictionary under WebComboList, the string the description's Type returns.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description {
    public class WebComboListDescriptionMetadata {
        private static Dictionary<string, string> _metadata = null;
 
		private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))  return;
            context.MarkSeen(_metadata);

        }
        
        internal static void FillMetadata(Dictionary<string, string> metadata) {
            metadata["__qualifiedNameTS"] = "String:ComboList";
			metadata["__tagNameWC"] = "String:igc-combo-list";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
			metadata["Scroller"] = "Boolean";
		}
        
		public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebComboList", delegate() { return new WebComboListDescription(); });
            context.Register("WebComboList", _metadata);
        }
    }
}

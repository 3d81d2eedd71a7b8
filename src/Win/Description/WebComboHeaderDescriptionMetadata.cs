/*
 * Registers metadata for the combo header description. EnsureMetadata fills the static dictionary
 * on first use with type-level entries only, because the header has no properties. It calls
 * MarkSeen unless HasMetadata already reports the dictionary. Register then adds the constructor
 * delegate and the dictionary under WebComboHeader, registering no other types.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description {
    public class WebComboHeaderDescriptionMetadata {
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
            metadata["__qualifiedNameTS"] = "String:ComboHeader";
			metadata["__tagNameWC"] = "String:igc-combo-header";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";

		}
        
		public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebComboHeader", delegate() { return new WebComboHeaderDescription(); });
            context.Register("WebComboHeader", _metadata);
        }
    }
}

/*
 * Registers metadata for the combo item description. EnsureMetadata fills the static dictionary
 * once, with type-level entries plus one entry per item property. It calls MarkSeen unless the
 * context already reports the dictionary. Register then adds the constructor delegate and the
 * dictionary under WebComboItem, and no other types are registered from here.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description {
    public class WebComboItemDescriptionMetadata {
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
            metadata["__qualifiedNameTS"] = "String:ComboItem";
			metadata["__tagNameWC"] = "String:igc-combo-item";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
			// Number:double matches the double type of the Index property.
			metadata["Index"] = "Number:double";
			metadata["Selected"] = "Boolean";
			metadata["Active"] = "Boolean";
			metadata["HideCheckbox"] = "Boolean";
		}
        
		public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebComboItem", delegate() { return new WebComboItemDescription(); });
            context.Register("WebComboItem", _metadata);
        }
    }
}

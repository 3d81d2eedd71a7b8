/*
 * Registers metadata for the combo template props description. EnsureMetadata fills the static
 * dictionary once with type-level entries only, because the description has no properties. It
 * calls MarkSeen unless HasMetadata already reports the dictionary. Register then adds the
 * constructor delegate and the dictionary under WebComboTemplateProps.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description {
    public class WebComboTemplatePropsDescriptionMetadata {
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
            metadata["__qualifiedNameTS"] = "String:ComboTemplateProps";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";

		}
        
		public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebComboTemplateProps", delegate() { return new WebComboTemplatePropsDescription(); });
            context.Register("WebComboTemplateProps", _metadata);
        }
    }
}

/*
 * Registers WebGridRowEditActionsTemplateContext with a dictionary that holds only type-level
 * keys, since the description has no properties. EnsureMetadata builds the dictionary once and
 * registers no dependency. Register then adds the factory and the dictionary under one name.
 */
namespace Infragistics.Win.Description {
    using System;
    using System.Collections.Generic;
    using Infragistics.Portable.Runtime;


    public class WebGridRowEditActionsTemplateContextDescriptionMetadata {
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context) {
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata)) {
                return;
            }

            context.MarkSeen(_metadata);

        }

        /// <summary>
        /// Every key here starts with two underscores. The other context metadata classes add one
        /// key per property, named exactly as the property.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata) {
            metadata["__qualifiedNameTS"] = "String:GridRowEditActionsTemplateContext";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
        }

        /// <summary>
        /// Both registrations run on every call. Only the MarkSeen step in EnsureMetadata is
        /// skipped once the context reports the dictionary.
        /// </summary>
        public static void Register(TypeDescriptionContext context) {
            EnsureMetadata(context);

			context.RegisterDescriptionConstructor(
				"WebGridRowEditActionsTemplateContext",
				() => new WebGridRowEditActionsTemplateContextDescription()
			);

            context.Register("WebGridRowEditActionsTemplateContext", _metadata);
        }
    }
}

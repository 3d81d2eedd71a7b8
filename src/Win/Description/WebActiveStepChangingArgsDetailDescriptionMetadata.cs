/*
 * Builds a static metadata map for the ActiveStepChangingArgsDetail client type on first use and
 * reuses it afterwards. Register hands that map to a TypeDescriptionContext, together with a
 * factory delegate that creates a new detail description.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Generates type description metadata for a JavaScript framework
    /// in the JavaScript infragistics/typedesc.js
    /// type description framework for identifying marshal-by-value client types for infragistics/component.js
    /// </summary>
    public class WebActiveStepChangingArgsDetailDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // If the context already reports this dictionary, MarkSeen is skipped, but Register
            // below still adds the constructor and the metadata.
            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
        }
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:ActiveStepChangingArgsDetail";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["OldIndex"] = "Number:double";
            metadata["NewIndex"] = "Number:double";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // The factory and the metadata are both registered under the same type name,
            // WebActiveStepChangingArgsDetail.
            context.RegisterDescriptionConstructor("WebActiveStepChangingArgsDetail", delegate ()
            {
                return new WebActiveStepChangingArgsDetailDescription();
            });

            context.Register("WebActiveStepChangingArgsDetail", _metadata);
        }
    }
}

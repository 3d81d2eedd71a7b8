/*
 * Builds and registers metadata for the page event detail description. FillMetadata starts from
 * the base event detail entries, then adds this type's naming, package and import entries and the
 * Previous and Current properties, each recorded as a double. EnsureMetadata fills the shared
 * dictionary once and marks it seen per context. Register then adds the constructor and the
 * dictionary under WebPageEventArgsDetail.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    public class WebPageEventArgsDetailDescriptionMetadata
    {
        #region Private Members
        private static Dictionary<String, String> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<String, String>();
                FillMetadata(_metadata);
            }

            // This type has no dependent types to register, so the seen check only decides whether
            // MarkSeen runs.
            if (context.HasMetadata(_metadata) == true)
                return;

            context.MarkSeen(_metadata);

        }

        #endregion // Private Members

        #region Internal Methods
        internal static void FillMetadata(Dictionary<String, String> metadata)
        {
            // Base entries are written first, so keys set below, such as __qualifiedNameTS, end up
            // with this type's values.
            WebBaseEventArgsDetailDescriptionMetadata.FillMetadata(metadata);

            metadata["__qualifiedNameTS"] = "String:PageEventArgsDetail";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Previous"] = "Number:double";
            metadata["Current"] = "Number:double";
        }
        #endregion // Internal Methods
        #region Public Methods
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebPageEventArgsDetail", () => { return new WebPageEventArgsDetailDescription(); });

            context.Register("WebPageEventArgsDetail", _metadata);
        }
        #endregion // Public Methods
    }
}

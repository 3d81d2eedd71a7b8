using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// This class is used for registering the metadata for the <see cref="WebPivotGridValueTemplateContext" /> exported class
    /// </summary>
    public class WebPivotGridValueTemplateContextDescriptionMetadata
    {
        /// <summary>
        /// Only "Implicit" is described, as an exported WebPivotValue.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PivotGridValueTemplateContext";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Implicit"] = "ExportedType:WebPivotValue";
        }

        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// Fills the map lazily, and on the first visit per context pulls in the WebPivotValue
        /// metadata.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // A repeat visit returns before any dependency registration.
            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);

            // Register metadata for referenced types/properties
            WebPivotValueDescriptionMetadata.Register(context);
        }

        /// <summary>
        /// Public method for registering the metadata on an <see cref="TypeDescriptionContext" /> during initialization
        /// </summary>
        /// <param name="context">The context in which to register the metadata</param>
        public static void Register(TypeDescriptionContext context)
        {
            // The map and constructor are registered under the same name,
            // "WebPivotGridValueTemplateContext".
            EnsureMetadata(context);

            // Register the type inheritance hierarchy
            context.RegisterDescriptionConstructor("WebPivotGridValueTemplateContext", () => { return new WebPivotGridValueTemplateContextDescription(); });

            // Register metadata for this class
            context.Register("WebPivotGridValueTemplateContext", _metadata);
        }
    }
}

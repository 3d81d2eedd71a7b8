using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// This class is used for registering the metadata for the <see cref="WebPivotGridColumn" /> exported class
    /// </summary>
    public class WebPivotGridColumnDescriptionMetadata
    {
        /// <summary>
        /// Marked as a plain object with "__skipSuffix", unlike the grid itself, which removes that
        /// flag.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PivotGridColumn";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Field"] = "String";
            // The array entry form is "Array:description type:client type".
            metadata["Dimensions"] = "Array:WebPivotDimensionDescription:PivotDimension";
            metadata["Value"] = "ExportedType:WebPivotValue";
        }

        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// Caches the map once, and marks it as seen before registering the dimension and value
        /// types it references.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // Repeat calls on the same context stop here.
            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);

            // Register metadata for referenced types/properties
            WebPivotDimensionDescriptionMetadata.Register(context);
            WebPivotValueDescriptionMetadata.Register(context);
        }

        /// <summary>
        /// Public method for registering the metadata on an <see cref="TypeDescriptionContext" /> during initialization
        /// </summary>
        /// <param name="context">The context in which to register the metadata</param>
        public static void Register(TypeDescriptionContext context)
        {
            // The constructor lambda lets the context create a WebPivotGridColumnDescription from
            // the name "WebPivotGridColumn".
            EnsureMetadata(context);

            // Register the type inheritance hierarchy
            context.RegisterDescriptionConstructor("WebPivotGridColumn", () => { return new WebPivotGridColumnDescription(); });

            // Register metadata for this class
            context.Register("WebPivotGridColumn", _metadata);
        }
    }
}

using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// This class is used for registering the metadata for the <see cref="WebPivotKeys" /> exported class
    /// </summary>
    public class WebPivotKeysDescriptionMetadata
    {
        /// <summary>
        /// All six properties map to "String". The type references no other description types.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PivotKeys";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Children"] = "String";
            metadata["Records"] = "String";
            metadata["Aggregations"] = "String";
            metadata["Level"] = "String";
            metadata["ColumnDimensionSeparator"] = "String";
            metadata["RowDimensionSeparator"] = "String";
        }

        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// With no dependencies, this only caches the map and marks it as seen.
        /// </summary>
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

        /// <summary>
        /// Public method for registering the metadata on an <see cref="TypeDescriptionContext" /> during initialization
        /// </summary>
        /// <param name="context">The context in which to register the metadata</param>
        public static void Register(TypeDescriptionContext context)
        {
            // EnsureMetadata runs before the map is registered, so _metadata is non-null there.
            EnsureMetadata(context);

            // Register the type inheritance hierarchy
            context.RegisterDescriptionConstructor("WebPivotKeys", () => { return new WebPivotKeysDescription(); });

            // Register metadata for this class
            context.Register("WebPivotKeys", _metadata);
        }
    }
}

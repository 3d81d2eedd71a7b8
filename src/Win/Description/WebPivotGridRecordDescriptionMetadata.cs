using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// This class is used for registering the metadata for the <see cref="WebPivotGridRecord" /> exported class
    /// </summary>
    public class WebPivotGridRecordDescriptionMetadata
    {
        /// <summary>
        /// Plain-object metadata for a pivot record, with a records data ref, a numeric level and
        /// dimensions.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PivotGridRecord";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // Uses a single colon before "object", unlike the double colon in the grid's DataRef
            // entries.
            metadata["RecordsRef"] = "(w:Records,wf:Records)DataRef:object";
            metadata["Level"] = "Number:double";
            metadata["Dimensions"] = "Array:WebPivotDimensionDescription:PivotDimension";
        }

        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// Fills the map once, then registers the dimension type once per context.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // A context that has already seen this map does nothing more.
            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);

            // Register metadata for referenced types/properties
            WebPivotDimensionDescriptionMetadata.Register(context);
        }

        /// <summary>
        /// Public method for registering the metadata on an <see cref="TypeDescriptionContext" /> during initialization
        /// </summary>
        /// <param name="context">The context in which to register the metadata</param>
        public static void Register(TypeDescriptionContext context)
        {
            // EnsureMetadata has to run before the map is registered.
            EnsureMetadata(context);

            // Register the type inheritance hierarchy
            context.RegisterDescriptionConstructor("WebPivotGridRecord", () => { return new WebPivotGridRecordDescription(); });

            // Register metadata for this class
            context.Register("WebPivotGridRecord", _metadata);
        }
    }
}

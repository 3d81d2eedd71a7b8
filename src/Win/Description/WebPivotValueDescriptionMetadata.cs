using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// This class is used for registering the metadata for the <see cref="WebPivotValue" /> exported class
    /// </summary>
    public class WebPivotValueDescriptionMetadata
    {
        /// <summary>
        /// Kept key-for-key identical to the WebPivotValueDetail metadata. Only the type names
        /// differ.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PivotValue";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Member"] = "String";
            metadata["DisplayName"] = "String";
            metadata["Aggregate"] = "ExportedType:WebPivotAggregator";
            // The collection form is "Collection:item type:collection type:item type".
            metadata["AggregateList"] = "Collection:WebPivotAggregator:PivotAggregatorCollection:WebPivotAggregator";
            metadata["Enabled"] = "Boolean";
            metadata["Styles"] = "Unknown";
            metadata["DataType"] = "ExportedType:string:GridColumnDataType";
            // For the platforms listed, DataType is emitted as a string union of the names below.
            metadata["DataType@stringUnion"] = "WebComponents;React";
            // Nine names, separated by semicolons.
            metadata["DataType@names"] = "String;Number;Boolean;Date;DateTime;Time;Currency;Percent;Image";
            metadata["FormatterRef"] = "EventRef::formatter";
        }

        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// Registers the aggregator type once per context, after marking this map as seen.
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

            // Register metadata for referenced types/properties
            WebPivotAggregatorDescriptionMetadata.Register(context);
        }

        /// <summary>
        /// Public method for registering the metadata on an <see cref="TypeDescriptionContext" /> during initialization
        /// </summary>
        /// <param name="context">The context in which to register the metadata</param>
        public static void Register(TypeDescriptionContext context)
        {
            // The map is cached across contexts and registered under "WebPivotValue".
            EnsureMetadata(context);

            // Register the type inheritance hierarchy
            context.RegisterDescriptionConstructor("WebPivotValue", () => { return new WebPivotValueDescription(); });

            // Register metadata for this class
            context.Register("WebPivotValue", _metadata);
        }
    }
}

using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// This class is used for registering the metadata for the <see cref="WebPivotValueDetail" /> exported class
    /// </summary>
    public class WebPivotValueDetailDescriptionMetadata
    {
        /// <summary>
        /// Same entries as the WebPivotValue metadata, under the name "PivotValueDetail".
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PivotValueDetail";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Member"] = "String";
            metadata["DisplayName"] = "String";
            metadata["Aggregate"] = "ExportedType:WebPivotAggregator";
            metadata["AggregateList"] = "Collection:WebPivotAggregator:PivotAggregatorCollection:WebPivotAggregator";
            metadata["Enabled"] = "Boolean";
            metadata["Styles"] = "Unknown";
            metadata["DataType"] = "ExportedType:string:GridColumnDataType";
            // The string-union rule applies only to the platforms listed here.
            metadata["DataType@stringUnion"] = "WebComponents;React";
            metadata["DataType@names"] = "String;Number;Boolean;Date;DateTime;Time;Currency;Percent;Image";
            metadata["FormatterRef"] = "EventRef::formatter";
        }

        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// Fills the map once, then registers the aggregator metadata on the first visit per
        /// context.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // A repeat visit stops here.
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
            // Registers the constructor and the map under "WebPivotValueDetail".
            EnsureMetadata(context);

            // Register the type inheritance hierarchy
            context.RegisterDescriptionConstructor("WebPivotValueDetail", () => { return new WebPivotValueDetailDescription(); });

            // Register metadata for this class
            context.Register("WebPivotValueDetail", _metadata);
        }
    }
}

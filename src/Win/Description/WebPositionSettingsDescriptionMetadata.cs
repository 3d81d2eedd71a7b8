using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Describes the WebPositionSettingsDescriptionMetadata and registers it.
    /// </summary>
    public class WebPositionSettingsDescriptionMetadata
    {
        /// <summary>
        /// Built once and shared by every context. Contexts recognise it by instance, so it must
        /// not be rebuilt per call or HasMetadata would never match.
        /// </summary>
        private static Dictionary<string, string> _metadata;

        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata)) // see if this this exact instance has been registered in this context
            {
                return;
            }
            // Marked before dependencies are registered, so a registration chain that comes back
            // to this type in the same context stops at the check above instead of recursing.
            context.MarkSeen(_metadata); // remember this so we don't keep parsing it in context

            // If any property value implmentes any other interface, trigger the corresponding Metadata registration methods

            // For classes, call the Description class registrations.
            // Class based metadata - registered only once for each distinct Description class implementing it
            WebSizeDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        { 
            metadata["__qualifiedNameTS"] = "String:PositionSettings";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Target"] = "Unknown";
            metadata["HorizontalDirection"] = "ExportedType:string:GridHorizontalAlignment";
            // Semicolon-separated values for HorizontalDirection. The start-point entries below
            // repeat the same lists because they share the exported types.
            metadata["HorizontalDirection@names"] = "Left;Center;Right";
            metadata["VerticalDirection"] = "ExportedType:string:GridVerticalAlignment";
            metadata["VerticalDirection@names"] = "Top;Middle;Bottom";
            metadata["HorizontalStartPoint"] = "ExportedType:string:GridHorizontalAlignment";
            metadata["HorizontalStartPoint@names"] = "Left;Center;Right";
            metadata["VerticalStartPoint"] = "ExportedType:string:GridVerticalAlignment";
            metadata["VerticalStartPoint@names"] = "Top;Middle;Bottom";
            metadata["MinSize"] = "ExportedType:WebSize";
        }

        /// <summary>
        /// Fills and registers the TypeDescriptionContext with the metadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        { 
            EnsureMetadata(context);
            // Runs on every call, even when EnsureMetadata returned early. Only the dependency
            // registration is skipped for a context that has already seen this type.
            context.RegisterDescriptionConstructor("WebPositionSettings", () =>
            {
                return new WebPositionSettingsDescription();
            });
            context.Register("WebPositionSettings", _metadata);
        }
    }
}

using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Describes the WebPositionStrategyDescriptionMetadata and registers it.
    /// </summary>
    public class WebPositionStrategyDescriptionMetadata
    {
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
            // Marking comes first so the nested registration below cannot loop back into this type
            // for the same context.
            context.MarkSeen(_metadata); // remember this so we don't keep parsing it in context

            // If any property value implmentes any other interface, trigger the corresponding Metadata registration methods

            // For classes, call the Description class registrations.
            // Class based metadata - registered only once for each distinct Description class implementing it
            WebPositionSettingsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        { 
            metadata["__qualifiedNameTS"] = "String:PositionStrategy";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // Refers to the name WebPositionSettingsDescriptionMetadata registers. EnsureMetadata
            // registers that type in the same context, so the name is present there.
            metadata["Settings"] = "ExportedType:WebPositionSettings";
        }

        /// <summary>
        /// Fills and registers the TypeDescriptionContext with the metadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        { 
            EnsureMetadata(context);
            // Called even when EnsureMetadata returned early, so repeating Register on one context
            // registers the constructor and metadata again but not WebPositionSettings.
            context.RegisterDescriptionConstructor("WebPositionStrategy", () =>
            {
                return new WebPositionStrategyDescription();
            });
            context.Register("WebPositionStrategy", _metadata);
        }
    }
}

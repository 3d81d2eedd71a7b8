/*
 * Registers WebOverlaySettings with a type description context. The settings hold a target, a
 * position strategy, a scroll strategy and three Boolean flags. EnsureMetadata builds the static
 * map once. When the context does not yet report the map, it also registers the two strategy types
 * whose descriptions the properties refer to. Register then adds a factory and the map under
 * WebOverlaySettings.
 */
using System;

namespace Infragistics.Win.Description
{
    public class WebOverlaySettingsDescriptionMetadata
    {
        static System.Collections.Generic.Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (!context.HasMetadata(_metadata))
            {
                context.MarkSeen(_metadata);
                // Both strategy registrations sit after MarkSeen inside the branch, so they run
                // only when HasMetadata returned false for this map.
                WebPositionStrategyDescriptionMetadata.Register(context);
                WebScrollStrategyDescriptionMetadata.Register(context);
            }
        }
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:OverlaySettings";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            // The map is marked with __isPlainObject, as WebPageCancellableEventArgs is.
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            // Target is declared Unknown, matching the untyped object field of the description.
            metadata["Target"] = "Unknown";
            metadata["PositionStrategy"] = "ExportedType:WebPositionStrategy";
            metadata["ScrollStrategy"] = "ExportedType:WebScrollStrategy";
            metadata["Modal"] = "Boolean";
            metadata["CloseOnOutsideClick"] = "Boolean";
            metadata["CloseOnEscape"] = "Boolean";
        }
        #region Register Methods

        /// <summary>
        /// Registers the constructor and properties for this component type, and all its parent component types.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            // Must run before the constructor and map registrations, and it may register the
            // strategy types first.
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebOverlaySettings", () => new WebOverlaySettingsDescription());

            context.Register("WebOverlaySettings", _metadata);
        }
        #endregion
    }
}

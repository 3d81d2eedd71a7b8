/*
 * Registers the WebNavDrawerItem description with a type description context. A static map, built
 * once, holds its naming and import keys plus the Disabled and Active property types. Register
 * records a factory that makes a fresh description and then the map, under WebNavDrawerItem.
 */
using System;

namespace Infragistics.Win.Description
{
    public class WebNavDrawerItemDescriptionMetadata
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
            }
        }
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // No parent FillMetadata call precedes these, so the map has exactly six keys.
            metadata["__qualifiedNameTS"] = "String:NavDrawerItem";
            metadata["__tagNameWC"] = "String:igc-nav-drawer-item";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            // Disabled and Active are declared Boolean, matching the bool fields of
            // WebNavDrawerItemDescription.
            metadata["Disabled"] = "Boolean";
            metadata["Active"] = "Boolean";
        }
        #region Register Methods

        /// <summary>
        /// Registers the constructor and properties for this component type, and all its parent component types.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            // Ensures _metadata is non-null before the two registrations below use it.
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebNavDrawerItem", () => new WebNavDrawerItemDescription());

            context.Register("WebNavDrawerItem", _metadata);
        }
        #endregion
    }
}

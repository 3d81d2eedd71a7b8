/*
 * Registers the WebNavDrawerHeaderItem description with a type description context. The static map
 * is filled once, on first use. Register then records a factory and the map under
 * WebNavDrawerHeaderItem. The map holds only naming and import keys, because the description class
 * defines no properties.
 */
using System;

namespace Infragistics.Win.Description
{
    public class WebNavDrawerHeaderItemDescriptionMetadata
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
            // Only these four double-underscore keys are written; there is no parent call and
            // there are no property entries.
            metadata["__qualifiedNameTS"] = "String:NavDrawerHeaderItem";
            metadata["__tagNameWC"] = "String:igc-nav-drawer-header-item";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
        }
        #region Register Methods

        /// <summary>
        /// Registers the constructor and properties for this component type, and all its parent component types.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            // Must run before context.Register, which needs the filled map.
            EnsureMetadata(context);

            // The factory creates a new WebNavDrawerHeaderItemDescription on each invocation.
            context.RegisterDescriptionConstructor("WebNavDrawerHeaderItem", () => new WebNavDrawerHeaderItemDescription());

            context.Register("WebNavDrawerHeaderItem", _metadata);
        }
        #endregion
    }
}

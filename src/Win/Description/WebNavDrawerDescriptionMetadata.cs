/*
 * Builds and registers the metadata for the WebNavDrawer description, a root type with no parent
 * entries. EnsureMetadata fills the static map on first use. Register then adds a factory and the
 * map under WebNavDrawer, in that order. The map is reused for every later context.
 */
using System;

namespace Infragistics.Win.Description
{
    public class WebNavDrawerDescriptionMetadata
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
            // There is no parent FillMetadata call, so the map holds exactly the eight keys
            // written here.
            metadata["__qualifiedNameTS"] = "String:NavDrawer";
            metadata["__tagNameWC"] = "String:igc-nav-drawer";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            // Position is declared as the NavDrawerPosition string type; the next two keys give
            // its stringUnion targets and its five names.
            metadata["Position"] = "ExportedType:string:NavDrawerPosition";
            metadata["Position@stringUnion"] = "WebComponents;React";
            metadata["Position@names"] = "Top;Bottom;Start;End;Relative";
            metadata["Open"] = "Boolean";
        }
        #region Register Methods

        /// <summary>
        /// Registers the constructor and properties for this component type, and all its parent component types.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            // Creates and fills the map on the first call; later calls reuse it.
            EnsureMetadata(context);

            // The factory returns a new WebNavDrawerDescription on each call.
            context.RegisterDescriptionConstructor("WebNavDrawer", () => new WebNavDrawerDescription());

            context.Register("WebNavDrawer", _metadata);
        }
        #endregion
    }
}

/*
 * Registers WebMoveFloatingPaneAction with a type description context. It supplies a lazily built
 * static metadata map, a factory that makes a new description per call, and the map under that
 * type name. OldLocation and NewLocation are typed WebDockManagerPoint, so the point type's
 * metadata is registered from here as well. The map reuses the pane-drag action entries and then
 * sets this action's own keys.
 */
using System;

namespace Infragistics.Win.Description
{
    public class WebMoveFloatingPaneActionDescriptionMetadata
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
                // Runs inside the branch after MarkSeen, so the point type is registered only when
                // HasMetadata did not report this map for the context.
                WebDockManagerPointDescriptionMetadata.Register(context);
            }
        }
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            WebPaneDragActionDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:MoveFloatingPaneAction";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["__skipSuffix"] = "Boolean";
            // ActionType is declared as the PaneDragActionType string type; the names below give
            // its four members, with MoveFloatingPane second.
            metadata["ActionType"] = "(wc:Type)ExportedType:string:PaneDragActionType";
			metadata["ActionType@names"] = "FloatPane;MoveFloatingPane;DockPane;MoveTab";
            metadata["OldLocation"] = "ExportedType:WebDockManagerPoint";
            metadata["NewLocation"] = "ExportedType:WebDockManagerPoint";
        }
        #region Register Methods

        /// <summary>
        /// Registers the constructor and properties for this component type, and all its parent component types.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            // Must come before context.Register below, which would otherwise be passed a null map
            // on the very first call.
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebMoveFloatingPaneAction", () => new WebMoveFloatingPaneActionDescription());

            context.Register("WebMoveFloatingPaneAction", _metadata);
        }
        #endregion
    }
}

/*
 * Registers WebMoveTabAction with a type description context. The static metadata map is built
 * once from the pane-drag action entries plus this action's keys, then reused. Register then
 * records a factory for new descriptions and the map under the name WebMoveTabAction. No other
 * type is registered alongside it, since its extra properties are plain numbers and a string.
 */
using System;

namespace Infragistics.Win.Description
{
    public class WebMoveTabActionDescriptionMetadata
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
            // Parent keys are written first; the assignments below overwrite any with the same
            // name.
            WebPaneDragActionDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:MoveTabAction";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["__skipSuffix"] = "Boolean";
            metadata["ActionType"] = "(wc:Type)ExportedType:string:PaneDragActionType";
			metadata["ActionType@names"] = "FloatPane;MoveFloatingPane;DockPane;MoveTab";
            // OldIndex and NewIndex are declared as Number:double, matching the double fields of
            // the description.
            metadata["OldIndex"] = "Number:double";
            metadata["NewIndex"] = "Number:double";
        }
        #region Register Methods

        /// <summary>
        /// Registers the constructor and properties for this component type, and all its parent component types.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            // Fills _metadata when it is still null, so the Register call below never receives
            // null.
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebMoveTabAction", () => new WebMoveTabActionDescription());

            context.Register("WebMoveTabAction", _metadata);
        }
        #endregion
    }
}

using Infragistics.Portable.Runtime;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Contains the arguments raised by the <code>DragOver</code> event of the <code>WebDockManager</code>.
    /// </summary>
    public class WebPaneDragOverEventArgsDetailDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// Same once-per-context pattern: the table is filled once, and dependencies are registered
        /// only on the first visit.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                WebPaneDragOverEventArgsDetailDescriptionMetadata.FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);

            // One registration for each described property type: SourcePane, Panes and Action.
            WebDockManagerPaneDescriptionMetadata.Register(context);
            WebContentPaneDescriptionMetadata.Register(context);
            WebPaneDragActionDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PaneDragOverEventArgsDetail";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["__skipSuffix"] = "Boolean";
            metadata["SourcePane"] = "ExportedType:WebDockManagerPane";
            // Array entries name the element description and the client-side element type.
            metadata["Panes"] = "Array:WebContentPaneDescription:ContentPane";
            metadata["Action"] = "ExportedType:WebPaneDragAction";
            metadata["IsValid"] = "Boolean";
        }

        /// <summary>
        /// Use this api to get the complete set of typedescription metadata associated with this type or to update metadata of this type and its referenced types
        /// <param name="context">The current type description context being used in the current run of code generation</param>
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebPaneDragOverEventArgsDetail", () => new WebPaneDragOverEventArgsDetailDescription());
            context.Register("WebPaneDragOverEventArgsDetail", WebPaneDragOverEventArgsDetailDescriptionMetadata._metadata);
        }
    }
}

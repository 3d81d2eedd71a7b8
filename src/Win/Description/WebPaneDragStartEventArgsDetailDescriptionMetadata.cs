using Infragistics.Portable.Runtime;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Contains the arguments raised when a pane drag starts in the <code>WebDockManager</code>.
    /// </summary>
    public class WebPaneDragStartEventArgsDetailDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// Same lazy fill and once-per-context guard as the other metadata classes.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                WebPaneDragStartEventArgsDetailDescriptionMetadata.FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);

            // Registers the property types of SourcePane and Panes.
            WebDockManagerPaneDescriptionMetadata.Register(context);
            WebContentPaneDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PaneDragStartEventArgsDetail";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["__skipSuffix"] = "Boolean";
            metadata["SourcePane"] = "ExportedType:WebDockManagerPane";
            // A null Panes array is stored as it is; nothing here checks it.
            metadata["Panes"] = "Array:WebContentPaneDescription:ContentPane";
        }

        /// <summary>
        /// Use this api to get the complete set of typedescription metadata associated with this type or to update metadata of this type and its referenced types
        /// <param name="context">The current type description context being used in the current run of code generation</param>
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebPaneDragStartEventArgsDetail", () => new WebPaneDragStartEventArgsDetailDescription());
            context.Register("WebPaneDragStartEventArgsDetail", WebPaneDragStartEventArgsDetailDescriptionMetadata._metadata);
        }
    }
}

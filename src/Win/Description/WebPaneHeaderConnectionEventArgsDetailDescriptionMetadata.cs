using Infragistics.Portable.Runtime;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Contains the arguments raised when a pane header is connected in the <code>WebDockManager</code>.
    /// </summary>
    public class WebPaneHeaderConnectionEventArgsDetailDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// Same lazy fill and once-per-context guard.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                WebPaneHeaderConnectionEventArgsDetailDescriptionMetadata.FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);

            // Registers the types behind the Pane and Element properties; the element in turn
            // pulls in the drag service.
            WebContentPaneDescriptionMetadata.Register(context);
            WebPaneHeaderElementDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PaneHeaderConnectionEventArgsDetail";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Pane"] = "ExportedType:WebContentPane";
            metadata["Element"] = "ExportedType:WebPaneHeaderElement";
        }

        /// <summary>
        /// Use this api to get the complete set of typedescription metadata associated with this type or to update metadata of this type and its referenced types
        /// <param name="context">The current type description context being used in the current run of code generation</param>
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebPaneHeaderConnectionEventArgsDetail", () => new WebPaneHeaderConnectionEventArgsDetailDescription());
            context.Register("WebPaneHeaderConnectionEventArgsDetail", WebPaneHeaderConnectionEventArgsDetailDescriptionMetadata._metadata);
        }
    }
}

using Infragistics.Portable.Runtime;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Contains the arguments raised when panes are pinned or unpinned in the <code>WebDockManager</code>.
    /// </summary>
    public class WebPanePinnedEventArgsDetailDescriptionMetadata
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
                WebPanePinnedEventArgsDetailDescriptionMetadata.FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);

            // One registration covers both SourcePane and Panes, which share the same type.
            WebContentPaneDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PanePinnedEventArgsDetail";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["__skipSuffix"] = "Boolean";
            metadata["SourcePane"] = "ExportedType:WebContentPane";
            metadata["Panes"] = "Array:WebContentPaneDescription:ContentPane";
            metadata["NewValue"] = "Boolean";
            // Location is a string typed as UnpinnedLocation; the next two keys list the platforms
            // that use a string union and its member names.
            metadata["Location"] = "ExportedType:string:UnpinnedLocation";
            metadata["Location@stringUnion"] = "WebComponents;React";
            // Semicolon-separated names, for example four values: Top, Bottom, Left, Right.
            metadata["Location@names"] = "Top;Bottom;Left;Right";
        }

        /// <summary>
        /// Use this api to get the complete set of typedescription metadata associated with this type or to update metadata of this type and its referenced types
        /// <param name="context">The current type description context being used in the current run of code generation</param>
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebPanePinnedEventArgsDetail", () => new WebPanePinnedEventArgsDetailDescription());
            context.Register("WebPanePinnedEventArgsDetail", WebPanePinnedEventArgsDetailDescriptionMetadata._metadata);
        }
    }
}

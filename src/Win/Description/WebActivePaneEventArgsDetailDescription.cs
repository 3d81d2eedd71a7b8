/*
 * Describes the detail of an active-pane change, holding the new and old panes as
 * WebContentPaneDescription values, and registers it under WebActivePaneEventArgsDetail.
 * EnsureMetadata registers WebContentPaneDescriptionMetadata after marking its own dictionary
 * seen, so the pane description is registered wherever this detail is registered. Both pane
 * properties share one ExportedType value in the metadata.
 */
namespace Infragistics.Win.Description
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using Infragistics.Portable.Runtime;
    
    [DontHide]
    [DontObfuscate]
    public class WebActivePaneEventArgsDetailDescription : Description
    {
        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "ActivePaneEventArgsDetail";
        /// <summary>
        /// The two fields are independent. Setting NewPane leaves OldPane unchanged, either may be
        /// null, and nothing stops both from referring to the same pane.
        /// </summary>
        private WebContentPaneDescription _newPane;
        private WebContentPaneDescription _oldPane;
        
        public virtual string Type
        {
            get
            {
                return "WebActivePaneEventArgsDetail";
            }
        }
        
        [ClientName("newPane")]
        public WebContentPaneDescription NewPane
        {
            get
            {
                return _newPane;
            }
            set
            {
                _newPane = value;
                MarkDirty("NewPane");
            }
        }
        
        [ClientName("oldPane")]
        public WebContentPaneDescription OldPane
        {
            get
            {
                return _oldPane;
            }
            set
            {
                _oldPane = value;
                MarkDirty("OldPane");
            }
        }
    }
    
    public class WebActivePaneEventArgsDetailDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            
            // The pane metadata is registered only after this dictionary is marked seen, and only
            // on a pass where the context did not already report it.
            context.MarkSeen(_metadata);
            WebContentPaneDescriptionMetadata.Register(context);
        }
        
        /// <summary>
        /// No base FillMetadata is called, so these six entries are the complete metadata. NewPane
        /// and OldPane both point at the WebContentPane key.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:ActivePaneEventArgsDetail";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["__skipSuffix"] = "Boolean";
            metadata["NewPane"] = "ExportedType:WebContentPane";
            metadata["OldPane"] = "ExportedType:WebContentPane";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebActivePaneEventArgsDetail", () =>
            {
                return new WebActivePaneEventArgsDetailDescription();
            });
            context.Register("WebActivePaneEventArgsDetail", _metadata);
        }
    }
}

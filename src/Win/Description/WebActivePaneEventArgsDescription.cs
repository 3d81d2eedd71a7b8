/*
 * Describes an active-pane event-args wrapper with one Detail property holding a
 * WebActivePaneEventArgsDetailDescription, and registers it under WebActivePaneEventArgs.
 * EnsureMetadata registers the detail type after marking this dictionary seen, and that type in
 * turn registers WebContentPaneDescription metadata. A single Register call therefore reaches
 * three descriptions.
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
    public class WebActivePaneEventArgsDescription : Description
    {
        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "ActivePaneEventArgs";
        private WebActivePaneEventArgsDetailDescription _detail;
        
        public virtual string Type
        {
            get
            {
                return "WebActivePaneEventArgs";
            }
        }
        
        [ClientName("detail")]
        public WebActivePaneEventArgsDetailDescription Detail
        {
            get
            {
                return _detail;
            }
            // The reference is stored as given, and MarkDirty is called with Detail even when null
            // is assigned.
            set
            {
                _detail = value;
                MarkDirty("Detail");
            }
        }
    }
    
    public class WebActivePaneEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            
            // When the context already reports this dictionary, both MarkSeen and the detail
            // registration below are skipped.
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            
            context.MarkSeen(_metadata);
            WebActivePaneEventArgsDetailDescriptionMetadata.Register(context);
        }
        
        /// <summary>
        /// This metadata has the module-register, import and suffix flags but no __isPlainObject
        /// entry, unlike the node-change wrapper.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:ActivePaneEventArgs";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Detail"] = "ExportedType:WebActivePaneEventArgsDetail";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebActivePaneEventArgs", () =>
            {
                return new WebActivePaneEventArgsDescription();
            });
            context.Register("WebActivePaneEventArgs", _metadata);
        }
    }
}

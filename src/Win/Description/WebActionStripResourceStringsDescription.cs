/*
 * Describes the action strip's resource strings as a plain Description with one string property
 * and registers it under WebActionStripResourceStrings. FillMetadata calls no base method, so the
 * dictionary holds exactly seven double-underscore entries and one property entry.
 * WebActionStripDescriptionMetadata registers this type from its own EnsureMetadata, and it can
 * also be registered directly through Register.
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
    public class WebActionStripResourceStringsDescription : Description
    {
        private string _igx_action_strip_button_more_title;
        
        public virtual string Type
        {
            get
            {
                return "WebActionStripResourceStrings";
            }
        }
        
        /// <summary>
        /// The ClientName keeps the lower-case underscore form, while MarkDirty and the metadata
        /// key both use the capitalised Igx_action_strip_button_more_title. Any string, including
        /// null, is stored and marked dirty.
        /// </summary>
        [ClientName("igx_action_strip_button_more_title")]
        public string Igx_action_strip_button_more_title
        {
            get
            {
                return _igx_action_strip_button_more_title;
            }
            set
            {
                _igx_action_strip_button_more_title = value;
                MarkDirty("Igx_action_strip_button_more_title");
            }
        }
    }
    
    public class WebActionStripResourceStringsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        
        /// <summary>
        /// Nothing dependent is registered here. The method fills the static dictionary on first
        /// use and marks it seen unless the context already reports it.
        /// </summary>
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
            
            context.MarkSeen(_metadata);
        }
        
        /// <summary>
        /// Without a base call, removing any entry here removes it from this type's metadata
        /// entirely.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:ActionStripResourceStrings";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Igx_action_strip_button_more_title"] = "String";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebActionStripResourceStrings", () =>
            {
                return new WebActionStripResourceStringsDescription();
            });
            context.Register("WebActionStripResourceStrings", _metadata);
        }
    }
}

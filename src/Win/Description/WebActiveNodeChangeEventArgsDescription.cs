/*
 * Describes an event-args wrapper whose only property, Detail, holds a
 * WebActiveNodeChangeEventArgsDetailDescription, and registers it under
 * WebActiveNodeChangeEventArgs. EnsureMetadata registers the detail type after marking this
 * dictionary seen. Registering the wrapper therefore also registers the detail description and its
 * metadata under their own key.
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
    public class WebActiveNodeChangeEventArgsDescription : Description
    {
        /// <summary>
        /// The alias drops the Web prefix of the Type key and matches the text after the colon in
        /// the __qualifiedNameTS value below.
        /// </summary>
        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "ActiveNodeChangeEventArgs";
        private WebActiveNodeChangeEventArgsDetailDescription _detail;
        
        public virtual string Type
        {
            get
            {
                return "WebActiveNodeChangeEventArgs";
            }
        }
        
        [ClientName("detail")]
        public WebActiveNodeChangeEventArgsDetailDescription Detail
        {
            get
            {
                return _detail;
            }
            set
            {
                _detail = value;
                MarkDirty("Detail");
            }
        }
    }
    
    public class WebActiveNodeChangeEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        
        /// <summary>
        /// On the first call the dictionary is built. When the context already reports it, the
        /// method returns before MarkSeen and before registering the detail type.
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
            WebActiveNodeChangeEventArgsDetailDescriptionMetadata.Register(context);
        }
        
        /// <summary>
        /// No base FillMetadata is called. Detail is recorded as an ExportedType that names the
        /// detail key registered from EnsureMetadata.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:ActiveNodeChangeEventArgs";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Detail"] = "ExportedType:WebActiveNodeChangeEventArgsDetail";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebActiveNodeChangeEventArgs", () =>
            {
                return new WebActiveNodeChangeEventArgsDescription();
            });
            context.Register("WebActiveNodeChangeEventArgs", _metadata);
        }
    }
}

/*
 * Describes an event-args type that has no properties and registers it under the key
 * VoidEventArgs. Its metadata calls no base FillMetadata, so its two double-underscore entries
 * make up the whole dictionary that Register hands to the context.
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
    public class VoidEventArgsDescription : Description
    {
        public virtual string Type
        {
            get
            {
                return "VoidEventArgs";
            }
        }
    }
    
    public class VoidEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        
        /// <summary>
        /// No dependent types are registered, so the method fills the static dictionary on first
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
        /// Neither key names a property of the class. Each value is a type word, and the second has
        /// a package path after the colon.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("VoidEventArgs", () =>
            {
                return new VoidEventArgsDescription();
            });
            context.Register("VoidEventArgs", _metadata);
        }
    }
}

/*
 * Describes the detail of a completed active-step change, holding a single index, and registers it
 * under WebActiveStepChangedArgsDetail. EnsureMetadata builds a static dictionary of four flag
 * entries and one Number:double entry on first use. It marks that dictionary seen unless the
 * context already reports it, and it registers no dependent types.
 * WebActiveStepChangedArgsEventArgsDescriptionMetadata registers this type from its own
 * EnsureMetadata.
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
    public class WebActiveStepChangedArgsDetailDescription : Description
    {
        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "ActiveStepChangedArgsDetail";
        /// <summary>
        /// Index is a double, so a value such as 2.5 or -1 is stored as given; this class enforces
        /// neither whole numbers nor a lower bound.
        /// </summary>
        private double _index;
        
        public virtual string Type
        {
            get
            {
                return "WebActiveStepChangedArgsDetail";
            }
        }
        
        [ClientName("index")]
        public double Index
        {
            get
            {
                return _index;
            }
            set
            {
                _index = value;
                MarkDirty("Index");
            }
        }
    }
    
    public class WebActiveStepChangedArgsDetailDescriptionMetadata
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
            
            context.MarkSeen(_metadata);
        }
        
        /// <summary>
        /// __skipSuffix appears here but not in the wrapper event-args metadata, so the two types
        /// differ in that flag.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:ActiveStepChangedArgsDetail";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Index"] = "Number:double";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebActiveStepChangedArgsDetail", () =>
            {
                return new WebActiveStepChangedArgsDetailDescription();
            });
            context.Register("WebActiveStepChangedArgsDetail", _metadata);
        }
    }
}

/*
 * Describes the event-args wrapper for a completed active-step change, whose Detail property holds
 * a WebActiveStepChangedArgsDetailDescription, and registers it under
 * WebActiveStepChangedArgsEventArgs. Register calls EnsureMetadata, which marks this dictionary
 * seen and then registers the detail type. A single call therefore registers both descriptions,
 * each under its own key.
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
    public class WebActiveStepChangedArgsEventArgsDescription : Description
    {
        [DontObfuscate]
        private static bool __marshalByValue = true;
        /// <summary>
        /// The alias matches the text after the colon in this type's __qualifiedNameTS value.
        /// </summary>
        [DontObfuscate]
        private static string __marshalByValueAlias = "ActiveStepChangedArgsEventArgs";
        private WebActiveStepChangedArgsDetailDescription _detail;
        
        public virtual string Type
        {
            get
            {
                return "WebActiveStepChangedArgsEventArgs";
            }
        }
        
        [ClientName("detail")]
        public WebActiveStepChangedArgsDetailDescription Detail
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
    
    public class WebActiveStepChangedArgsEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            
            // Returning here also skips the detail registration, which happens only after MarkSeen
            // on a pass that gets past this check.
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            
            context.MarkSeen(_metadata);
            WebActiveStepChangedArgsDetailDescriptionMetadata.Register(context);
        }
        
        /// <summary>
        /// These are four entries with no base call. Detail refers to the detail description by the
        /// same key that the detail's Register uses.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:ActiveStepChangedArgsEventArgs";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["Detail"] = "ExportedType:WebActiveStepChangedArgsDetail";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebActiveStepChangedArgsEventArgs", () =>
            {
                return new WebActiveStepChangedArgsEventArgsDescription();
            });
            context.Register("WebActiveStepChangedArgsEventArgs", _metadata);
        }
    }
}

/*
 * Describes the arguments of a tab header connection event, whose only property, Detail, holds a
 * nested detail description. Registration builds the metadata once and marks it on the context. It
 * then registers the detail type's metadata before the factory and dictionary are registered under
 * "WebTabHeaderConnectionEventArgs".
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    [Infragistics.Portable.Runtime.ClassAttribute("WebTabHeaderConnectionEventArgs")]
    [Infragistics.Portable.Runtime.ClassMarshalByValueAttribute("TabHeaderConnectionEventArgs")]
    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class WebTabHeaderConnectionEventArgsDescription : Description
    {






        /// <summary>
        /// Detail is a single nested description, not a string. Assigning a new object marks it
        /// dirty, while changes made inside the existing object do not go through this setter.
        /// </summary>
        private WebTabHeaderConnectionEventArgsDetailDescription _detail;
        [Infragistics.Portable.Runtime.ClientName("detail")]
        public WebTabHeaderConnectionEventArgsDetailDescription Detail
        {
            get
            {
                return this._detail;
            }

            set
            {
                this._detail = value;
                this.MarkDirty("Detail");
            }
        }

        public virtual string Type
        {
            get
            {
                return "WebTabHeaderConnectionEventArgs";
            }
        }
    }

    
    public class WebTabHeaderConnectionEventArgsDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);

            // The detail type is registered here because Detail refers to it. A context that
            // already reports this dictionary returns before reaching this call.
            WebTabHeaderConnectionEventArgsDetailDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = @"String:TabHeaderConnectionEventArgs";
            metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
            metadata["__importTypesWebComponents"] = @"String:igniteui-webcomponents";
            metadata["__skipSuffix"] = @"Boolean";
            // The exported type entry names the detail type without the Description suffix.
            metadata["Detail"] = @"ExportedType:WebTabHeaderConnectionEventArgsDetail";
        }

        public static void Register(TypeDescriptionContext context)
        {
            // Must run first, so that _metadata exists before it is passed to context.Register.
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebTabHeaderConnectionEventArgs", () => { return new WebTabHeaderConnectionEventArgsDescription(); });

            context.Register("WebTabHeaderConnectionEventArgs", _metadata);
        }
    } 
}

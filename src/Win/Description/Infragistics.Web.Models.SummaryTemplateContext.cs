/*
 * Describes a summary template context that carries an Implicit array of summary results.
 * Registering it builds its metadata once, marks that metadata on the context, and then registers
 * WebSummaryResult, so the element type of Implicit is described whenever this type is. The
 * factory and dictionary are then registered under "WebSummaryTemplateContext".
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    [Infragistics.Portable.Runtime.ClassAttribute("WebSummaryTemplateContext")]
    [Infragistics.Portable.Runtime.ClassMarshalByValueAttribute("SummaryTemplateContext")]
    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class WebSummaryTemplateContextDescription : Description
    {






        /// <summary>
        /// Setting the array marks Implicit dirty, but replacing an element in place does not go
        /// through this setter.
        /// </summary>
        private WebSummaryResultDescription[] _implicit;
        [Infragistics.Portable.Runtime.ClientName("implicit")]
        public WebSummaryResultDescription[] Implicit
        {
            get
            {
                return this._implicit;
            }

            set
            {
                this._implicit = value;
                this.MarkDirty("Implicit");
            }
        }

        public virtual string Type
        {
            get
            {
                return "WebSummaryTemplateContext";
            }
        }
    }

    
    public class WebSummaryTemplateContextDescriptionMetadata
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

            // The context is marked before WebSummaryResult is registered. A context that already
            // reports this dictionary skips both steps.
            context.MarkSeen(_metadata);

            WebSummaryResultDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = @"String:SummaryTemplateContext";
            metadata["__packageNameWC"] = @"String:grids";
            metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
            metadata["__importOverrideWebComponents"] = @"String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = @"String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = @"Boolean";
            metadata["__skipSuffix"] = @"Boolean";
            // The array entry names the element description type first and the client type name
            // last.
            metadata["Implicit"] = @"Array:WebSummaryResultDescription:SummaryResult";
        }

        public static void Register(TypeDescriptionContext context)
        {
            // Runs first, so that _metadata exists and the result type is registered before this
            // type's own factory and dictionary.
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebSummaryTemplateContext", () => { return new WebSummaryTemplateContextDescription(); });

            context.Register("WebSummaryTemplateContext", _metadata);
        }
    } 
}

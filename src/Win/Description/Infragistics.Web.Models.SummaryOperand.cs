/*
 * Describes a summary operand that exposes no properties of its own beyond Type, and registers a
 * factory and a metadata dictionary under "WebSummaryOperand". The dictionary is filled once with
 * naming and import keys only, then marked on the context before registration.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    [Infragistics.Portable.Runtime.ClassAttribute("WebSummaryOperand")]
    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class WebSummaryOperandDescription : Description
    {








        /// <summary>
        /// The only member. The returned name is the same key that Register uses.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "WebSummaryOperand";
            }
        }
    }

    
    public class WebSummaryOperandDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // Returns early for a context that already reports this dictionary. There are no
            // dependent types to register either way.
            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = @"String:SummaryOperand";
            metadata["__packageNameWC"] = @"String:grids";
            metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
            metadata["__importOverrideWebComponents"] = @"String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = @"String:igniteui-webcomponents-grids/grids";
        }

        public static void Register(TypeDescriptionContext context)
        {
            // Must come before context.Register, because the first call is what creates _metadata.
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebSummaryOperand", () => { return new WebSummaryOperandDescription(); });

            context.Register("WebSummaryOperand", _metadata);
        }
    } 
}

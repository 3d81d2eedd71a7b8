/*
 * Describes a switch component as a checkbox-style description and registers it with a
 * TypeDescriptionContext. The module's Register first registers the checkbox base module and then
 * the switch metadata. The metadata class builds its key/value dictionary once, marks it on the
 * context, and registers a factory and the dictionary under the name "WebSwitch".
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    [Infragistics.Portable.Runtime.ClassAttribute("WebSwitch")]
    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class WebSwitchDescription : WebCheckboxBaseDescription
    {








        public override string Type
        {
            get
            {
                return "WebSwitch";
            }
        }
    }

    
    public class WebSwitchDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // The dictionary is built only on the first call and then reused for every later
            // context.
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base keys are filled first, so the four assignments below overwrite any base entry
            // that uses the same key.
            WebCheckboxBaseDescriptionMetadata.FillMetadata(metadata);

            metadata["__qualifiedNameTS"] = @"String:Switch";
            metadata["__tagNameWC"] = @"String:igc-switch";
            metadata["__skipModuleRegisterWebComponents"] = @"Boolean";
            metadata["__importTypesWebComponents"] = @"String:igniteui-webcomponents";
        }

        public static void Register(TypeDescriptionContext context)
        {
            // EnsureMetadata must run first, because on the first call it creates _metadata, which
            // would otherwise be null when passed to context.Register.
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebSwitch", () => { return new WebSwitchDescription(); });

            context.Register("WebSwitch", _metadata);
        }
    } 

    
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class WebSwitchDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            WebCheckboxBaseDescriptionModule.Register(context);
            WebSwitchDescriptionMetadata.Register(context);
        }
    } 
}

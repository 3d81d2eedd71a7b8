using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Describes the WebRadioGroupDescriptionMetadata and registers it.
    /// </summary>
    public class WebRadioGroupDescriptionMetadata
    {
        /// <summary>
        /// Shared by all contexts and recognised by instance, so it is created and filled only
        /// once.
        /// </summary>
        private static Dictionary<string, string> _metadata;

        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata)) // see if this this exact instance has been registered in this context
            {
                return;
            }
            // No dependency registration follows, because the only property is a string union.
            context.MarkSeen(_metadata); // remember this so we don't keep parsing it in context
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        { 
            metadata["__qualifiedNameTS"] = "String:RadioGroup";
            metadata["__tagNameWC"] = "String:igc-radio-group";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["Alignment"] = "ExportedType:string:RadioGroupAlignment";
            metadata["Alignment@stringUnion"] = "WebComponents;React";
            // The allowed Alignment values, separated by semicolons.
            metadata["Alignment@names"] = "Vertical;Horizontal";
        }

        /// <summary>
        /// Fills and registers the TypeDescriptionContext with the metadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        { 
            EnsureMetadata(context);
            // Runs on every Register call, even after the early return in EnsureMetadata.
            context.RegisterDescriptionConstructor("WebRadioGroup", () =>
            {
                return new WebRadioGroupDescription();
            });
            context.Register("WebRadioGroup", _metadata);
        }
    }

    /// <summary>
    /// Hooks up the metadata for <see cref="WebRadioGroupDescriptionMetadata"/>.
    /// </summary>
    [DontObfuscateAttribute]
    public class WebRadioGroupDescriptionModule
    {
        /// <summary>
        /// Registers the types.
        /// </summary>
        /// <param name="context">The context the types should be registered to.</param>
        public static void Register(TypeDescriptionContext context)
        {
            
            // Registers the group only. The radio comes from WebRadioDescriptionModule, so a
            // context that needs both must call both modules.
            WebRadioGroupDescriptionMetadata.Register(context);
        }
    }

    /// <summary>
    /// Hooks up the metadata for <see cref="WebRadioDescriptionMetadata"/>.
    /// </summary>
    [DontObfuscateAttribute]
    public class WebRadioDescriptionModule
    {
        /// <summary>
        /// Registers the types.
        /// </summary>
        /// <param name="context">The context the types should be registered to.</param>
        public static void Register(TypeDescriptionContext context)
        {
            
            // Registering the radio also registers its event argument descriptions through
            // EnsureMetadata.
            WebRadioDescriptionMetadata.Register(context);
        }
    }
}

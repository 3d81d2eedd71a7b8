using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Describes the WebProgressBaseDescriptionMetadata and registers it.
    /// </summary>
    public class WebProgressBaseDescriptionMetadata
    {
        /// <summary>
        /// Shared across all contexts. HasMetadata matches on this instance, so it is filled only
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
            // No dependencies follow, because every property here is a number, a boolean, a string
            // or a string union.
            context.MarkSeen(_metadata); // remember this so we don't keep parsing it in context
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        { 
            metadata["__qualifiedNameTS"] = "String:ProgressBase";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["Max"] = "Number:double";
            metadata["Value"] = "Number:double";
            metadata["Variant"] = "ExportedType:string:ProgressBaseVariant";
            metadata["Variant@stringUnion"] = "WebComponents;React";
            // The allowed Variant values, separated by semicolons.
            metadata["Variant@names"] = "Primary;Info;Success;Warning;Danger";
            metadata["AnimationDuration"] = "Number:double";
            metadata["Indeterminate"] = "Boolean";
            metadata["HideLabel"] = "Boolean";
            metadata["LabelFormat"] = "String";
        }

        /// <summary>
        /// Fills and registers the TypeDescriptionContext with the metadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        { 
            EnsureMetadata(context);
            // Only metadata is registered and no constructor is added, so the context cannot
            // create a "WebProgressBase" description by name.
            context.Register("WebProgressBase", _metadata);
        }
    }

    /// <summary>
    /// Hooks up the metadata for <see cref="WebProgressBaseDescriptionMetadata"/>.
    /// </summary>
    [DontObfuscateAttribute]
    public class WebProgressBaseDescriptionModule
    {
        /// <summary>
        /// Registers the types.
        /// </summary>
        /// <param name="context">The context the types should be registered to.</param>
        public static void Register(TypeDescriptionContext context)
        {
        }
    }
}

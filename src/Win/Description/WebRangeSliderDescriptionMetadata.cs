using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Describes the WebRangeSliderDescriptionMetadata and registers it.
    /// </summary>
    public class WebRangeSliderDescriptionMetadata
    {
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
            // Marked first so that registering the event arguments, which in turn registers
            // WebRangeSliderValue, cannot recurse back into this type.
            context.MarkSeen(_metadata); // remember this so we don't keep parsing it in context

            // If any property value implmentes any other interface, trigger the corresponding Metadata registration methods

            // For classes, call the Description class registrations.
            // Class based metadata - registered only once for each distinct Description class implementing it
            WebRangeSliderValueEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        { 
            // The base slider entries go in first, so any key set below that the base also sets
            // overwrites the base value. Reversing the order would let the base value win.
            WebSliderBaseDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:RangeSlider";
            metadata["__tagNameWC"] = "String:igc-range-slider";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["Lower"] = "Number:double";
            metadata["Upper"] = "Number:double";
            metadata["AriaLabelLower"] = "String";
            metadata["AriaLabelUpper"] = "String";
            metadata["InputRef"] = "EventRef::input";
            metadata["ChangeRef"] = "EventRef::change";
        }

        /// <summary>
        /// Fills and registers the TypeDescriptionContext with the metadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        { 
            EnsureMetadata(context);
            // Runs on every call, even when EnsureMetadata returned early for a context that has
            // already seen this type.
            context.RegisterDescriptionConstructor("WebRangeSlider", () =>
            {
                return new WebRangeSliderDescription();
            });
            context.Register("WebRangeSlider", _metadata);
        }
    }

    /// <summary>
    /// Hooks up the metadata for <see cref="WebRangeSliderDescriptionMetadata"/>.
    /// </summary>
    [DontObfuscateAttribute]
    public class WebRangeSliderDescriptionModule
    {
        /// <summary>
        /// Registers the types.
        /// </summary>
        /// <param name="context">The context the types should be registered to.</param>
        public static void Register(TypeDescriptionContext context)
        {
            // The base module is registered first, so its registrations are in the context before
            // WebRangeSlider is registered.
            WebSliderBaseDescriptionModule.Register(context);
            WebRangeSliderDescriptionMetadata.Register(context);
        }
    }
}

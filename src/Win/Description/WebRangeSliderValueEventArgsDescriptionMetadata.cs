using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Describes the WebRangeSliderValueEventArgsDescriptionMetadata and registers it.
    /// </summary>
    public class WebRangeSliderValueEventArgsDescriptionMetadata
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
            // Marked before WebRangeSliderValue is registered, so a nested chain that reaches this
            // type again in the same context returns early.
            context.MarkSeen(_metadata); // remember this so we don't keep parsing it in context

            // If any property value implmentes any other interface, trigger the corresponding Metadata registration methods

            // For classes, call the Description class registrations.
            // Class based metadata - registered only once for each distinct Description class implementing it
            WebRangeSliderValueDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        { 
            metadata["__qualifiedNameTS"] = "String:RangeSliderValueEventArgs";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            // Names the type WebRangeSliderValueDescriptionMetadata registers. EnsureMetadata
            // registers that type first, so the name exists in the context.
            metadata["Detail"] = "ExportedType:WebRangeSliderValue";
        }

        /// <summary>
        /// Fills and registers the TypeDescriptionContext with the metadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        { 
            EnsureMetadata(context);
            // Called every time. A context that registers the range slider and then this type
            // directly registers this constructor and metadata again but skips the value type.
            context.RegisterDescriptionConstructor("WebRangeSliderValueEventArgs", () =>
            {
                return new WebRangeSliderValueEventArgsDescription();
            });
            context.Register("WebRangeSliderValueEventArgs", _metadata);
        }
    }
}

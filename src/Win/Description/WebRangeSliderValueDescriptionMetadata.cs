using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Describes the WebRangeSliderValueDescriptionMetadata and registers it.
    /// </summary>
    public class WebRangeSliderValueDescriptionMetadata
    {
        /// <summary>
        /// Filled once and shared. Contexts compare this exact instance, so it must not be
        /// replaced.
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
            // This type has only number properties, so nothing further is registered.
            context.MarkSeen(_metadata); // remember this so we don't keep parsing it in context
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        { 
            metadata["__qualifiedNameTS"] = "String:RangeSliderValue";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["Lower"] = "Number:double";
            metadata["Upper"] = "Number:double";
        }

        /// <summary>
        /// Fills and registers the TypeDescriptionContext with the metadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        { 
            EnsureMetadata(context);
            // Runs even on repeat calls for the same context. The event-args metadata reaches this
            // method through its own EnsureMetadata.
            context.RegisterDescriptionConstructor("WebRangeSliderValue", () =>
            {
                return new WebRangeSliderValueDescription();
            });
            context.Register("WebRangeSliderValue", _metadata);
        }
    }
}

using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Describes the WebRadioDescriptionMetadata and registers it.
    /// </summary>
    public class WebRadioDescriptionMetadata
    {
        /// <summary>
        /// One instance per process, filled on first use. HasMetadata tests identity, so keep
        /// reusing this instance.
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
            // Set before the argument descriptions are registered, so a chain returning here for
            // the same context stops at the check above.
            context.MarkSeen(_metadata); // remember this so we don't keep parsing it in context

            // If any property value implmentes any other interface, trigger the corresponding Metadata registration methods

            // For classes, call the Description class registrations.
            // Class based metadata - registered only once for each distinct Description class implementing it
            WebComponentBoolValueChangedEventArgsDescriptionMetadata.Register(context);
            // Both argument descriptions are registered in this context before Register adds
            // "WebRadio" itself.
            VoidEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        { 
            metadata["__qualifiedNameTS"] = "String:Radio";
            metadata["__tagNameWC"] = "String:igc-radio";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["Name"] = "String";
            metadata["Value"] = "String";
            metadata["Required"] = "Boolean";
            metadata["Checked"] = "Boolean";
            metadata["Disabled"] = "Boolean";
            metadata["Invalid"] = "Boolean";
            metadata["LabelPosition"] = "ExportedType:string:RadioLabelPosition";
            metadata["LabelPosition@stringUnion"] = "WebComponents;React";
            metadata["LabelPosition@names"] = "Before;After";
            metadata["AriaLabelledby"] = "String";
            // Each EventRef entry names the client event after the double colon. ChangeRef,
            // FocusRef and BlurRef map to change, focus and blur.
            metadata["ChangeRef"] = "EventRef::change";
            metadata["FocusRef"] = "EventRef::focus";
            metadata["BlurRef"] = "EventRef::blur";
        }

        /// <summary>
        /// Fills and registers the TypeDescriptionContext with the metadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        { 
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebRadio", () =>
            {
                return new WebRadioDescription();
            });
            context.Register("WebRadio", _metadata);
        }
    }
}

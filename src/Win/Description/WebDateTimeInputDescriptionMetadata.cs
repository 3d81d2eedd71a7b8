/*
 * Registers the date-time input with the description context. Its dictionary is built once from
 * the mask-input base entries plus the input's own. The first time a context sees that dictionary,
 * the metadata for the types its members refer to is registered as well.
 */
using Infragistics.Win.Description;

namespace Infragistics.Win.Description
{
    using System.Collections.Generic;

    public class WebDateTimeInputDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;

            // The nested registrations below run only when the context check above is false, and
            // the mark is set before they run.
            context.MarkSeen(_metadata);



			DatePartDeltasDescriptionMetadata.Register(context);
			// Together with the line above, covers the type behind the SpinDelta entry and the
			// date-value-changed event arguments.
			WebComponentDateValueChangedEventArgsDescriptionMetadata.Register(context);
        }

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Base entries go in first, so the keys set below, such as __qualifiedNameTS, replace
			// any base value with the same key.
			WebMaskInputBaseDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = "String:DateTimeInput";
			metadata["__tagNameWC"] = "String:igc-date-time-input";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
			metadata["InputFormat"] = "String";
			metadata["Value"] = "Date";
			metadata["MinValue"] = "Date";
			metadata["MaxValue"] = "Date";
			metadata["DisplayFormat"] = "String";
			metadata["SpinDelta"] = "ExportedType:DatePartDeltas";
			metadata["SpinLoop"] = "Boolean";
			metadata["Locale"] = "String";
			metadata["ChangeRef"] = "EventRef::change";
		}
		
		public static void Register(TypeDescriptionContext context)
        {
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebDateTimeInput", () => new WebDateTimeInputDescription());
			context.Register("WebDateTimeInput", _metadata);
        }
    }
} namespace Infragistics.Win.Description
{
	using System;

	using System.ComponentModel;

	using Infragistics.Portable.Runtime;

	using Infragistics.Portable;

	using Infragistics.Win.Description;
}

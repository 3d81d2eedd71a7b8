/*
 * Builds the input base metadata once and registers it under WebInputBase without a description
 * factory, since WebInputBaseDescription is abstract and cannot be constructed. It has no tag name
 * entry. Derived metadata, such as the input's, copies these entries through FillMetadata and then
 * overrides some of them.
 */
using Infragistics.Portable.Runtime;
using System;
using System.Collections.Generic;
using Infragistics.Win.Description;

namespace Infragistics.Win.Description
{
	/*WC Metadata*/
    public class WebInputBaseDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;

		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);

			// The value-changed and void event-args metadata is registered only when the context
			// had not yet seen this dictionary, and only after it has been marked seen.
			WebComponentValueChangedEventArgsDescriptionMetadata.Register(context);
			VoidEventArgsDescriptionMetadata.Register(context);
		}

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:InputBase";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";

            metadata["Name"] = "String";
            metadata["Outlined"] = "Boolean";
            metadata["Required"] = "Boolean";
            metadata["Disabled"] = "Boolean";
            metadata["Readonly"] = "Boolean";
            metadata["Placeholder"] = "String";
            metadata["Label"] = "String";
            metadata["Size"] = "ExportedType:string:SizableComponentSize";
            metadata["Size@names"] = "Large;Small;Medium";
            // Each EventRef entry names the client event that the matching Ref property refers to.
            metadata["InputOcurredRef"] = "EventRef::inputOcurred";
            metadata["FocusRef"] = "EventRef::focus";
            metadata["BlurRef"] = "EventRef::blur";
        }

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.Register("WebInputBase", _metadata);
		}
    }
}

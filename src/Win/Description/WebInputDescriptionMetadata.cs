/*
 * Builds the input's metadata once and registers it under the name WebInput, with a factory for
 * WebInputDescription. FillMetadata first copies every input base entry and then adds the input's
 * own, so the input dictionary holds both sets of keys. EnsureMetadata registers only the
 * value-changed event args as a dependency, and only on a given context's first visit.
 */
using Infragistics.Portable.Runtime;
using System;
using System.Collections.Generic;
using Infragistics.Win.Description;

namespace Infragistics.Win.Description
{
	/*WC Metadata*/
    public class WebInputDescriptionMetadata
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

			WebComponentValueChangedEventArgsDescriptionMetadata.Register(context);
		}

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Must run first, because later assignments overwrite base keys. For example,
            // __qualifiedNameTS goes from String:InputBase to String:Input, while base-only keys
            // such as FocusRef are kept.
            WebInputBaseDescriptionMetadata.FillMetadata(metadata);

            metadata["__qualifiedNameTS"] = "String:Input";
            metadata["__tagNameWC"] = "String:igc-input";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";

            metadata["Value"] = "String";
            metadata["DisplayType"] = "(wc:Type)ExportedType:string:InputType";
            // Each key with an @ suffix holds a semicolon-separated list tied to the property
            // named before the @.
            metadata["DisplayType@stringUnion"] = "WebComponents;React";
            metadata["DisplayType@names"] = "Number;Email;Password;Search;Tel;Text;Url";
            metadata["Inputmode"] = "ExportedType:string:InputInputmode";
            metadata["Inputmode@stringUnion"] = "WebComponents;React";
            metadata["Inputmode@names"] = "None;Email;Search;Tel;Url;Txt;Decimal;Numeric";
            metadata["Pattern"] = "String";
            metadata["Invalid"] = "Boolean";
            metadata["Minlength"] = "Number:double";
            metadata["Maxlength"] = "Number:double";
            metadata["Min"] = "String";
            metadata["Max"] = "String";
            metadata["Step"] = "Number:double";
            metadata["Autofocus"] = "Boolean";
            metadata["Autocomplete"] = "String";
            metadata["TabIndex"] = "Number:double";
            metadata["ChangeRef"] = "EventRef::change";
        }

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebInput", () =>
            {
                return new WebInputDescription();
            });
			context.Register("WebInput", _metadata);
		}
    }
}

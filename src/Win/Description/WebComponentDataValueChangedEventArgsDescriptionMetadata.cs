/*
 * Builds and registers the type description for the data-value-changed event arguments. A static
 * dictionary maps each member name to a type tag and is filled once per process on first use.
 * Register then pairs that dictionary with a factory for the description object under the name
 * "WebComponentDataValueChangedEventArgs".
 */
using Infragistics.Win.Description;
using System;

namespace Infragistics.Win.Description
{
    using System.Collections.Generic;

    public class WebComponentDataValueChangedEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // When the context already reports this dictionary, only the MarkSeen step is skipped;
            // Register below still adds the constructor and the dictionary on every call.
            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
        }

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:ComponentDataValueChangedEventArgs";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
			metadata["Detail"] = "Unknown";
		}
		
		public static void Register(TypeDescriptionContext context)
        {
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebComponentDataValueChangedEventArgs", () => new WebComponentDataValueChangedEventArgsDescription());
			context.Register("WebComponentDataValueChangedEventArgs", _metadata);
        }
    }
}

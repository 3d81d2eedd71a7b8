/*
 * Builds list header metadata that holds only type-level keys, since the description has no
 * properties, and registers it with a factory under WebListHeader. The dictionary is filled once
 * into a static field, and the same instance is handed to every context.
 */
using Infragistics.Portable.Runtime;
using System;
using System.Collections.Generic;
using Infragistics.Win.Description;

namespace Infragistics.Win.Description
{
	/*WC Metadata*/
    public class WebListHeaderDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;

		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// A context that already reports this dictionary skips MarkSeen, but Register still
			// registers the factory and metadata.
			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
		}

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:ListHeader";
            metadata["__tagNameWC"] = "String:igc-list-header";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
        }

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebListHeader", () =>
            {
                return new WebListHeaderDescription();
            });
			context.Register("WebListHeader", _metadata);
		}
    }
}

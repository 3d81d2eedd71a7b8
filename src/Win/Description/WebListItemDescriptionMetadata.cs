/*
 * Builds list item metadata of type-level keys only, including the igc-list-item tag name, and
 * registers it with a factory under WebListItem. The static dictionary is filled on the first
 * EnsureMetadata call and reused on each later one.
 */
using Infragistics.Portable.Runtime;
using System;
using System.Collections.Generic;
using Infragistics.Win.Description;

namespace Infragistics.Win.Description
{
	/*WC Metadata*/
    public class WebListItemDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;

		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// No dependent metadata is registered after MarkSeen, because the item has no
			// properties of other description types.
			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
		}

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:ListItem";
            metadata["__tagNameWC"] = "String:igc-list-item";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
        }

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebListItem", () =>
            {
                return new WebListItemDescription();
            });
			context.Register("WebListItem", _metadata);
		}
    }
}

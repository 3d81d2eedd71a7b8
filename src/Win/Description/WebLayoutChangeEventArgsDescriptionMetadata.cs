/*
 * Builds the layout change event args metadata once and registers it with a factory under
 * WebLayoutChangeEventArgs. Because Detail is typed as the dock manager layout, EnsureMetadata
 * also registers that layout's metadata. It does so only on a given context's first visit, after
 * marking this dictionary seen.
 */
using Infragistics.Portable.Runtime;
using System;
using System.Collections.Generic;
using Infragistics.Win.Description;

namespace Infragistics.Win.Description
{
	/*WC Metadata*/
    public class WebLayoutChangeEventArgsDescriptionMetadata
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

			WebDockManagerLayoutDescriptionMetadata.Register(context);
		}

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:LayoutChangeEventArgs";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["__skipSuffix"] = "Boolean";

            // Refers to the dock manager layout type by name; that type's own metadata comes from
            // the registration in EnsureMetadata.
            metadata["Detail"] = "ExportedType:WebDockManagerLayout";
        }

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebLayoutChangeEventArgs", () =>
            {
                return new WebLayoutChangeEventArgsDescription();
            });
			context.Register("WebLayoutChangeEventArgs", _metadata);
		}
    }
}

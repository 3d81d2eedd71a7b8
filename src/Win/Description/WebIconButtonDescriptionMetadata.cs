/*
 * Builds the icon button's metadata once and registers it with a type context, together with a
 * factory for the description. Register calls EnsureMetadata first, so the static dictionary
 * exists before it is passed on. FillMetadata copies in the button base entries before adding its
 * own, so on a shared key the icon button value wins.
 */
using Infragistics.Portable.Runtime;
using System;
using System.Collections.Generic;
using Infragistics.Win.Description;

namespace Infragistics.Win.Description
{
	/*WC Metadata*/
    public class WebIconButtonDescriptionMetadata
    {
        /// <summary>
        /// Shared by every context: it is filled on the first EnsureMetadata call and reused after
        /// that.
        /// </summary>
        static Dictionary<string, string> _metadata;

		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// A context that already reports this dictionary is left as it is.
			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
		}

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            WebButtonBaseDescriptionMetadata.FillMetadata(metadata);

            metadata["__qualifiedNameTS"] = "String:IconButton";
            metadata["__tagNameWC"] = "String:igc-icon-button";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";

            metadata["IconName"] = "(wc:Name)String";
            metadata["Collection"] = "String";
            metadata["Mirrored"] = "Boolean";
            metadata["Variant"] = "ExportedType:string:IconButtonVariant";
            metadata["Variant@stringUnion"] = "WebComponents;React";
            metadata["Variant@names"] = "Flat;Contained;Outlined";
        }

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebIconButton", () =>
            {
                return new WebIconButtonDescription();
            });
			context.Register("WebIconButton", _metadata);
		}
    }
}

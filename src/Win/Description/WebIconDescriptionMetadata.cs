/*
 * Builds the icon's metadata dictionary once, in a static field, and registers it under the name
 * WebIcon. It also registers a factory that makes a new WebIconDescription on each call. Unlike
 * the icon button metadata, FillMetadata starts from an empty dictionary and copies in no base
 * entries.
 */
using Infragistics.Portable.Runtime;
using System;
using System.Collections.Generic;
using Infragistics.Win.Description;

namespace Infragistics.Win.Description
{
	/*WC Metadata*/
    public class WebIconDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;

		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// The early return skips MarkSeen for a context that already has this dictionary;
			// Register still registers the factory and metadata either way.
			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
		}

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:Icon";
            metadata["__tagNameWC"] = "String:igc-icon";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";

            metadata["IconName"] = "(wc:Name)String";
            metadata["Collection"] = "String";
            metadata["Mirrored"] = "Boolean";
            metadata["Size"] = "ExportedType:string:SizableComponentSize";
            metadata["Size@names"] = "Large;Small;Medium";
        }

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebIcon", () =>
            {
                return new WebIconDescription();
            });
			context.Register("WebIcon", _metadata);
		}
    }
}

/*
 * Builds the list metadata once in a static dictionary and registers it under WebList, along with
 * a factory that creates a new WebListDescription on each call. FillMetadata adds only the list's
 * own entries, because there is no base to copy.
 */
using Infragistics.Portable.Runtime;
using System;
using System.Collections.Generic;
using Infragistics.Win.Description;

namespace Infragistics.Win.Description
{
	/*WC Metadata*/
    public class WebListDescriptionMetadata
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
		}

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:List";
            metadata["__tagNameWC"] = "String:igc-list";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";

            // Size is declared exactly as it is for the icon and the input base:
            // SizableComponentSize with Large, Small and Medium, and no @stringUnion key.
            metadata["Size"] = "ExportedType:string:SizableComponentSize";
            metadata["Size@names"] = "Large;Small;Medium";
        }

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebList", () =>
            {
                return new WebListDescription();
            });
			context.Register("WebList", _metadata);
		}
    }
}

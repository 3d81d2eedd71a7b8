/*
 * Builds the lit virtualizer metadata once and registers it with a factory under
 * WebLitVirtualizer. Unlike the list and icon metadata, FillMetadata sets no __tagNameWC entry. It
 * sets only the qualified name and the two web components import keys.
 */
using Infragistics.Portable.Runtime;
using System;
using System.Collections.Generic;
using Infragistics.Win.Description;

namespace Infragistics.Win.Description
{
	/*WC Metadata*/
    public class WebLitVirtualizerDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;

		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// On a repeat visit by a context that already reports this dictionary, MarkSeen is
			// skipped, but Register still registers.
			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
		}

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:LitVirtualizer";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
        }

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebLitVirtualizer", () =>
            {
                return new WebLitVirtualizerDescription();
            });
			context.Register("WebLitVirtualizer", _metadata);
		}
    }
}

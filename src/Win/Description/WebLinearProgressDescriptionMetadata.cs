/*
 * Builds the linear progress metadata once and registers it with a factory for
 * WebLinearProgressDescription. The progress base entries are copied in first, so the linear
 * progress values for keys such as __qualifiedNameTS and __tagNameWC replace any base value under
 * the same key.
 */
using Infragistics.Portable.Runtime;
using System;
using System.Collections.Generic;
using Infragistics.Win.Description;

namespace Infragistics.Win.Description
{
	/*WC Metadata*/
    public class WebLinearProgressDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;

		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// When the context already reports this dictionary, MarkSeen is skipped; Register
			// still registers the factory and metadata.
			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
		}

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            WebProgressBaseDescriptionMetadata.FillMetadata(metadata);

            metadata["__qualifiedNameTS"] = "String:LinearProgress";
            metadata["__tagNameWC"] = "String:igc-linear-progress";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";

            metadata["Striped"] = "Boolean";
            metadata["LabelAlign"] = "ExportedType:string:LinearProgressLabelAlign";
            // Unlike Striped, LabelAlign gets @stringUnion and @names side entries.
            metadata["LabelAlign@stringUnion"] = "WebComponents;React";
            metadata["LabelAlign@names"] = "Top;TopStart;TopEnd;Bottom;BottomStart;BottomEnd";
        }

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebLinearProgress", () =>
            {
                return new WebLinearProgressDescription();
            });
			context.Register("WebLinearProgress", _metadata);
		}
    }
}

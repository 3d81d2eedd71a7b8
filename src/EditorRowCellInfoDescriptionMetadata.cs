using System.Collections.Generic;

namespace Infragistics
{
	namespace Win
	{
		namespace Description
		{
			/// <summary>
			/// Metadata class containing all the property/event/widget/type and other descriptions for the described types {WebPage:BingMaps:BingMap} in the DVCore assembly.
			/// </summary>
			public class EditorRowCellInfoDescriptionMetadata
			{
				private static Dictionary<string, string> _metadata;

				/// <summary>
				/// The table is filled once per process. Each context marks it seen the first time
				/// it is used.
				/// </summary>
				private static void EnsureMetadata(TypeDescriptionContext context)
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
					// This type only inherits the base CellInfo entries.
					CellInfoDescriptionMetadata.FillMetadata(metadata);
				}

				/// <summary>
				/// Registers the name/description for the type {WebPage:BingMaps:BingMap} in the specified TypeDescriptionContext and the property/event/widget/handlers descriptions for assembly in the same context. So these will override the descriptions in the XSD.
				/// </summary>
				/// <param name="context">The TypeDescriptionContext in which to register the names/values.</param>
				public static void Register(TypeDescriptionContext context)
				{
					EnsureMetadata(context);

					// The constructor name must be the same as in the Register call below.
					context.RegisterDescriptionConstructor(@"EditorRowCellInfo", () => new EditorRowCellInfoDescription());
					context.Register(@"EditorRowCellInfo", _metadata);
				}
			}
		}
	}
}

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
			public class EditorDefinitionDescriptionMetadata
			{
				private static Dictionary<string, string> _metadata;

				/// <summary>
				/// The shared table is built once. MarkSeen keeps a context from processing it
				/// again.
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

					// The type adds no properties of its own. Its metadata is the DefinitionBase
					// entries only.
					DefinitionBaseDescriptionMetadata.FillMetadata(metadata);
				}

				/// <summary>
				/// Registers the name/description for the type {WebPage:BingMaps:BingMap} in the specified TypeDescriptionContext and the property/event/widget/handlers descriptions for assembly in the same context. So these will override the descriptions in the XSD.
				/// </summary>
				/// <param name="context">The TypeDescriptionContext in which to register the names/values.</param>
				public static void Register(TypeDescriptionContext context)
				{
					EnsureMetadata(context);

					// The constructor and the metadata are registered under the same name so that
					// instances can be built.
					context.RegisterDescriptionConstructor(@"EditorDefinition", () => new EditorDefinitionDescription());
					context.Register(@"EditorDefinition", _metadata);
				}
			}
		}
	}
}

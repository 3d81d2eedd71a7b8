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
			public class FilterDialogRenderCompletedEventArgsDescriptionMetadata
			{
				private static Dictionary<string, string> _metadata;

				/// <summary>
				/// The table stays empty, but it is still marked seen so a repeat call returns
				/// early.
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

				/// <summary>
				/// There is nothing to add, so the type registers with an empty property table.
				/// </summary>
				internal static void FillMetadata(Dictionary<string, string> metadata)
				{
				}

				/// <summary>
				/// Registers the name/description for the type {WebPage:BingMaps:BingMap} in the specified TypeDescriptionContext and the property/event/widget/handlers descriptions for assembly in the same context. So these will override the descriptions in the XSD.
				/// </summary>
				/// <param name="context">The TypeDescriptionContext in which to register the names/values.</param>
				public static void Register(TypeDescriptionContext context)
				{
					EnsureMetadata(context);

					// The constructor is registered under the same name as the metadata.
					context.RegisterDescriptionConstructor(@"FilterDialogRenderCompletedEventArgs", () => new FilterDialogRenderCompletedEventArgsDescription());
					context.Register(@"FilterDialogRenderCompletedEventArgs", _metadata);
				}
			}
		}
	}
}

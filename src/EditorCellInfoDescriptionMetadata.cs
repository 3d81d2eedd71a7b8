using System;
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
			public class EditorCellInfoDescriptionMetadata
			{
				private static Dictionary<string, string> _metadata;

				/// <summary>
				/// The first call fills the shared table. Later calls with a context that has
				/// already seen the table return early, which also keeps the base cell metadata
				/// from being registered twice.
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

					// The base CellInfo type is registered only after MarkSeen has run.
					CellInfoDescriptionMetadata.Register(context);
				}

				internal static void FillMetadata(Dictionary<string, string> metadata)
				{
					// The base entries are copied in first so that the keys below can overwrite
					// any base key with the same name.
					CellInfoDescriptionMetadata.FillMetadata(metadata);
					metadata[@"EditTarget"] = @"ExportedType:CellModel";
					metadata[@"DataType"] = @"ExportedType:string:DataSourceSchemaPropertyType";
					// An "@names" key holds the allowed enum names, separated by semicolons, for
					// the property whose key matches the part before "@".
					metadata[@"DataType@names"] = @"StringValue;IntValue;BooleanValue;LongValue;ShortValue;DoubleValue;DecimalValue;SingleValue;DateTimeValue;DateTimeOffsetValue;ByteValue;ObjectValue";
					metadata[@"ErrorMessage"] = @"String";
					// This describes a data reference, with a per-platform member name given
					// inside the parentheses.
					metadata[@"EditValueRef"] = @"(w:EditValue,wf:EditValue)DataRef";
					metadata[@"EditorType"] = @"ExportedType:string:EditorType";
					metadata[@"EditorType@names"] = @"Default;Text;Numeric;Date;Combo";
					metadata[@"EditorDataSourceRef"] = @"(w:EditorItemsSource,xam:EditorItemsSource,wf:EditorItemsSource)DataRef";
					metadata[@"EditorTextField"] = @"String";
					metadata[@"EditorValueField"] = @"Array:string";
					metadata[@"DateFormatString"] = @"String";
					metadata[@"ShowTodayButton"] = @"Boolean";
				}

				/// <summary>
				/// Registers the name/description for the type {WebPage:BingMaps:BingMap} in the specified TypeDescriptionContext and the property/event/widget/handlers descriptions for assembly in the same context. So these will override the descriptions in the XSD.
				/// </summary>
				/// <param name="context">The TypeDescriptionContext in which to register the names/values.</param>
				public static void Register(TypeDescriptionContext context)
				{
					EnsureMetadata(context);

					// Registering the constructor and the metadata under the same name lets the
					// context build an instance from the metadata.
					context.RegisterDescriptionConstructor(@"EditorCellInfo", () => new EditorCellInfoDescription());
					context.Register(@"EditorCellInfo", _metadata);
				}
			}
		}
	}
}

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
			public class FilterCellInfoDescriptionMetadata
			{
				private static Dictionary<string, string> _metadata;

				/// <summary>
				/// The shared table is built once. Nested types are registered only the first time
				/// a context sees it.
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

					// The filter condition, expression and operand types must be registered so the Filter,
					// FilterExpression and FilterOperands properties can be described.
					ColumnFilterConditionDescriptionMetadata.Register(context);
					FilterExpressionDescriptionMetadata.Register(context);
					FilterOperandDescriptionMetadata.Register(context);
				}

				internal static void FillMetadata(Dictionary<string, string> metadata)
				{
					// The base entries are added first, so any key below with the same name
					// overrides them.
					CellInfoDescriptionMetadata.FillMetadata(metadata);
					metadata[@"DataType"] = @"ExportedType:string:DataSourceSchemaPropertyType";
					metadata[@"DataType@names"] = @"StringValue;IntValue;BooleanValue;LongValue;ShortValue;DoubleValue;DecimalValue;SingleValue;DateTimeValue;DateTimeOffsetValue;ByteValue;ObjectValue";
					metadata[@"Filter"] = @"ExportedType:ColumnFilterCondition";
					metadata[@"FilterExpression"] = @"ExportedType:IFilterExpression";
					metadata[@"FilterOperands"] = @"Collection:FilterOperand:GridFilterOperandsCollection:FilterOperand";
					metadata[@"OperatorType"] = @"ExportedType:string:ColumnComparisonConditionOperatorType";
					// The list has 45 operator names, separated by semicolons, and their order is
					// kept.
					metadata[@"OperatorType@names"] = @"Equals;NotEquals;LessThan;LessThanOrEqualTo;GreaterThan;GreaterThanOrEqualTo;Top;Bottom;TopPercentile;BottomPercentile;True;False;Contains;DoesNotContain;StartsWith;DoesNotStartWith;EndsWith;DoesNotEndWith;Today;Tomorrow;Yesterday;NextWeek;ThisWeek;LastWeek;NextMonth;ThisMonth;LastMonth;NextQuarter;ThisQuarter;LastQuarter;NextYear;ThisYear;LastYear;YearToDate;Q1;Q2;Q3;Q4;Month;Year;Empty;NotEmpty;IsNull;IsNotNull;Custom";
					metadata[@"FilterValueRef"] = @"(w:FilterValue,wf:FilterValue)DataRef";
					metadata[@"SelectorTop"] = @"Number:double";
					metadata[@"SelectorLeft"] = @"Number:double";
					metadata[@"EditorTop"] = @"Number:double";
					metadata[@"EditorLeft"] = @"Number:double";
					metadata[@"ClearIconTop"] = @"Number:double";
					metadata[@"ClearIconLeft"] = @"Number:double";
				}

				/// <summary>
				/// Registers the name/description for the type {WebPage:BingMaps:BingMap} in the specified TypeDescriptionContext and the property/event/widget/handlers descriptions for assembly in the same context. So these will override the descriptions in the XSD.
				/// </summary>
				/// <param name="context">The TypeDescriptionContext in which to register the names/values.</param>
				public static void Register(TypeDescriptionContext context)
				{
					EnsureMetadata(context);

					context.RegisterDescriptionConstructor(@"FilterCellInfo", () => new FilterCellInfoDescription());
					context.Register(@"FilterCellInfo", _metadata);
				}
			}
		}
	}
}

/*
 * Registers OperatorSelectorValueChangedEventArgs with a factory and with a map that types both
 * values as strings of the exported operator type, each paired with a companion entry listing
 * operator names.
 */
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
 	public class OperatorSelectorValueChangedEventArgsDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();

				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
			{
				return;
			}

			context.MarkSeen(_metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// The type string has three colon-separated parts stored as one literal, and the
			// companion key is the property name with "@names" appended.
			metadata["OldValue"] = "ExportedType:string:ColumnComparisonConditionOperatorType";
            // Names are separated by semicolons, so a value such as "StartsWith" or "IsNotNull" is
            // one segment of this string; adding an operator means extending the list here.
            metadata["OldValue@names"] = "Equals;NotEquals;LessThan;LessThanOrEqualTo;GreaterThan;GreaterThanOrEqualTo;Top;Bottom;TopPercentile;BottomPercentile;True;False;Contains;DoesNotContain;StartsWith;DoesNotStartWith;EndsWith;DoesNotEndWith;Today;Tomorrow;Yesterday;NextWeek;ThisWeek;LastWeek;NextMonth;ThisMonth;LastMonth;NextQuarter;ThisQuarter;LastQuarter;NextYear;ThisYear;LastYear;YearToDate;Q1;Q2;Q3;Q4;Month;Year;Empty;NotEmpty;IsNull;IsNotNull;Custom";
			// NewValue uses the same type string and the same name list as OldValue, so both pairs
			// of entries must be edited together to stay identical.
			metadata["NewValue"] = "ExportedType:string:ColumnComparisonConditionOperatorType";
            metadata["NewValue@names"] = "Equals;NotEquals;LessThan;LessThanOrEqualTo;GreaterThan;GreaterThanOrEqualTo;Top;Bottom;TopPercentile;BottomPercentile;True;False;Contains;DoesNotContain;StartsWith;DoesNotStartWith;EndsWith;DoesNotEndWith;Today;Tomorrow;Yesterday;NextWeek;ThisWeek;LastWeek;NextMonth;ThisMonth;LastMonth;NextQuarter;ThisQuarter;LastQuarter;NextYear;ThisYear;LastYear;YearToDate;Q1;Q2;Q3;Q4;Month;Year;Empty;NotEmpty;IsNull;IsNotNull;Custom";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("OperatorSelectorValueChangedEventArgs", ()=>
				{
					return new OperatorSelectorValueChangedEventArgsDescription();
				});
			context.Register("OperatorSelectorValueChangedEventArgs", _metadata);
		}
	}
}

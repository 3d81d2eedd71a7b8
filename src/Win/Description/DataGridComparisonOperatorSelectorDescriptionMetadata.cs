/*
 * Builds one shared map from each property of the DataGridComparisonOperatorSelector description
 * to a type string, and registers that map and a factory for the description with a
 * TypeDescriptionContext. Register first calls EnsureMetadata, which fills the static map on first
 * use. For a context that has not yet seen the map, EnsureMetadata marks it seen and registers the
 * metadata of three event-argument descriptions. Register then adds the constructor and the map
 * under the same name on every call.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description {

    /// <summary>
    /// A Metadata class for the DataGridComparisonOperatorSelectorDescription
    /// </summary>
    public class DataGridComparisonOperatorSelectorDescriptionMetadata {

        /// <summary>
        /// Static, so every context shares one instance; it stays null until the first
        /// EnsureMetadata call fills it.
        /// </summary>
        private static Dictionary<String, String> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context) {
            if (_metadata == null) {
                _metadata = new Dictionary<String, String>();
                FillMetadata(_metadata);
            }
    
                // The map is filled before this check because the context tests the map object
                // itself. A second call with the same context returns here and skips the nested
                // registrations, though Register still adds the constructor and map again
                // afterwards.
                if (context.HasMetadata(_metadata)) {
                    return;
                }
                // Marked before the nested registrations, so if this context reaches the check
                // above again during them, it returns early.
                context.MarkSeen(_metadata);
    
                OperatorSelectorValueChangedEventArgsDescriptionMetadata.Register(context);
                OperatorSelectorOpeningEventArgsDescriptionMetadata.Register(context); 
                OperatorSelectorClosingEventArgsDescriptionMetadata.Register(context);
        }

        /// <summary>
        /// Fills the metadata map with the property - metadata strings.
        /// </summary>
        /// <param name="metadata"></param>
        internal static void FillMetadata(Dictionary<String, String> metadata) {

            metadata["Value"] = "ExportedType:string:ColumnComparisonConditionOperatorType";
            // Each "@names" entry goes with the entry of the same name without the suffix and
            // lists its names separated by semicolons.
            metadata["Value@names"] = "Equals;NotEquals;LessThan;LessThanOrEqualTo;GreaterThan;GreaterThanOrEqualTo;Top;Bottom;TopPercentile;BottomPercentile;True;False;Contains;DoesNotContain;StartsWith;DoesNotStartWith;EndsWith;DoesNotEndWith;Today;Tomorrow;Yesterday;NextWeek;ThisWeek;LastWeek;NextMonth;ThisMonth;LastMonth;NextQuarter;ThisQuarter;LastQuarter;NextYear;ThisYear;LastYear;YearToDate;Q1;Q2;Q3;Q4;Month;Year;Empty;NotEmpty;IsNull;IsNotNull;Custom";
            metadata["CustomFilterID"] = "String";
            metadata["CustomFilterIndex"] = "Number:int";
            metadata["DataType"] = "ExportedType:string:DataSourceSchemaPropertyType";
            metadata["DataType@names"] = "StringValue;IntValue;BooleanValue;LongValue;ShortValue;DoubleValue;DecimalValue;SingleValue;DateTimeValue;DateTimeOffsetValue;ByteValue;ObjectValue";
            metadata["MaxHeight"] = "Number:int";
            metadata["TextColor"] = "Brush";
            metadata["Background"] = "Brush";
            // The four Ref keys carry EventRef strings that name the event in lower camel case.
            metadata["ValueChangedRef"] = "EventRef::valueChanged";
            metadata["OpeningRef"] = "EventRef::opening";
            metadata["OpenedRef"] = "EventRef::opened";
            metadata["ClosingRef"] = "EventRef::closing";
        }

        /// <summary>
        /// Registers the DataGridComparisonOperatorSelectorDescriptionMetadata with the TypeDescriptionContext so that the 
        /// DataGridComparisonOperatorSelectorDescription can be created by a ComponentDescription.
        /// </summary>
        /// <param name="context">The active TypeDescriptionContext</param>
        public static void Register(TypeDescriptionContext context) {

            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("DataGridComparisonOperatorSelector", () => {
                return new DataGridComparisonOperatorSelectorDescription();
            });

            // Uses the same key as the constructor registration above.
            context.Register("DataGridComparisonOperatorSelector", _metadata);
        }
    }
}

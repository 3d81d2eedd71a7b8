/*
 * Finds the largest value of one property. A full pass resets the current maximum in
 * BeginCalculation, folds each item into it through Maximum in Aggregate, and returns it from
 * EndCalculation. Adding an item compares it with the previous result. Removing one cannot lower
 * the maximum without a rescan, so ItemRemoved keeps the previous result and marks the summary
 * dirty when the removed value was the maximum. PropertyType decides how values are compared.
 */
using System;
using System.Linq;
using System.Text;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization.DataSource
{
    [DontHideAttribute]
    [DontObfuscate]
    public class MaxSummaryCalculator : SummaryCalculator
    {
        /// <summary>
        /// Largest value seen in the current pass, held as the boxed value read from the data
        /// source; it stays null until a non-null value arrives.
        /// </summary>
        object _currMax = null;

        public override string DisplayName
        {
            get
            {
                var str = Infragistics.Controls.DataSource.Implementation.BaseDataSource.GetString("DataSource_Summary_Max");
                return str ?? "Max";
            }
        }

        public override DataSourceSummaryOperand Operand
        {
            get
            {
                return DataSourceSummaryOperand.Max;
            }
        }

        public override void BeginCalculation(IDataSource dataSource, string propertyName)
        {
            base.BeginCalculation(dataSource, propertyName);
            this._currMax = null;
        }

        public override ISummaryResult EndCalculation()
        {
            // If there were no items or every value was null, the result value is null.
            return new DefaultSummaryResult(this.PropertyName, DataSourceSummaryOperand.Max, this._currMax);
        }

        public override void Aggregate(object item)
        {
            this._currMax = this.Maximum(item, this._currMax);
        }

        public override ISummaryResult ItemAdded(object item, ISummaryResult previousResult, int currentCount)
        {
            if (previousResult == null)
            {
                // With no earlier result, the item's own value becomes the maximum, even if it is
                // null.
                return new DefaultSummaryResult(this.PropertyName,
                       DataSourceSummaryOperand.Max, this.Maximum(item, null));
            }
            else
            {
                var result = Maximum(item, previousResult.Value);
                return new DefaultSummaryResult(this.PropertyName,
                       DataSourceSummaryOperand.Max, result);
            }
        }

        public override ISummaryResult ItemRemoved(object item, ISummaryResult previousResult, int currentCount)
        {
            var prop = this.DataSource.GetItemProperty(item, this.PropertyName);
            // Equality of the boxed values decides; when two items share the maximum, removing
            // either one still marks the summary dirty.
            if (prop.Equals(previousResult.Value))
            {
                // we're removing the max value so when we go to re-summarize we will need to recalculate from scratch 
                // which will calculate the correct new value.
                this.IsSummaryDirty = true;
            }
            // When the removed value was not the maximum, the previous maximum is still correct,
            // so the previous result is returned unchanged in both cases.
            return previousResult;
        }

        /// <summary>
        /// Returns the larger of the item's property value and reference, treating null on either
        /// side as absent: a null reference yields the item's value, and a null item value yields
        /// reference.
        /// </summary>
        object Maximum(object item, object reference)
        {
            var itemProperty = this.DataSource.GetItemProperty(item, this.PropertyName);
            if (reference == null)
            {
                return itemProperty;
            }
            else if (itemProperty == null)
            {
                return reference;
            }

            // Each case unboxes to the exact type named by PropertyType, so a value of another
            // runtime type throws InvalidCastException. A PropertyType not listed here leaves
            // reference unchanged, so the first non-null value is kept. On a tie, reference is
            // kept.
            switch (this.PropertyType)
            {
                case DataSourceSchemaPropertyType.StringValue:
                    {
                        var val1 = (string)itemProperty;
                        var val2 = (string)reference;
                        // string.Compare without a comparison type orders by the current culture.
                        reference = string.Compare(val1, val2) > 0 ? val1 : val2;
                        break;
                    }
                case DataSourceSchemaPropertyType.DecimalValue:
                    {
                        var val1 = (decimal)itemProperty;
                        var val2 = (decimal)reference;
                        reference = val1 > val2 ? itemProperty : reference;
                        break;
                    }
                case DataSourceSchemaPropertyType.DoubleValue:
                    {
                        var val1 = (double)itemProperty;
                        var val2 = (double)reference;
                        reference = val1 > val2 ? itemProperty : reference;
                        break;
                    }
                case DataSourceSchemaPropertyType.IntValue:
                    {
                        var val1 = (int)itemProperty;
                        var val2 = (int)reference;
                        reference = val1 > val2 ? itemProperty : reference;
                        break;
                    }
                case DataSourceSchemaPropertyType.LongValue:
                    {
                        var val1 = (long)itemProperty;
                        var val2 = (long)reference;
                        reference = val1 > val2 ? itemProperty : reference;
                        break;
                    }
                case DataSourceSchemaPropertyType.ShortValue:
                    {
                        var val1 = (short)itemProperty;
                        var val2 = (short)reference;
                        reference = val1 > val2 ? itemProperty : reference;
                        break;
                    }
                case DataSourceSchemaPropertyType.SingleValue:
                    {
                        var val1 = (float)itemProperty;
                        var val2 = (float)reference;
                        reference = val1 > val2 ? itemProperty : reference;
                        break;
                    }
                case DataSourceSchemaPropertyType.BooleanValue:
                    {
                        var val1 = (bool)itemProperty;
                        // Booleans order false before true: a true item replaces reference, and a
                        // false item keeps it.
                        reference = val1 ? itemProperty : reference;
                        break;
                    }
                case DataSourceSchemaPropertyType.ByteValue:
                    {
                        var val1 = (byte)itemProperty;
                        var val2 = (byte)reference;
                        reference = val1 > val2 ? itemProperty : reference;
                        break;
                    }
                case DataSourceSchemaPropertyType.DateTimeOffsetValue:
                    {
                        var val1 = (DateTimeOffset)itemProperty;
                        var val2 = (DateTimeOffset)reference;
                        // DateTimeOffset.Compare orders by the UTC instant, so differing offsets
                        // do not change the result.
                        reference = DateTimeOffset.Compare(val1, val2) > 0 ? itemProperty : reference;
                        break;
                    }
                case DataSourceSchemaPropertyType.DateTimeValue:
                    {
                        var val1 = (DateTime)itemProperty;
                        var val2 = (DateTime)reference;
                        // DateTime.Compare looks only at ticks and ignores Kind.
                        reference = DateTime.Compare(val1, val2) > 0 ? itemProperty : reference;
                        break;
                    }
            }
            return reference;
        }
    }
}

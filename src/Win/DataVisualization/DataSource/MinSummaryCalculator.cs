/*
 * Computes the smallest value of one property across data source items, handling nulls and
 * comparing by the resolved schema type. In a full pass, BeginCalculation resets the running
 * minimum, Aggregate folds in each item, and EndCalculation wraps the result. ItemAdded updates an
 * existing result incrementally. ItemRemoved cannot find the next smallest value, so it flags the
 * summary as dirty when the removed value was the minimum.
 */
using System;

namespace Infragistics.Win.DataVisualization.DataSource
{
    /// <summary>
    /// Represents a summary calculator for minimum values.
    /// </summary>
    [Portable.Runtime.DontObfuscate]
    [Portable.Runtime.DontHide()]
	public class MinSummaryCalculator : SummaryCalculator
    {
        #region Members

		/// <summary>
		/// Running minimum for a full pass; null means no non-null value has been seen yet.
		/// </summary>
		private object _currMin;

		#endregion //Members
			
		#region Properties

		#region Public Properties

		#region DisplayName
		/// <summary>
		/// Gets the display name for this summary.
		/// </summary>
		public override string DisplayName
		{
			get
			{
                // Uses the localized name when the lookup returns one, otherwise "Min".
                string disp = Controls.DataSource.Implementation.BaseDataSource.GetString("DataSource_Summary_Min");

                return disp ?? "Min";
            }
		}
		#endregion //DisplayName

        #region Operand
        /// <summary>
        /// Gets the operand
        /// </summary>
        public override DataSourceSummaryOperand Operand
        {
            get { return DataSourceSummaryOperand.Min; }
        }
        #endregion //Operand

        #endregion //Public Properties

        #endregion //Properties

		#region Methods

		#region Public Methods

        #region BeginCalculation
        /// <summary>
		/// Initiates the calculation.
		/// </summary>
		public override void BeginCalculation(IDataSource dataSource, string propertyName)
        {
            // Must run first: it sets DataSource, PropertyName and PropertyType, which Minimum
            // reads.
            base.BeginCalculation(dataSource, propertyName);

            // Cleared so a value from an earlier pass does not carry into this one.
            _currMin = null;
		}
        #endregion //BeginCalculation

        #region EndCalculation
        /// <summary>
        /// Ends the calculation.
        /// </summary>
        public override ISummaryResult EndCalculation()
        {
            // The value is null when no items were aggregated or every value was null.
            return new DefaultSummaryResult(this.PropertyName, DataSourceSummaryOperand.Min, _currMin);
		}
        #endregion //EndCalculation

        #region Aggregate
        /// <summary>
        /// Aggregates the specified item.
        /// </summary>
        public override void Aggregate(object item)
        {
            // Example: values 5, null, 3 give a running minimum of 5, then 5, then 3.
            _currMin = this.Minimum(item, _currMin);
        }
        #endregion //Aggregate

        #region ItemAdded
        /// <summary>
        /// Performs processing when an item is added.
        /// </summary>
        public override ISummaryResult ItemAdded(object item, ISummaryResult previousResult, int currentCount)
        {
            // With no prior result, the item's own value, which may be null, becomes the minimum.
            if (previousResult == null)
                return new DefaultSummaryResult(this.PropertyName, DataSourceSummaryOperand.Min, this.Minimum(item, null));

            object newMin = this.Minimum(item, previousResult.Value);

            return new DefaultSummaryResult(this.PropertyName, DataSourceSummaryOperand.Min, newMin);
        }
        #endregion //ItemAdded

        #region ItemRemoved
        /// <summary>
        /// Performs processing when an item is removed.
        /// </summary>
        public override ISummaryResult ItemRemoved(object item, ISummaryResult previousResult, int currentCount)
        {
            // Removing an item larger than the minimum leaves it unchanged. Removing one equal to
            // the minimum leaves the next smallest unknown without a rescan, so the summary is
            // marked dirty. The previous result is returned in both cases.
            if (this.DataSource.GetItemProperty(item, this.PropertyName).Equals(previousResult.Value))
                this.IsSummaryDirty = true;

            return previousResult;
        }
        #endregion //ItemRemoved

        #endregion //Public Methods

        #region Private Methods

        #region Minimum

        private object Minimum(object item, object reference)
        {
            object val = this.DataSource.GetItemProperty(item, this.PropertyName);

            // With no reference yet, the item's value is taken as is, even when it is null.
            if (reference == null)
                return val;

            // A null item value never replaces an existing minimum.
            if (val == null)
                return reference;

            // Each case unboxes both values to one CLR type, so a value whose runtime type differs
            // from the schema type throws InvalidCastException.
            switch (this.PropertyType)
            {
                case DataSourceSchemaPropertyType.StringValue:
                    // String.Compare(string, string) is culture-sensitive, not ordinal.
                    reference = (String.Compare((string)val, (string)reference) < 0) ? val : reference;
                    break;
                case DataSourceSchemaPropertyType.DecimalValue:
                    // The strict less-than keeps the existing reference when values tie.
                    reference = ((decimal)val < (decimal)reference) ? val : reference;
                    break;
                case DataSourceSchemaPropertyType.DoubleValue:
                    // Comparisons with NaN are always false, so a NaN value never wins and a NaN
                    // reference is never replaced.
                    reference = ((double)val < (double)reference) ? val : reference;
                    break;
                case DataSourceSchemaPropertyType.IntValue:
                    reference = ((int)val < (int)reference) ? val : reference;
                    break;
                case DataSourceSchemaPropertyType.LongValue:
                    reference = ((long)val < (long)reference) ? val : reference;
                    break;
                case DataSourceSchemaPropertyType.ShortValue:
                    reference = ((short)val < (short)reference) ? val : reference;
                    break;
                case DataSourceSchemaPropertyType.SingleValue:
                    reference = ((float)val < (float)reference) ? val : reference;
                    break;
                case DataSourceSchemaPropertyType.BooleanValue:
                    // False counts as smaller. A false value always wins, and a true value keeps
                    // the reference.
                    reference = (!(bool)val == true) ? val : reference;
                    break;
                case DataSourceSchemaPropertyType.ByteValue:
                    reference = ((byte)val < (byte)reference) ? val : reference;
                    break;
                case DataSourceSchemaPropertyType.DateTimeOffsetValue:
                    // DateTimeOffset.Compare orders by the UTC instant, so offsets do not affect
                    // the result.
                    reference = (DateTimeOffset.Compare((DateTimeOffset)val, (DateTimeOffset)reference) < 0) ? val : reference;
                    break;
                case DataSourceSchemaPropertyType.DateTimeValue:
                    // DateTime.Compare compares ticks only and ignores Kind.
                    reference = (DateTime.Compare((DateTime)val, (DateTime)reference) < 0) ? val : reference;
                    break;
                // Unlisted types, such as ObjectValue, keep the reference, so the first non-null
                // value stays the minimum.
                default:
                    break;
            }

            return reference;
        }

        #endregion //Minimum

        #endregion //Private Methods

        #endregion //Methods
    }
}

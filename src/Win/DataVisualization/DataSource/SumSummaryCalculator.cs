/*
 * Sums the numeric values of one property. A full pass resets the total in BeginCalculation, adds
 * each item in Aggregate and reports the total from EndCalculation. Incremental updates add or
 * subtract one item from a previous result. Each result goes through GetExpectedTypeFromDouble
 * before it is stored.
 */
using System.Linq;
using System.Text;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization.DataSource
{
    [DontHideAttribute]
    [DontObfuscate]
    public class SumSummaryCalculator : SummaryCalculator
    {
        /// <summary>
        /// Running total for the current full pass.
        /// </summary>
        double _sum = 0;

        public override string DisplayName
        {
            get
            {
                var str = Infragistics.Controls.DataSource.Implementation.BaseDataSource.GetString("DataSource_Summary_Sum");
                return str ?? "Sum";
            }
        }

        public override DataSourceSummaryOperand Operand
        {
            get
            {
                return DataSourceSummaryOperand.Sum;
            }
        }

        public override void BeginCalculation(IDataSource dataSource, string propertyName)
        {
            base.BeginCalculation(dataSource, propertyName);
            this._sum = 0;
        }

        public override ISummaryResult EndCalculation()
        {
            return new DefaultSummaryResult(
                    this.PropertyName, DataSourceSummaryOperand.Sum, GetExpectedTypeFromDouble(this._sum));
        }

        public override void Aggregate(object item)
        {
            var itemAsDouble = GetItemAsDouble(item);
            // NaN values from GetItemAsDouble are skipped, so a single NaN does not turn the whole
            // sum into NaN.
            if (!double.IsNaN(itemAsDouble))
                this._sum += itemAsDouble;
        }

        public override ISummaryResult ItemAdded(object item, ISummaryResult previousResult, int currentCount)
        {
            var itemAsDouble = GetItemAsDouble(item);
            // Incremental updates treat NaN as 0, which leaves the total unchanged.
            if (double.IsNaN(itemAsDouble))
                itemAsDouble = 0;
            if (previousResult == null)
            {
                return new DefaultSummaryResult(this.PropertyName,
                       DataSourceSummaryOperand.Sum, GetExpectedTypeFromDouble(itemAsDouble));
            }
            else
            {
                // currentCount is not needed; e.g. a previous sum of 10 plus an item of 4 gives
                // 14.
                double newResult = GetValueAsDouble(previousResult.Value) + itemAsDouble;
                return new DefaultSummaryResult(this.PropertyName,
                       DataSourceSummaryOperand.Sum, GetExpectedTypeFromDouble(newResult));
            }
        }

        public override ISummaryResult ItemRemoved(object item, ISummaryResult previousResult, int currentCount)
        {
            var itemAsDouble = GetItemAsDouble(item);
            if (double.IsNaN(itemAsDouble))
                itemAsDouble = 0;
            // Removal subtracts the item's value, so removing that 4 from 14 gives 10 again;
            // previousResult must not be null here.
            double newResult = GetValueAsDouble(previousResult.Value) - itemAsDouble;
            return new DefaultSummaryResult(this.PropertyName,
                    DataSourceSummaryOperand.Sum, GetExpectedTypeFromDouble(newResult));
        }
    }
}

/*
 * Computes the average of one property, either in a full pass or incrementally as items change. A
 * full pass calls BeginCalculation to reset the running sum and count, Aggregate for each item,
 * then EndCalculation to divide. ItemAdded and ItemRemoved instead rebuild the average from a
 * previous result and the item count after the change, without using the stored sum.
 */
using System.Linq;
using System.Text;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization.DataSource
{
    [DontHideAttribute]
    [DontObfuscate]
    public class AverageSummaryCalculator : SummaryCalculator
    {
        /// <summary>
        /// Running total and number of non-NaN values for the current full pass; BeginCalculation
        /// resets both.
        /// </summary>
        double _sum = 0;
        int _count = 0;

        public override string DisplayName
        {
            get
            {
                var str = Infragistics.Controls.DataSource.Implementation.BaseDataSource.GetString("DataSource_Summary_Avg");
                return str ?? "Avg";
            }
        }

        public override DataSourceSummaryOperand Operand
        {
            get
            {
                return DataSourceSummaryOperand.Average;
            }
        }

        public override void BeginCalculation(IDataSource dataSource, string propertyName)
        {
            base.BeginCalculation(dataSource, propertyName);
            this._sum = 0;
            this._count = 0;
        }

        public override ISummaryResult EndCalculation()
        {
            // With no counted values the result is 0 instead of a division by zero.
            var value = this._count > 0 ? _sum / this._count : 0;
            return new DefaultSummaryResult(
                    this.PropertyName, DataSourceSummaryOperand.Average, GetExpectedTypeFromDouble(value));
        }

        public override void Aggregate(object item)
        {
            var itemAsDouble = GetItemAsDouble(item);
            // NaN values from GetItemAsDouble are left out of both the sum and the count, so they
            // do not pull the average down.
            if (!double.IsNaN(itemAsDouble))
            {
                // increase count
                this._sum += itemAsDouble;
                this._count++;
            }
        }

        public override ISummaryResult ItemAdded(object item, ISummaryResult previousResult, int currentCount)
        {
            var itemAsDouble = GetItemAsDouble(item);
            // In incremental updates a NaN item counts as 0 and is still included in currentCount.
            if (double.IsNaN(itemAsDouble))
                itemAsDouble = 0;
            if (previousResult == null)
            {
                return new DefaultSummaryResult(this.PropertyName,
                       DataSourceSummaryOperand.Average, GetExpectedTypeFromDouble(itemAsDouble));
            }
            else
            {
                var prevAvg = GetValueAsDouble(previousResult.Value);
                // currentCount already includes the new item, so the old total is prevAvg times
                // (currentCount - 1); e.g. an average of 4 over 2 items plus an item of 7 gives (8
                // + 7) / 3 = 5.
                double newResult = ((prevAvg * (currentCount - 1)) + itemAsDouble) / currentCount;
                return new DefaultSummaryResult(this.PropertyName,
                       DataSourceSummaryOperand.Average, GetExpectedTypeFromDouble(newResult));
            }
        }

        public override ISummaryResult ItemRemoved(object item, ISummaryResult previousResult, int currentCount)
        {
            var itemAsDouble = GetItemAsDouble(item);
            if (double.IsNaN(itemAsDouble))
                itemAsDouble = 0;
            // previousResult is dereferenced, so it must not be null here.
            double result = GetValueAsDouble(previousResult.Value);
            // currentCount already excludes the removed item, so the old total is the average
            // times (currentCount + 1); e.g. an average of 5 over 3 items minus an item of 7 gives
            // (15 - 7) / 2 = 4, and an empty set gives 0.
            double newResult = currentCount > 0 ? ((result * (currentCount + 1)) - itemAsDouble) / currentCount : 0;
            return new DefaultSummaryResult(this.PropertyName,
                    DataSourceSummaryOperand.Average, GetExpectedTypeFromDouble(newResult));
        }
    }
}

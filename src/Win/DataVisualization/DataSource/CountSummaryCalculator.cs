/*
 * Counts the items of a property. A full pass runs BeginCalculation, then Aggregate for each item,
 * then EndCalculation. Incremental updates adjust a previous count by one as items are added or
 * removed.
 */
using System;
using System.Linq;
using System.Text;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization.DataSource
{
    [DontHideAttribute]
    [DontObfuscate]
    public class CountSummaryCalculator : SummaryCalculator
    {
        /// <summary>
        /// Items seen in the current full pass; BeginCalculation resets it.
        /// </summary>
        int _count = 0;

        public override string DisplayName
        {
            get
            {
                var str = Infragistics.Controls.DataSource.Implementation.BaseDataSource.GetString("DataSource_Summary_Count");
                return str ?? "Count";
            }
        }

        public override DataSourceSummaryOperand Operand
        {
            get
            {
                return DataSourceSummaryOperand.Count;
            }
        }

        public override void BeginCalculation(IDataSource dataSource, string propertyName)
        {
            base.BeginCalculation(dataSource, propertyName);        
            // The result is an int count whatever the type of the summarized property.
            this.PropertyType = DataSourceSchemaPropertyType.IntValue;
            this._count = 0;
        }

        public override ISummaryResult EndCalculation()
        {
            return new DefaultSummaryResult(
                    this.PropertyName, DataSourceSummaryOperand.Count, this._count);
        }

        public override void Aggregate(object item)
        {
            // Every item is counted without reading the property, so null values count too.
            _count++;
        }

        public override ISummaryResult ItemAdded(object item, ISummaryResult previousResult, int currentCount)
        {
            if (previousResult == null)
            {
                return new DefaultSummaryResult(this.PropertyName,
                       DataSourceSummaryOperand.Count, 1);
            }
            else
            {
                // previousResult.Value must hold a boxed int, as produced here and by
                // EndCalculation, or the cast throws.
                return new DefaultSummaryResult(this.PropertyName,
                       DataSourceSummaryOperand.Count, (int)previousResult.Value + 1);
            }
        }

        public override ISummaryResult ItemRemoved(object item, ISummaryResult previousResult, int currentCount)
        {
            // currentCount is not used; the previous count is decremented by one.
            return new DefaultSummaryResult(this.PropertyName,
                    DataSourceSummaryOperand.Count, (int)previousResult.Value - 1);
        }
    }
}

using Infragistics.Portable.Runtime;
using System.Linq;

namespace Infragistics.Win.DataVisualization.DataSource
{
    /// <summary>
    /// Holds one summary outcome. PropertyName and Operand are fixed at construction, while Value,
    /// GroupKey and SummaryIndex can be reassigned.
    /// </summary>
    [DontHideAttribute]
    [DontObfuscateAttribute]
    [JsonAPIMarshalByValueAttribute]
    [JsonAPIWidgetAttribute("DataGridSummaryResult")]
    public class DefaultSummaryResult : ISummaryResult
    {
        object[] _groupKey;
        string _propertyName;
        object _value;
        DataSourceSummaryOperand _operand;
        int _summaryIndex;

        /// <summary>
        /// GroupKey stays null and SummaryIndex stays 0 until a caller sets them.
        /// </summary>
        public DefaultSummaryResult(
            string propertyName, DataSourceSummaryOperand operand, object value)
        {
            this._propertyName = propertyName;
            this._operand = operand;
            this._value = value;
        }

        /// <summary>
        /// Gets or sets the group key for the summary, if necessary.
        /// </summary>
        public object[] GroupKey
        {
            get { return this._groupKey; }
            set { this._groupKey = value; }
        }

        /// <summary>
        /// The property/field that this summary was computed for. This property is
        /// only useful if multiple properties on a given batch of data have had summaries
        /// computed at once.
        /// </summary>
        public string PropertyName { get { return this._propertyName; } }

        /// <summary>
        /// The name of the summary operation. This is one of the values from
        /// <see cref="DataSourceSummaryOperand"/>.
        /// </summary>
        public DataSourceSummaryOperand Operand { get { return this._operand; } }

        /// <summary>
        /// The result of executing the summary operation. This value is serializable
        /// as per the rules of <see cref="IODataOperation.Summaries"/>.
        /// </summary>
        [JsonAPIPrimitiveValueAttribute]
        public object Value { get { return this._value; } set { _value = value; } }

        /// <summary>
        /// The index of the summary in the collection of summaries that were requested. This is only relevant
        /// to <see cref="IODataOperation.Summaries"/> at the moment.
        /// </summary>
        public int SummaryIndex { get { return _summaryIndex; } set { _summaryIndex = value; } }

    }
}

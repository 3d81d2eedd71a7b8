using Infragistics.Portable.Runtime;
namespace Infragistics.Win.DataVisualization.DataSource
{
    /// <summary>
    /// A filter expression for representing a literal value.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class LiteralFilterExpression : FilterExpression, ILiteralFilterExpression, IFilterExpression
    {
        private object _literalValue;
        /// <summary>
        /// LeaveUnquoted is only stored. Evaluation returns the same value either way.
        /// </summary>
        private bool _leaveUnquoted;

        /// <summary>
        /// Initializes a new instance of the <see cref="LiteralFilterExpression"/> class.
        /// </summary>
        public LiteralFilterExpression()
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="LiteralFilterExpression"/> class with the specified literal object value.
        /// </summary>
        /// <param name="literalValue">The literal value</param>
        public LiteralFilterExpression(object literalValue)
        {
            // The value is stored as given; null makes IsNull true.
            _literalValue = literalValue;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="LiteralFilterExpression"/> class with the specified string literal and a leave unquoted value.
        /// </summary>
        /// <param name="stringLiteral">The literal value used to represent a string.</param>
        /// <param name="leaveUnquoted">True if the string should be left as-is, if false, the value will be quoted.</param>
        public LiteralFilterExpression(string stringLiteral, bool leaveUnquoted)
        {
            // Typed as string so that a string literal can carry LeaveUnquoted. The object
            // constructor leaves it false.
            _literalValue = stringLiteral;
            _leaveUnquoted = leaveUnquoted;
        }
        /// <summary>
        /// Gets a value indicating the precedence of the expression.
        /// </summary>
        /// <remarks>
        /// <para class="note"><b>Note:</b> a lower value returned indicates a higher precedence</para>
        /// </remarks>
        public override int Precedence
        {
            get
            {
                return 99;
            }
        }
        /// <summary>
        /// Returns true since this expression is a literal.
        /// </summary>
        public override bool IsLiteral
        {
            get { return true; }
        }
        /// <summary>
        /// Returns true if this literal is null.
        /// </summary>
        public override bool IsNull
        {
            get
            {
                return this.LiteralValue == null;
            }
        }
        /// <summary>
        /// Gets or sets the literal value.
        /// </summary>
        [JsonAPIPrimitiveValue]
        public object LiteralValue
        {
            get
            {
                return _literalValue;
            }
            set
            {
                _literalValue = value;
            }
        }
        /// <summary>
        /// If true, and this is a string literal the string will be left unquoted.
        /// </summary>
        public bool LeaveUnquoted
        {
            get
            {
                return _leaveUnquoted;
            }
            set
            {
                _leaveUnquoted = value;
            }
        }

        /// <summary>
        /// returns true if the literal value is a boolean value.
        /// </summary>
        protected override bool ResolveHasBooleanReturn()
        {
            // Only a boxed bool counts, so the string "true" is not boolean.
            return this.LiteralValue is bool;
        }

        /// <summary>
        /// Evaluates the expression on the specified item
        /// </summary>
        /// <param name="item">A data item to use to evaluate.</param>
        /// <param name="dataProvider">The data provider</param>
        /// <param name="schema">The schema</param>
        /// <returns>The resulting object from the filter expression.</returns>        
        public override object Evaluate(object item, IDataSourceDataProvider dataProvider, IDataSourceSchema schema)
        {
            // Ignores the item, provider and schema, returning the same object for every record.
            return this.LiteralValue;
        }
    }
}

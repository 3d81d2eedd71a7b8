/*
 * Evaluates an operator node of a filter expression tree. Evaluate dispatches on Operator to an
 * arithmetic, comparison, logical or grouping path. Each path evaluates Left and then Right
 * against the same item, provider and schema and combines the results. The Left, Right and
 * Operator setters call UpdateBooleanReturn and set the HasLeft and HasRight flags. Constructors
 * that assign the fields directly skip this, while constructors that go through PropertyName or
 * Value pass through the setters. PropertyName and Value are shortcuts that build or read a
 * property reference on the left and a literal on the right.
 */
using System;
using Infragistics.Portable.Runtime;
namespace Infragistics.Win.DataVisualization.DataSource
{
    /// <summary>
    /// A filter expression for representing operation filters.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class OperationFilterExpression : FilterExpression, IOperationFilterExpression, IFilterExpression
    {
        private IFilterExpression _left;
        /// <summary>
        /// This flag is set only by the Left setter and is never cleared. An instance built with a
        /// left operand passed to the constructor reports HasLeft false, and setting Left to null
        /// still reports true.
        /// </summary>
        private bool _hasLeft;
        private IFilterExpression _right;
        /// <summary>
        /// Like the left flag, this is set only by the Right setter, which Value also uses.
        /// </summary>
        private bool _hasRight;
        /// <summary>
        /// The default is None. Evaluate treats None as Equal, while HasOperator reports it as
        /// unset.
        /// </summary>
        private FilterExpressionOperatorType _operator;
        /// <summary>
        /// Initializes a new instance of the <see cref="OperationFilterExpression"/> class.
        /// </summary>
        public OperationFilterExpression()
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="OperationFilterExpression"/> class with the specified left and right expressions along with the operator between the expressions.
        /// </summary>
        /// <param name="left">The left expression.</param>
        /// <param name="op">The operator.</param>
        /// <param name="right">The right expression.</param>
        public OperationFilterExpression(IFilterExpression left, FilterExpressionOperatorType op, IFilterExpression right)
        {
            // All three fields are assigned directly, so HasLeft and HasRight stay false and
            // UpdateBooleanReturn is not called.
            _left = left;
            _operator = op;
            _right = right;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="OperationFilterExpression"/> class with a property name, operator, and a right side expression
        /// </summary>
        /// <param name="propertyName">A property name that will create a property reference on the left side.</param>
        /// <param name="op">The operator.</param>
        /// <param name="right">The right expression.</param>
        public OperationFilterExpression(string propertyName, FilterExpressionOperatorType op, IFilterExpression right)
        {
            // This goes through the Left setter, so HasLeft becomes true and the boolean-return
            // state is refreshed.
            this.PropertyName = propertyName;
            _operator = op;
            _right = right;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="OperationFilterExpression"/> class.
        /// </summary>
        /// <param name="left">The left expression.</param>
        /// <param name="op">The operator.</param>
        /// <param name="value">The value that will be quoted into a LiteralFilterExpression.</param>
        public OperationFilterExpression(IFilterExpression left, FilterExpressionOperatorType op, object value)
        {
            _left = left;
            _operator = op;
            // Value wraps the object in a literal, or a null literal, and assigns it through
            // Right, so HasRight becomes true.
            this.Value = value;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="OperationFilterExpression"/> class with a property name, operator, and a right side expression
        /// </summary>
        /// <param name="propertyName">A property name that will create a property reference on the left side.</param>
        /// <param name="op">The operator.</param>
        /// <param name="value">The value that will be quoted into a LiteralFilterExpression on the right.</param>
        public OperationFilterExpression(string propertyName, FilterExpressionOperatorType op, object value)
        {
            this.PropertyName = propertyName;
            _operator = op;
            this.Value = value;
        }
        /// <summary>
        /// Returns true that this expression is an operation.
        /// </summary>
        public override bool IsOperation
        {
            get { return true; }
        }
        /// <summary>
        /// Returns true if the operation will evaluate to a boolean value.
        /// </summary>
        protected override bool ResolveHasBooleanReturn()
        {
            return this.IsBooleanOperation;
        }
        /// <summary>
        /// Returns true if the operation is a comparison operator, and will evaluate to a boolean value.
        /// </summary>
        public bool IsComparisonOperation
        {
            get
            {
                // None is included because Evaluate routes None to EvaluateComparison as an
                // equality test.
                switch (this.Operator)
                {
                    case FilterExpressionOperatorType.None:
                    case FilterExpressionOperatorType.Equal:
                    case FilterExpressionOperatorType.NotEqual:
                    case FilterExpressionOperatorType.GreaterThan:
                    case FilterExpressionOperatorType.GreaterThanOrEqual:
                    case FilterExpressionOperatorType.LessThan:
                    case FilterExpressionOperatorType.LessThanOrEqual:
                        return true;
                }
                return false;
            }
        }
        /// <summary>
        /// Gets or sets the name of the property on the left side of the operator.
        /// </summary>
        public string PropertyName
        {
            set
            {
                // A new property reference replaces whatever left operand was there.
                this.Left = FilterExpression.Property(value);
            }
            get
            {
                // The result is null when the left side is missing or is any other kind of
                // expression, such as a function or literal.
                if (_left == null || !_left.IsPropertyReference)
                    return null;
                return ((PropertyReferenceFilterExpression)_left).PropertyReference;
            }
        }
        /// <summary>
        /// Returns true if the left hand side of the operator is a property reference.
        /// </summary>
        public bool HasPropertyName
        {
            get
            {
                return _left != null && _left.IsPropertyReference;
            }
        }
        /// <summary>
        /// Gets or sets the value on the right side of the operator.
        /// </summary>
        public object Value
        {
            set
            {
                // A null value is stored as a null literal, so HasValue is true even for null; the
                // getter maps it back to null.
                if (value == null)
                    this.Right = FilterExpression.NullLiteral();
                else
                    this.Right = FilterExpression.Literal(value);
            }
            get
            {
                if (_right == null)
                    return null;
                // An unset right side, a null literal and a non-literal right expression such as a
                // property reference all read as null. Value alone cannot tell them apart, but
                // HasValue or Right can.
                if (_right.IsNull)
                    return null;
                if (!_right.IsLiteral)
                    return null;
                return ((LiteralFilterExpression)_right).LiteralValue;
            }
        }
        /// <summary>
        /// Returns true if the right inner filter expression has been set.
        /// </summary>
        public bool HasValue
        {
            get
            {
                // This is true even when Right holds a null literal, and unlike HasRight it is
                // also true after the constructor that assigns the field directly.
                return _right != null;
            }
        }
        /// <summary>
        /// Gets or sets the filter expression on the left hand side of the operator.
        /// </summary>
        public IFilterExpression Left
        {
            get
            {
                return _left;
            }
            set
            {
                // The flag is set even when the value is null, and the base class recomputes the
                // boolean-return state.
                _left = value;
                _hasLeft = true;
                this.UpdateBooleanReturn();
            }
        }
        /// <summary>
        /// Returns true if the filter expression on the left hand side of the operator has been set.
        /// </summary>
        public bool HasLeft
        {
            get { return _hasLeft; }
        }
        /// <summary>
        /// Gets or sets the filter expression on the right hand side of the operator.
        /// </summary>
        public IFilterExpression Right
        {
            set
            {
                // Setting Right to null still marks HasRight as true.
                _right = value;
                _hasRight = true;
                this.UpdateBooleanReturn();
            }
            get
            {
                return _right;
            }
        }
        /// <summary>
        /// Returns true if the fitler expression on the right hand side of the operator has been set.
        /// </summary>
        public bool HasRight
        {
            get { return _hasRight; }
        }
        /// <summary>
        /// Gets or sets the operator.
        /// </summary>
        public FilterExpressionOperatorType Operator
        {
            set
            {
                _operator = value;
                // Whether this expression returns a boolean depends on the operator, so the base
                // class recomputes it on every change.
                this.UpdateBooleanReturn();
            }
            get
            {
                return _operator;
            }
        }
        /// <summary>
        /// Returns true if the operator has been set.
        /// </summary>
        public bool HasOperator
        {
            get
            {
                // The operator value is tested, not a flag, so explicitly setting None reads as
                // unset.
                return _operator != FilterExpressionOperatorType.None;
            }
        }
        /// <summary>
        /// Returns true if the operation is a boolean operation.
        /// </summary>
        protected bool IsBooleanOperation
        {
            get
            {
                // Arithmetic, Grouping and None give false here, even though Evaluate compares
                // with equality for None.
                switch (this.Operator)
                {
                    case FilterExpressionOperatorType.Equal:
                    case FilterExpressionOperatorType.NotEqual:
                    case FilterExpressionOperatorType.GreaterThan:
                    case FilterExpressionOperatorType.GreaterThanOrEqual:
                    case FilterExpressionOperatorType.LessThan:
                    case FilterExpressionOperatorType.LessThanOrEqual:
                    case FilterExpressionOperatorType.And:
                    case FilterExpressionOperatorType.Or:
                    case FilterExpressionOperatorType.Not:
                        return true;
                }
                return false;
            }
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
                // Lower numbers bind tighter. Grouping is 0, Not is 4, the arithmetic operators
                // are 6 to 10, the relational operators are 11 to 14, Equal and NotEqual are 16
                // and 17, And is 18 and Or is 19. Each operator gets a distinct value, so Multiply
                // binds tighter than Divide and Add binds tighter than Subtract. None and unlisted
                // operators get 99, the same as literals and property references.
                switch (this.Operator)
                {
                    case FilterExpressionOperatorType.Grouping:
                        return 0;
                    case FilterExpressionOperatorType.Not:
                        return 4;
                    case FilterExpressionOperatorType.Multiply:
                        return 6;
                    case FilterExpressionOperatorType.Divide:
                        return 7;
                    case FilterExpressionOperatorType.Modulo:
                        return 8;
                    case FilterExpressionOperatorType.Add:
                        return 9;
                    case FilterExpressionOperatorType.Subtract:
                        return 10;
                    case FilterExpressionOperatorType.LessThan:
                        return 11;
                    case FilterExpressionOperatorType.GreaterThan:
                        return 12;
                    case FilterExpressionOperatorType.LessThanOrEqual:
                        return 13;
                    case FilterExpressionOperatorType.GreaterThanOrEqual:
                        return 14;
                    case FilterExpressionOperatorType.Equal:
                        return 16;
                    case FilterExpressionOperatorType.NotEqual:
                        return 17;
                    case FilterExpressionOperatorType.And:
                        return 18;
                    case FilterExpressionOperatorType.Or:
                        return 19;
                    case FilterExpressionOperatorType.None:
                        return 99;
                }
                return 99;
            }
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
            // None falls into the comparison group and is evaluated as Equal.
            switch (this.Operator)
            {
                case FilterExpressionOperatorType.Add:
                case FilterExpressionOperatorType.Subtract:
                case FilterExpressionOperatorType.Multiply:
                case FilterExpressionOperatorType.Divide:
                case FilterExpressionOperatorType.Modulo:
                    return this.EvaluateArithmetic(item, dataProvider, schema);
                case FilterExpressionOperatorType.None:
                case FilterExpressionOperatorType.Equal:
                case FilterExpressionOperatorType.NotEqual:
                case FilterExpressionOperatorType.GreaterThan:
                case FilterExpressionOperatorType.GreaterThanOrEqual:
                case FilterExpressionOperatorType.LessThan:
                case FilterExpressionOperatorType.LessThanOrEqual:
                    return this.EvaluateComparison(item, dataProvider, schema);
                case FilterExpressionOperatorType.And:
                case FilterExpressionOperatorType.Or:
                case FilterExpressionOperatorType.Not:
                    return this.EvaluateLogical(item, dataProvider, schema);
                case FilterExpressionOperatorType.Grouping:
                    // Grouping evaluates only one side, preferring Left, and returns its result
                    // unchanged. With both sides null it yields null.
                    if (this.Left != null)
                        return this.Left.Evaluate(item, dataProvider, schema);
                    else if (this.Right != null)
                        return this.Right.Evaluate(item, dataProvider, schema);
                    return null;
                default:
                    // Any operator value not listed above throws.
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// This builds a sign value like CompareTo of left against right: negative, zero or
        /// positive. The switch at the end then maps that sign to the operator's boolean. Both
        /// sides are always evaluated, even if one is null.
        /// </summary>
        private object EvaluateComparison(object item, IDataSourceDataProvider dataProvider, IDataSourceSchema schema)
        {
            object lval = null;
            object rval = null;
            int val = -1;
            if (this.Left != null)
                lval = this.Left.Evaluate(item, dataProvider, schema);
            if (this.Right != null)
                rval = this.Right.Evaluate(item, dataProvider, schema);
            // Two nulls count as equal, so null == null gives true and null < null gives false.
            if (lval == null && rval == null)
                val = 0;
            IComparable lComparable = null;
            IComparable rComparable = null;
            if (lval is IComparable)
                lComparable = (IComparable)lval;
            if (rval is IComparable)
                rComparable = (IComparable)rval;
            // NaN on either side makes every comparison false, including NotEqual, before any
            // CompareTo runs. Example: NaN != 1.0 gives false.
            if ((lval is float && float.IsNaN((float)lval)) || (rval is float && float.IsNaN((float)rval)) ||
                (lval is double && double.IsNaN((double)lval)) || (rval is double && double.IsNaN((double)rval)))
                return false;
            // Built-in comparables require matching types. An int compared with a long or double
            // value throws ArgumentException from Int32.CompareTo.
            if (lComparable != null)
            {
                // Against null, CompareTo normally returns a positive value. A zero result is
                // forced to -1, so a comparable value never equals null. Example: 5 == null gives
                // CompareTo(null) = 1, so Equal is false and GreaterThan is true.
                if (rval == null)
                {
                    val = lComparable.CompareTo(null);
                    if (val == 0)
                        val = -1;
                }
                else
                    val = lComparable.CompareTo(rval);
            }
            else if (rComparable != null)
            {
                // The left side is null and the right side is comparable. If the right side ranks
                // above null, the sign becomes -1, so null ranks below it. Example: null < 5 is
                // true. A zero result from CompareTo(null) yields 1.
                if (lval == null)
                {
                    int tval = rComparable.CompareTo(null);
                    if (tval == 0)
                        val = 1;
                    else
                    {
                        val = 1;
                        if (tval > 0)
                            val = -1;
                    }
                }
                else
                {
                    // The right side is compared against the left, so the sign is reversed to keep
                    // left-versus-right meaning. A positive tval gives -1 and a negative tval
                    // gives 1.
                    int tval = rComparable.CompareTo(lval);
                    val = 1;
                    if (tval == 0)
                        val = 0;
                    if (tval > 0)
                        val = -1;
                }
            }
            else
            {
                // not comparable, so convert to a string and compare that
                string lstr = null;
                // This fallback runs only when neither value implements IComparable. It compares
                // the ToString text with the culture-sensitive string.CompareTo, and a null side
                // sorts before any text.
                string rstr = null;
                if (lval != null)
                    lstr = lval.ToString();
                if (rval != null)
                    rstr = rval.ToString();


                if (lstr != null)
                {
                    if (rstr == null)
                        val = 1;
                    else
                        val = lstr.CompareTo(rstr);
                }
                else if (rstr != null)
                {
                    val = -1;
                }
                else
                    val = 0;
            }
            // Example: with val = -1, LessThan, LessThanOrEqual and NotEqual give true, and the
            // other operators give false.
            switch (this.Operator)
            {
                case FilterExpressionOperatorType.None:
                case FilterExpressionOperatorType.Equal:
                    return val == 0;

                case FilterExpressionOperatorType.GreaterThan:
                    return val > 0;

                case FilterExpressionOperatorType.GreaterThanOrEqual:
                    return val >= 0;


                case FilterExpressionOperatorType.LessThan:
                    return val < 0;

                case FilterExpressionOperatorType.LessThanOrEqual:
                    return val <= 0;

                case FilterExpressionOperatorType.NotEqual:
                    return val != 0;
            }
            throw new InvalidOperationException();
        }

        /// <summary>
        /// Both sides are evaluated before combining, so And and Or do not skip the second operand.
        /// Two nulls give false for every operator, including Not. A single null side counts as
        /// false. A non-null value that is not a bool throws InvalidCastException at the casts
        /// below.
        /// </summary>
        private object EvaluateLogical(object item, IDataSourceDataProvider dataProvider, IDataSourceSchema schema)
        {
            object lval = null;
            object rval = null;
            if (this.Left != null)
                lval = this.Left.Evaluate(item, dataProvider, schema);
            if (this.Right != null)
                rval = this.Right.Evaluate(item, dataProvider, schema);
            if (rval == null && lval == null)
                return false;
            if (rval == null)
                rval = false;
            if (lval == null)
                lval = false;
            switch (this.Operator)
            {
                case FilterExpressionOperatorType.And:
                    return (bool)lval && (bool)rval;
                case FilterExpressionOperatorType.Not:
                    // Not uses Left when it exists and otherwise Right, so a right operand is
                    // ignored when Left is set. Example: Not with Left null and Right true gives
                    // false.
                    if (this.Left == null)
                        return !(bool)rval;
                    return !(bool)lval;
                case FilterExpressionOperatorType.Or:
                    return (bool)lval || (bool)rval;
            }
            return false;
        }

        /// <summary>
        /// A null on one side returns the other value unchanged: 5 + null gives 5, and null - 3
        /// gives 3. Two nulls give null. Types are then tried in the order decimal, double, float,
        /// long, int, short, byte. The first type either side matches converts both sides through
        /// Convert, and every operator returns inside that block. Example: the int 7 plus the
        /// double 0.5 gives the double 7.5, and 7 / 2 as ints gives 3.
        /// </summary>
        private object EvaluateArithmetic(object item, IDataSourceDataProvider dataProvider, IDataSourceSchema schema)
        {
            object lval = null;
            object rval = null;
            if (this.Left != null)
                lval = this.Left.Evaluate(item, dataProvider, schema);
            if (this.Right != null)
                rval = this.Right.Evaluate(item, dataProvider, schema);
            if (lval == null)
                return rval;
            if (rval == null)
                return lval;
            // Decimal wins over every other type, so a double paired with a decimal is converted
            // to decimal. A double that is NaN or too large throws OverflowException there. A
            // decimal divided by zero throws DivideByZeroException.
            if (lval is decimal || rval is decimal)
            {
                lval = Convert.ToDecimal(lval);
                rval = Convert.ToDecimal(rval);
                switch (this.Operator)
                {
                    case FilterExpressionOperatorType.Add:
                        return (decimal)lval + (decimal)rval;
                    case FilterExpressionOperatorType.Divide:
                        return (decimal)lval / (decimal)rval;
                    case FilterExpressionOperatorType.Modulo:
                        return (decimal)lval % (decimal)rval;
                    case FilterExpressionOperatorType.Multiply:
                        return (decimal)lval * (decimal)rval;
                    case FilterExpressionOperatorType.Subtract:
                        return (decimal)lval - (decimal)rval;
                }
            }
            if (lval is double || rval is double)
            {
                lval = Convert.ToDouble(lval);
                rval = Convert.ToDouble(rval);
                switch (this.Operator)
                {
                    case FilterExpressionOperatorType.Add:
                        return (double)lval + (double)rval;
                    case FilterExpressionOperatorType.Divide:
                        // Double division by zero yields Infinity or NaN instead of throwing.
                        return (double)lval / (double)rval;
                    case FilterExpressionOperatorType.Modulo:
                        return (double)lval % (double)rval;
                    case FilterExpressionOperatorType.Multiply:
                        return (double)lval * (double)rval;
                    case FilterExpressionOperatorType.Subtract:
                        return (double)lval - (double)rval;
                }
            }
            if (lval is float || rval is float)
            {
                lval = Convert.ToSingle(lval);
                rval = Convert.ToSingle(rval);
                switch (this.Operator)
                {
                    case FilterExpressionOperatorType.Add:
                        return (float)lval + (float)rval;
                    case FilterExpressionOperatorType.Divide:
                        return (float)lval / (float)rval;
                    case FilterExpressionOperatorType.Modulo:
                        return (float)lval % (float)rval;
                    case FilterExpressionOperatorType.Multiply:
                        return (float)lval * (float)rval;
                    case FilterExpressionOperatorType.Subtract:
                        return (float)lval - (float)rval;
                }
            }
            if (lval is long || rval is long)
            {
                lval = Convert.ToInt64(lval);
                rval = Convert.ToInt64(rval);
                switch (this.Operator)
                {
                    case FilterExpressionOperatorType.Add:
                        return (long)lval + (long)rval;
                    case FilterExpressionOperatorType.Divide:
                        // Long and int division or modulo by zero throws DivideByZeroException.
                        return (long)lval / (long)rval;
                    case FilterExpressionOperatorType.Modulo:
                        return (long)lval % (long)rval;
                    case FilterExpressionOperatorType.Multiply:
                        return (long)lval * (long)rval;
                    case FilterExpressionOperatorType.Subtract:
                        return (long)lval - (long)rval;
                }
            }
            if (lval is int || rval is int)
            {
                lval = Convert.ToInt32(lval);
                rval = Convert.ToInt32(rval);
                switch (this.Operator)
                {
                    case FilterExpressionOperatorType.Add:
                        return (int)lval + (int)rval;
                    case FilterExpressionOperatorType.Divide:
                        return (int)lval / (int)rval;
                    case FilterExpressionOperatorType.Modulo:
                        return (int)lval % (int)rval;
                    case FilterExpressionOperatorType.Multiply:
                        return (int)lval * (int)rval;
                    case FilterExpressionOperatorType.Subtract:
                        return (int)lval - (int)rval;
                }
            }
            // Arithmetic on short operands promotes to int, so this block returns a boxed int, not
            // a short.
            if (lval is short || rval is short)
            {
                lval = Convert.ToInt16(lval);
                rval = Convert.ToInt16(rval);
                switch (this.Operator)
                {
                    case FilterExpressionOperatorType.Add:
                        return (short)lval + (short)rval;
                    case FilterExpressionOperatorType.Divide:
                        return (short)lval / (short)rval;
                    case FilterExpressionOperatorType.Modulo:
                        return (short)lval % (short)rval;
                    case FilterExpressionOperatorType.Multiply:
                        return (short)lval * (short)rval;
                    case FilterExpressionOperatorType.Subtract:
                        return (short)lval - (short)rval;
                }
            }
            if (lval is byte || rval is byte)
            {
                lval = Convert.ToByte(lval);
                rval = Convert.ToByte(rval);
                switch (this.Operator)
                {
                    case FilterExpressionOperatorType.Add:
                        // Byte operands also promote to int, so (byte)200 + (byte)100 gives the
                        // int 300 with no wrap-around.
                        return (byte)lval + (byte)rval;
                    case FilterExpressionOperatorType.Divide:
                        return (byte)lval / (byte)rval;
                    case FilterExpressionOperatorType.Modulo:
                        return (byte)lval % (byte)rval;
                    case FilterExpressionOperatorType.Multiply:
                        return (byte)lval * (byte)rval;
                    case FilterExpressionOperatorType.Subtract:
                        return (byte)lval - (byte)rval;
                }
            }
            // Operands with no numeric type listed above, such as a string or a DateTime, throw
            // NotImplementedException.
            throw new NotImplementedException();
        }


    }
}

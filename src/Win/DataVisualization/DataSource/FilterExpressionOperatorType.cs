using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization.DataSource
{
	/// <summary>
	/// The operator of an operation filter expression.
	/// </summary>
	[DontHide]
	[TSWidget]
	public enum FilterExpressionOperatorType
	{
		/// <summary>
		/// No operator.
		/// </summary>
		None,
		/// <summary>
		/// The left value equals the right value.
		/// </summary>
		Equal,
		/// <summary>
		/// The left value does not equal the right value.
		/// </summary>
		NotEqual,
		/// <summary>
		/// The left value is greater than the right value.
		/// </summary>
		GreaterThan,
		/// <summary>
		/// The left value is greater than or equal to the right value.
		/// </summary>
		GreaterThanOrEqual,
		/// <summary>
		/// The left value is less than the right value.
		/// </summary>
		LessThan,
		/// <summary>
		/// The left value is less than or equal to the right value.
		/// </summary>
		LessThanOrEqual,
		/// <summary>
		/// Both operands are true.
		/// </summary>
		And,
		/// <summary>
		/// Either operand is true.
		/// </summary>
		Or,
		/// <summary>
		/// The operand is false.
		/// </summary>
		Not,
		/// <summary>
		/// The sum of the operands.
		/// </summary>
		Add,
		/// <summary>
		/// The difference of the operands.
		/// </summary>
		Subtract,
		/// <summary>
		/// The product of the operands.
		/// </summary>
		Multiply,
		/// <summary>
		/// The quotient of the operands.
		/// </summary>
		Divide,
		/// <summary>
		/// The remainder of dividing the operands.
		/// </summary>
		Modulo,
		/// <summary>
		/// The operand is grouped as one expression.
		/// </summary>
		Grouping
	}
}

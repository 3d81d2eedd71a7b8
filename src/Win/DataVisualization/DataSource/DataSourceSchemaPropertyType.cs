using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization.DataSource
{
	/// <summary>
	/// The type of a property in a data source schema.
	/// </summary>
	[DontHide]
	[TSWidget]
	public enum DataSourceSchemaPropertyType
	{
		/// <summary>
		/// A string value.
		/// </summary>
		StringValue,
		/// <summary>
		/// A 32-bit integer value.
		/// </summary>
		IntValue,
		/// <summary>
		/// A boolean value.
		/// </summary>
		BooleanValue,
		/// <summary>
		/// A 64-bit integer value.
		/// </summary>
		LongValue,
		/// <summary>
		/// A 16-bit integer value.
		/// </summary>
		ShortValue,
		/// <summary>
		/// A double-precision floating point value.
		/// </summary>
		DoubleValue,
		/// <summary>
		/// A decimal value.
		/// </summary>
		DecimalValue,
		/// <summary>
		/// A single-precision floating point value.
		/// </summary>
		SingleValue,
		/// <summary>
		/// A date and time value.
		/// </summary>
		DateTimeValue,
		/// <summary>
		/// A date and time value with an offset from UTC.
		/// </summary>
		DateTimeOffsetValue,
		/// <summary>
		/// A byte value.
		/// </summary>
		ByteValue,
		/// <summary>
		/// A value of any other type.
		/// </summary>
		ObjectValue
	}
}

using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization.DataSource
{
	/// <summary>
	/// The function of a function filter expression.
	/// </summary>
	[DontHide]
	[TSWidget]
	public enum FilterExpressionFunctionType
	{
		/// <summary>
		/// Whether a string contains another.
		/// </summary>
		Contains,
		/// <summary>
		/// Whether a string ends with another.
		/// </summary>
		EndsWith,
		/// <summary>
		/// Whether a string starts with another.
		/// </summary>
		StartsWith,
		/// <summary>
		/// The length of a string.
		/// </summary>
		Length,
		/// <summary>
		/// The position of a string within another.
		/// </summary>
		IndexOf,
		/// <summary>
		/// A string with one substring replaced by another.
		/// </summary>
		Replace,
		/// <summary>
		/// Part of a string.
		/// </summary>
		Substring,
		/// <summary>
		/// A string in lower case.
		/// </summary>
		ToLower,
		/// <summary>
		/// A string in upper case.
		/// </summary>
		ToUpper,
		/// <summary>
		/// A string without leading and trailing white space.
		/// </summary>
		Trim,
		/// <summary>
		/// Two strings joined.
		/// </summary>
		Concat,
		/// <summary>
		/// The day of a date.
		/// </summary>
		Day,
		/// <summary>
		/// The hour of a time.
		/// </summary>
		Hour,
		/// <summary>
		/// The minute of a time.
		/// </summary>
		Minute,
		/// <summary>
		/// The month of a date.
		/// </summary>
		Month,
		/// <summary>
		/// The second of a time.
		/// </summary>
		Second,
		/// <summary>
		/// The year of a date.
		/// </summary>
		Year,
		/// <summary>
		/// A number rounded to the nearest integer.
		/// </summary>
		Round,
		/// <summary>
		/// A number rounded down.
		/// </summary>
		Floor,
		/// <summary>
		/// A number rounded up.
		/// </summary>
		Ceiling,
		/// <summary>
		/// The date part of a date and time.
		/// </summary>
		Date,
		/// <summary>
		/// The time part of a date and time.
		/// </summary>
		Time,
		/// <summary>
		/// The current date and time.
		/// </summary>
		Now,
		/// <summary>
		/// Whether a value is of a type.
		/// </summary>
		IsOf,
		/// <summary>
		/// A value converted to a type.
		/// </summary>
		Cast
	}
}

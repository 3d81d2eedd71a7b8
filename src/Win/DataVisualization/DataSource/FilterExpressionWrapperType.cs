using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization.DataSource
{
	/// <summary>
	/// The kind of a date wrapper filter expression.
	/// </summary>
	[DontHide]
	[TSWidget]
	public enum FilterExpressionWrapperType
	{
		/// <summary>
		/// The date is today.
		/// </summary>
		Today,
		/// <summary>
		/// The date is tomorrow.
		/// </summary>
		Tomorrow,
		/// <summary>
		/// The date is yesterday.
		/// </summary>
		Yesterday,
		/// <summary>
		/// The date is in this week.
		/// </summary>
		ThisWeek,
		/// <summary>
		/// The date is in next week.
		/// </summary>
		NextWeek,
		/// <summary>
		/// The date is in last week.
		/// </summary>
		LastWeek,
		/// <summary>
		/// The date is in this month.
		/// </summary>
		ThisMonth,
		/// <summary>
		/// The date is in next month.
		/// </summary>
		NextMonth,
		/// <summary>
		/// The date is in last month.
		/// </summary>
		LastMonth,
		/// <summary>
		/// The date is in this year.
		/// </summary>
		ThisYear,
		/// <summary>
		/// The date is in next year.
		/// </summary>
		NextYear,
		/// <summary>
		/// The date is in last year.
		/// </summary>
		LastYear,
		/// <summary>
		/// The date is between the start of this year and today.
		/// </summary>
		YearToDate,
		/// <summary>
		/// The date is in this quarter.
		/// </summary>
		ThisQuarter,
		/// <summary>
		/// The date is in next quarter.
		/// </summary>
		NextQuarter,
		/// <summary>
		/// The date is in last quarter.
		/// </summary>
		LastQuarter,
		/// <summary>
		/// The date is in the first quarter of its year.
		/// </summary>
		Q1,
		/// <summary>
		/// The date is in the second quarter of its year.
		/// </summary>
		Q2,
		/// <summary>
		/// The date is in the third quarter of its year.
		/// </summary>
		Q3,
		/// <summary>
		/// The date is in the fourth quarter of its year.
		/// </summary>
		Q4
	}
}

using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Describes the strings that a calendar component shows.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class WebCalendarResourceStringsDescription : Description
	{
		#region Members
		private string _selectMonth;
		private string _selectYear;
		private string _selectDate;
		private string _selectRange;
		private string _selectedDate;
		private string _startDate;
		private string _endDate;
		private string _previousMonth;
		private string _nextMonth;
		private string _previousYear;
		private string _nextYear;
		private string _previousYears;
		private string _nextYears;
		private string _weekLabel;
		#endregion // Members

		#region Type
		/// <summary>
		/// Gets the type of description.
		/// </summary>
		public virtual string Type { get { return "WebCalendarResourceStrings"; } }
		#endregion //Type

		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="WebCalendarResourceStringsDescription"/> class.
		/// </summary>
		public WebCalendarResourceStringsDescription()
			: base() { }
		#endregion //Constructor

		#region Public Properties

		#region SelectMonth
		/// <summary>
		/// Gets or sets the select month string.
		/// </summary>
		[ClientName("selectMonth")]
		public string SelectMonth
		{
			get { return _selectMonth; }
			set
			{
				_selectMonth = value;
				MarkDirty("SelectMonth");
			}
		}
		#endregion // SelectMonth

		#region SelectYear
		/// <summary>
		/// Gets or sets the select year string.
		/// </summary>
		[ClientName("selectYear")]
		public string SelectYear
		{
			get { return _selectYear; }
			set
			{
				_selectYear = value;
				MarkDirty("SelectYear");
			}
		}
		#endregion // SelectYear

		#region SelectDate
		/// <summary>
		/// Gets or sets the select date string.
		/// </summary>
		[ClientName("selectDate")]
		public string SelectDate
		{
			get { return _selectDate; }
			set
			{
				_selectDate = value;
				MarkDirty("SelectDate");
			}
		}
		#endregion // SelectDate

		#region SelectRange
		/// <summary>
		/// Gets or sets the select range string.
		/// </summary>
		[ClientName("selectRange")]
		public string SelectRange
		{
			get { return _selectRange; }
			set
			{
				_selectRange = value;
				MarkDirty("SelectRange");
			}
		}
		#endregion // SelectRange

		#region SelectedDate
		/// <summary>
		/// Gets or sets the selected date string.
		/// </summary>
		[ClientName("selectedDate")]
		public string SelectedDate
		{
			get { return _selectedDate; }
			set
			{
				_selectedDate = value;
				MarkDirty("SelectedDate");
			}
		}
		#endregion // SelectedDate

		#region StartDate
		/// <summary>
		/// Gets or sets the start date string.
		/// </summary>
		[ClientName("startDate")]
		public string StartDate
		{
			get { return _startDate; }
			set
			{
				_startDate = value;
				MarkDirty("StartDate");
			}
		}
		#endregion // StartDate

		#region EndDate
		/// <summary>
		/// Gets or sets the end date string.
		/// </summary>
		[ClientName("endDate")]
		public string EndDate
		{
			get { return _endDate; }
			set
			{
				_endDate = value;
				MarkDirty("EndDate");
			}
		}
		#endregion // EndDate

		#region PreviousMonth
		/// <summary>
		/// Gets or sets the previous month string.
		/// </summary>
		[ClientName("previousMonth")]
		public string PreviousMonth
		{
			get { return _previousMonth; }
			set
			{
				_previousMonth = value;
				MarkDirty("PreviousMonth");
			}
		}
		#endregion // PreviousMonth

		#region NextMonth
		/// <summary>
		/// Gets or sets the next month string.
		/// </summary>
		[ClientName("nextMonth")]
		public string NextMonth
		{
			get { return _nextMonth; }
			set
			{
				_nextMonth = value;
				MarkDirty("NextMonth");
			}
		}
		#endregion // NextMonth

		#region PreviousYear
		/// <summary>
		/// Gets or sets the previous year string.
		/// </summary>
		[ClientName("previousYear")]
		public string PreviousYear
		{
			get { return _previousYear; }
			set
			{
				_previousYear = value;
				MarkDirty("PreviousYear");
			}
		}
		#endregion // PreviousYear

		#region NextYear
		/// <summary>
		/// Gets or sets the next year string.
		/// </summary>
		[ClientName("nextYear")]
		public string NextYear
		{
			get { return _nextYear; }
			set
			{
				_nextYear = value;
				MarkDirty("NextYear");
			}
		}
		#endregion // NextYear

		#region PreviousYears
		/// <summary>
		/// Gets or sets the previous years string.
		/// </summary>
		[ClientName("previousYears")]
		public string PreviousYears
		{
			get { return _previousYears; }
			set
			{
				_previousYears = value;
				MarkDirty("PreviousYears");
			}
		}
		#endregion // PreviousYears

		#region NextYears
		/// <summary>
		/// Gets or sets the next years string.
		/// </summary>
		[ClientName("nextYears")]
		public string NextYears
		{
			get { return _nextYears; }
			set
			{
				_nextYears = value;
				MarkDirty("NextYears");
			}
		}
		#endregion // NextYears

		#region WeekLabel
		/// <summary>
		/// Gets or sets the week label string.
		/// </summary>
		[ClientName("weekLabel")]
		public string WeekLabel
		{
			get { return _weekLabel; }
			set
			{
				_weekLabel = value;
				MarkDirty("WeekLabel");
			}
		}
		#endregion // WeekLabel
		#endregion //Public Properties
	}
}

using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Describes the shared part of the calendar components.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class WebCalendarBaseDescription : Description
	{
		#region Members
		private string _selection;
		private bool _showWeekNumbers;
		private string _weekStart;
		private string _locale;
		private DateRangeDescriptorDescription[] _disabledDates;
		private DateRangeDescriptorDescription[] _specialDates;
		#endregion // Members

		#region Type
		/// <summary>
		/// Gets the type of description.
		/// </summary>
		public virtual string Type { get { return "WebCalendarBase"; } }
		#endregion //Type

		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="WebCalendarBaseDescription"/> class.
		/// </summary>
		public WebCalendarBaseDescription()
			: base() { }
		#endregion //Constructor

		#region Public Properties

		#region Selection
		/// <summary>
		/// Gets or sets the selection mode, one of Single, Multiple or Range.
		/// </summary>
		[ClientName("selection")]
		public string Selection
		{
			get { return _selection; }
			set
			{
				_selection = value;
				MarkDirty("Selection");
			}
		}
		#endregion // Selection

		#region ShowWeekNumbers
		/// <summary>
		/// Gets or sets whether week numbers are shown.
		/// </summary>
		[ClientName("showWeekNumbers")]
		public bool ShowWeekNumbers
		{
			get { return _showWeekNumbers; }
			set
			{
				_showWeekNumbers = value;
				MarkDirty("ShowWeekNumbers");
			}
		}
		#endregion // ShowWeekNumbers

		#region WeekStart
		/// <summary>
		/// Gets or sets the first day of the week, from Sunday to Saturday.
		/// </summary>
		[ClientName("weekStart")]
		public string WeekStart
		{
			get { return _weekStart; }
			set
			{
				_weekStart = value;
				MarkDirty("WeekStart");
			}
		}
		#endregion // WeekStart

		#region Locale
		/// <summary>
		/// Gets or sets the locale used for the names of days and months.
		/// </summary>
		[ClientName("locale")]
		public string Locale
		{
			get { return _locale; }
			set
			{
				_locale = value;
				MarkDirty("Locale");
			}
		}
		#endregion // Locale

		#region DisabledDates
		/// <summary>
		/// Gets or sets the date ranges that cannot be selected.
		/// </summary>
		[ClientName("disabledDates")]
		public DateRangeDescriptorDescription[] DisabledDates
		{
			get { return _disabledDates; }
			set
			{
				_disabledDates = value;
				MarkDirty("DisabledDates");
			}
		}
		#endregion // DisabledDates

		#region SpecialDates
		/// <summary>
		/// Gets or sets the date ranges that are marked as special.
		/// </summary>
		[ClientName("specialDates")]
		public DateRangeDescriptorDescription[] SpecialDates
		{
			get { return _specialDates; }
			set
			{
				_specialDates = value;
				MarkDirty("SpecialDates");
			}
		}
		#endregion // SpecialDates
		#endregion //Public Properties
	}
}

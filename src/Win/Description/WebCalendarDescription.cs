using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Describes a calendar component.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class WebCalendarDescription : WebCalendarBaseDescription
	{
		#region Members
		private DateTime _value;
		private DateTime[] _values;
		private DateTime _activeDate;
		private bool _hideOutsideDays;
		private bool _hideHeader;
		private string _headerOrientation;
		private string _orientation;
		private double _visibleMonths;
		private string _activeView;
		private CalendarFormatOptionsDescription _formatOptions;
		private WebCalendarResourceStringsDescription _resourceStrings;
		private string _size;
		private string _changeRef;
		#endregion // Members

		#region Type
		/// <summary>
		/// Gets the type of description.
		/// </summary>
		public override string Type { get { return "WebCalendar"; } }
		#endregion //Type

		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="WebCalendarDescription"/> class.
		/// </summary>
		public WebCalendarDescription()
			: base() { }
		#endregion //Constructor

		#region Public Properties

		#region Value
		/// <summary>
		/// Gets or sets the selected date, in single selection.
		/// </summary>
		[ClientName("value")]
		public DateTime Value
		{
			get { return _value; }
			set
			{
				_value = value;
				MarkDirty("Value");
			}
		}
		#endregion // Value

		#region Values
		/// <summary>
		/// Gets or sets the selected dates, in multiple or range selection.
		/// </summary>
		[ClientName("values")]
		public DateTime[] Values
		{
			get { return _values; }
			set
			{
				_values = value;
				MarkDirty("Values");
			}
		}
		#endregion // Values

		#region ActiveDate
		/// <summary>
		/// Gets or sets the date that is shown and focused.
		/// </summary>
		[ClientName("activeDate")]
		public DateTime ActiveDate
		{
			get { return _activeDate; }
			set
			{
				_activeDate = value;
				MarkDirty("ActiveDate");
			}
		}
		#endregion // ActiveDate

		#region HideOutsideDays
		/// <summary>
		/// Gets or sets whether days of the adjacent months are hidden.
		/// </summary>
		[ClientName("hideOutsideDays")]
		public bool HideOutsideDays
		{
			get { return _hideOutsideDays; }
			set
			{
				_hideOutsideDays = value;
				MarkDirty("HideOutsideDays");
			}
		}
		#endregion // HideOutsideDays

		#region HideHeader
		/// <summary>
		/// Gets or sets whether the header is hidden.
		/// </summary>
		[ClientName("hideHeader")]
		public bool HideHeader
		{
			get { return _hideHeader; }
			set
			{
				_hideHeader = value;
				MarkDirty("HideHeader");
			}
		}
		#endregion // HideHeader

		#region HeaderOrientation
		/// <summary>
		/// Gets or sets the orientation of the header, Vertical or Horizontal.
		/// </summary>
		[ClientName("headerOrientation")]
		public string HeaderOrientation
		{
			get { return _headerOrientation; }
			set
			{
				_headerOrientation = value;
				MarkDirty("HeaderOrientation");
			}
		}
		#endregion // HeaderOrientation

		#region Orientation
		/// <summary>
		/// Gets or sets the orientation of the months shown, Vertical or Horizontal.
		/// </summary>
		[ClientName("orientation")]
		public string Orientation
		{
			get { return _orientation; }
			set
			{
				_orientation = value;
				MarkDirty("Orientation");
			}
		}
		#endregion // Orientation

		#region VisibleMonths
		/// <summary>
		/// Gets or sets the number of months shown.
		/// </summary>
		[ClientName("visibleMonths")]
		public double VisibleMonths
		{
			get { return _visibleMonths; }
			set
			{
				_visibleMonths = value;
				MarkDirty("VisibleMonths");
			}
		}
		#endregion // VisibleMonths

		#region ActiveView
		/// <summary>
		/// Gets or sets the active view, one of Days, Months or Years.
		/// </summary>
		[ClientName("activeView")]
		public string ActiveView
		{
			get { return _activeView; }
			set
			{
				_activeView = value;
				MarkDirty("ActiveView");
			}
		}
		#endregion // ActiveView

		#region FormatOptions
		/// <summary>
		/// Gets or sets the format options of the names of days and months.
		/// </summary>
		[ClientName("formatOptions")]
		public CalendarFormatOptionsDescription FormatOptions
		{
			get { return _formatOptions; }
			set
			{
				_formatOptions = value;
				MarkDirty("FormatOptions");
			}
		}
		#endregion // FormatOptions

		#region ResourceStrings
		/// <summary>
		/// Gets or sets the strings shown by the calendar.
		/// </summary>
		[ClientName("resourceStrings")]
		public WebCalendarResourceStringsDescription ResourceStrings
		{
			get { return _resourceStrings; }
			set
			{
				_resourceStrings = value;
				MarkDirty("ResourceStrings");
			}
		}
		#endregion // ResourceStrings

		#region Size
		/// <summary>
		/// Gets or sets the size of the component, one of Large, Small or Medium.
		/// </summary>
		[ClientName("size")]
		public string Size
		{
			get { return _size; }
			set
			{
				_size = value;
				MarkDirty("Size");
			}
		}
		#endregion // Size

		#region ChangeRef
		/// <summary>
		/// Gets or sets the name of the handler of the change event.
		/// </summary>
		[ClientName("changeRef")]
		public string ChangeRef
		{
			get { return _changeRef; }
			set
			{
				_changeRef = value;
				MarkDirty("ChangeRef");
			}
		}
		#endregion // ChangeRef
		#endregion //Public Properties
	}
}

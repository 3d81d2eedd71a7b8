using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Describes a date and time input component.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class WebDateTimeInputDescription : WebMaskInputBaseDescription
	{
		#region Members
		private string _inputFormat;
		private DateTime _value;
		private DateTime _minValue;
		private DateTime _maxValue;
		private string _displayFormat;
		private DatePartDeltasDescription _spinDelta;
		private bool _spinLoop;
		private string _locale;
		private string _changeRef;
		#endregion // Members

		#region Type
		/// <summary>
		/// Gets the type of description.
		/// </summary>
		public override string Type { get { return "WebDateTimeInput"; } }
		#endregion //Type

		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="WebDateTimeInputDescription"/> class.
		/// </summary>
		public WebDateTimeInputDescription()
			: base() { }
		#endregion //Constructor

		#region Public Properties

		#region InputFormat
		/// <summary>
		/// Gets or sets the format used while editing.
		/// </summary>
		[ClientName("inputFormat")]
		public string InputFormat
		{
			get { return _inputFormat; }
			set
			{
				_inputFormat = value;
				MarkDirty("InputFormat");
			}
		}
		#endregion // InputFormat

		#region Value
		/// <summary>
		/// Gets or sets the value of the input.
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

		#region MinValue
		/// <summary>
		/// Gets or sets the minimum value allowed.
		/// </summary>
		[ClientName("minValue")]
		public DateTime MinValue
		{
			get { return _minValue; }
			set
			{
				_minValue = value;
				MarkDirty("MinValue");
			}
		}
		#endregion // MinValue

		#region MaxValue
		/// <summary>
		/// Gets or sets the maximum value allowed.
		/// </summary>
		[ClientName("maxValue")]
		public DateTime MaxValue
		{
			get { return _maxValue; }
			set
			{
				_maxValue = value;
				MarkDirty("MaxValue");
			}
		}
		#endregion // MaxValue

		#region DisplayFormat
		/// <summary>
		/// Gets or sets the format used when the input is not focused.
		/// </summary>
		[ClientName("displayFormat")]
		public string DisplayFormat
		{
			get { return _displayFormat; }
			set
			{
				_displayFormat = value;
				MarkDirty("DisplayFormat");
			}
		}
		#endregion // DisplayFormat

		#region SpinDelta
		/// <summary>
		/// Gets or sets the amount by which each date part changes on spin.
		/// </summary>
		[ClientName("spinDelta")]
		public DatePartDeltasDescription SpinDelta
		{
			get { return _spinDelta; }
			set
			{
				_spinDelta = value;
				MarkDirty("SpinDelta");
			}
		}
		#endregion // SpinDelta

		#region SpinLoop
		/// <summary>
		/// Gets or sets whether spinning wraps around at the ends of a date part.
		/// </summary>
		[ClientName("spinLoop")]
		public bool SpinLoop
		{
			get { return _spinLoop; }
			set
			{
				_spinLoop = value;
				MarkDirty("SpinLoop");
			}
		}
		#endregion // SpinLoop

		#region Locale
		/// <summary>
		/// Gets or sets the locale used to format the value.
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

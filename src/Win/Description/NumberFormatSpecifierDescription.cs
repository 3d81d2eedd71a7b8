using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Describes a number format: the locale and the options that shape how numbers are written.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class NumberFormatSpecifierDescription : FormatSpecifierDescription
	{
		#region Members
		private string _locale;
		private string _compactDisplay;
		private string _currency;
		private string _currencyDisplay;
		private string _currencySign;
		private string _currencyCode;
		private string _localeMatcher;
		private string _notation;
		private string _numberingSystem;
		private string _signDisplay;
		private string _style;
		private string _unit;
		private string _unitDisplay;
		private bool _useGrouping;
		private int _minimumIntegerDigits;
		private int _minimumFractionDigits;
		private int _maximumFractionDigits;
		private int _minimumSignificantDigits;
		private int _maximumSignificantDigits;
		#endregion // Members

		#region Type
		/// <summary>
		/// Gets the type of description.
		/// </summary>
		public override string Type { get { return "NumberFormatSpecifier"; } }
		#endregion //Type

		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="NumberFormatSpecifierDescription"/> class.
		/// </summary>
		public NumberFormatSpecifierDescription()
			: base() { }
		#endregion //Constructor

		#region Public Properties

		#region Locale
		/// <summary>
		/// Gets or sets the locale used to format numbers.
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

		#region CompactDisplay
		/// <summary>
		/// Gets or sets the compact display form, used with the compact notation.
		/// </summary>
		[ClientName("compactDisplay")]
		public string CompactDisplay
		{
			get { return _compactDisplay; }
			set
			{
				_compactDisplay = value;
				MarkDirty("CompactDisplay");
			}
		}
		#endregion // CompactDisplay

		#region Currency
		/// <summary>
		/// Gets or sets the currency used for currency formatting.
		/// </summary>
		[ClientName("currency")]
		public string Currency
		{
			get { return _currency; }
			set
			{
				_currency = value;
				MarkDirty("Currency");
			}
		}
		#endregion // Currency

		#region CurrencyDisplay
		/// <summary>
		/// Gets or sets how the currency is shown, such as a symbol, code or name.
		/// </summary>
		[ClientName("currencyDisplay")]
		public string CurrencyDisplay
		{
			get { return _currencyDisplay; }
			set
			{
				_currencyDisplay = value;
				MarkDirty("CurrencyDisplay");
			}
		}
		#endregion // CurrencyDisplay

		#region CurrencySign
		/// <summary>
		/// Gets or sets the currency sign style, such as standard or accounting.
		/// </summary>
		[ClientName("currencySign")]
		public string CurrencySign
		{
			get { return _currencySign; }
			set
			{
				_currencySign = value;
				MarkDirty("CurrencySign");
			}
		}
		#endregion // CurrencySign

		#region CurrencyCode
		/// <summary>
		/// Gets or sets the ISO currency code.
		/// </summary>
		[ClientName("currencyCode")]
		public string CurrencyCode
		{
			get { return _currencyCode; }
			set
			{
				_currencyCode = value;
				MarkDirty("CurrencyCode");
			}
		}
		#endregion // CurrencyCode

		#region LocaleMatcher
		/// <summary>
		/// Gets or sets the locale matching algorithm.
		/// </summary>
		[ClientName("localeMatcher")]
		public string LocaleMatcher
		{
			get { return _localeMatcher; }
			set
			{
				_localeMatcher = value;
				MarkDirty("LocaleMatcher");
			}
		}
		#endregion // LocaleMatcher

		#region Notation
		/// <summary>
		/// Gets or sets the notation, such as standard, scientific, engineering or compact.
		/// </summary>
		[ClientName("notation")]
		public string Notation
		{
			get { return _notation; }
			set
			{
				_notation = value;
				MarkDirty("Notation");
			}
		}
		#endregion // Notation

		#region NumberingSystem
		/// <summary>
		/// Gets or sets the numbering system.
		/// </summary>
		[ClientName("numberingSystem")]
		public string NumberingSystem
		{
			get { return _numberingSystem; }
			set
			{
				_numberingSystem = value;
				MarkDirty("NumberingSystem");
			}
		}
		#endregion // NumberingSystem

		#region SignDisplay
		/// <summary>
		/// Gets or sets when the sign is shown.
		/// </summary>
		[ClientName("signDisplay")]
		public string SignDisplay
		{
			get { return _signDisplay; }
			set
			{
				_signDisplay = value;
				MarkDirty("SignDisplay");
			}
		}
		#endregion // SignDisplay

		#region Style
		/// <summary>
		/// Gets or sets the formatting style, such as decimal, currency, percent or unit.
		/// </summary>
		[ClientName("style")]
		public string Style
		{
			get { return _style; }
			set
			{
				_style = value;
				MarkDirty("Style");
			}
		}
		#endregion // Style

		#region Unit
		/// <summary>
		/// Gets or sets the unit used with the unit style.
		/// </summary>
		[ClientName("unit")]
		public string Unit
		{
			get { return _unit; }
			set
			{
				_unit = value;
				MarkDirty("Unit");
			}
		}
		#endregion // Unit

		#region UnitDisplay
		/// <summary>
		/// Gets or sets how the unit is shown.
		/// </summary>
		[ClientName("unitDisplay")]
		public string UnitDisplay
		{
			get { return _unitDisplay; }
			set
			{
				_unitDisplay = value;
				MarkDirty("UnitDisplay");
			}
		}
		#endregion // UnitDisplay

		#region UseGrouping
		/// <summary>
		/// Gets or sets whether grouping separators are used.
		/// </summary>
		[ClientName("useGrouping")]
		public bool UseGrouping
		{
			get { return _useGrouping; }
			set
			{
				_useGrouping = value;
				MarkDirty("UseGrouping");
			}
		}
		#endregion // UseGrouping

		#region MinimumIntegerDigits
		/// <summary>
		/// Gets or sets the minimum number of integer digits.
		/// </summary>
		[ClientName("minimumIntegerDigits")]
		public int MinimumIntegerDigits
		{
			get { return _minimumIntegerDigits; }
			set
			{
				_minimumIntegerDigits = value;
				MarkDirty("MinimumIntegerDigits");
			}
		}
		#endregion // MinimumIntegerDigits

		#region MinimumFractionDigits
		/// <summary>
		/// Gets or sets the minimum number of fraction digits.
		/// </summary>
		[ClientName("minimumFractionDigits")]
		public int MinimumFractionDigits
		{
			get { return _minimumFractionDigits; }
			set
			{
				_minimumFractionDigits = value;
				MarkDirty("MinimumFractionDigits");
			}
		}
		#endregion // MinimumFractionDigits

		#region MaximumFractionDigits
		/// <summary>
		/// Gets or sets the maximum number of fraction digits.
		/// </summary>
		[ClientName("maximumFractionDigits")]
		public int MaximumFractionDigits
		{
			get { return _maximumFractionDigits; }
			set
			{
				_maximumFractionDigits = value;
				MarkDirty("MaximumFractionDigits");
			}
		}
		#endregion // MaximumFractionDigits

		#region MinimumSignificantDigits
		/// <summary>
		/// Gets or sets the minimum number of significant digits.
		/// </summary>
		[ClientName("minimumSignificantDigits")]
		public int MinimumSignificantDigits
		{
			get { return _minimumSignificantDigits; }
			set
			{
				_minimumSignificantDigits = value;
				MarkDirty("MinimumSignificantDigits");
			}
		}
		#endregion // MinimumSignificantDigits

		#region MaximumSignificantDigits
		/// <summary>
		/// Gets or sets the maximum number of significant digits.
		/// </summary>
		[ClientName("maximumSignificantDigits")]
		public int MaximumSignificantDigits
		{
			get { return _maximumSignificantDigits; }
			set
			{
				_maximumSignificantDigits = value;
				MarkDirty("MaximumSignificantDigits");
			}
		}
		#endregion // MaximumSignificantDigits
		#endregion //Public Properties
	}
}

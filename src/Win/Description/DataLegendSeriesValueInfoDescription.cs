/*
 * Data holder of numbers, strings and flags, built as a Description subclass. Every property pairs
 * a private backing field with a setter that stores the value and then calls MarkDirty with the
 * property name. Each property also carries a ClientName attribute giving that name in lower camel
 * case. The class computes nothing itself; Type returns a fixed name, and all state lives in the
 * private fields.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[DontObfuscate]
	[DontHide]
	public class DataLegendSeriesValueInfoDescription : Description
	{
		/// <summary>
		/// The fields keep the C# defaults until a setter runs: 0 for Value, Index and both
		/// fraction counts, null for every string, and false for every flag.
		/// </summary>
		private double _value;
		private string _valueNegativePrefix;
		private string _valueNegativeSuffix;
		private string _valuePositivePrefix;
		private string _valuePositiveSuffix;
		private string _formatWithSeriesColor;
		private int _formatMinFractions;
		private int _formatMaxFractions;
		private bool _formatUsePositiveColor;
		private bool _formatUseNegativeColor;
		private bool _formatAllowCurrency;
		private bool _formatAllowPercent;
		private bool _formatAllowDecimal;
		private bool _formatAllowInteger;
		private bool _formatAllowAbbreviation;
		private string _valueType;
		private int _index;
		private bool _isExcludeByDefault;
		private bool _allowUnits;
		private bool _allowLabels;
		private string _memberPath;
		private string _memberLabel;
		private string _memberSymbol;
		private string _memberUnit;

		/// <summary>
		/// Returns the same fixed name for every instance; because it is virtual, a subclass may
		/// return a different one.
		/// </summary>
		public virtual string Type
		{
			get { return "DataLegendSeriesValueInfo"; }
		}
		/// <summary>
		/// ClientName carries the lower camel form of the property name, while MarkDirty receives
		/// the Pascal form; for this property they are value and Value.
		/// </summary>
		[ClientName("value")]
		public double Value
		{
			get
			{
				return this._value;
			}

			// Stores first and then calls MarkDirty, so the field already holds the new value when
			// MarkDirty runs. Like every setter here, it marks the property even when the assigned
			// value equals the old one.
			set
			{
				this._value = value;
				this.MarkDirty("Value");
			}
		} // Value
		/// <summary>
		/// The negative and positive prefix and suffix strings are four independent properties;
		/// nothing in this class ties them together or applies them to Value.
		/// </summary>
		[ClientName("valueNegativePrefix")]
		public string ValueNegativePrefix
		{
			get
			{
				return this._valueNegativePrefix;
			}

			set
			{
				this._valueNegativePrefix = value;
				this.MarkDirty("ValueNegativePrefix");
			}
		} // ValueNegativePrefix
		[ClientName("valueNegativeSuffix")]
		public string ValueNegativeSuffix
		{
			get
			{
				return this._valueNegativeSuffix;
			}

			set
			{
				this._valueNegativeSuffix = value;
				this.MarkDirty("ValueNegativeSuffix");
			}
		} // ValueNegativeSuffix
		[ClientName("valuePositivePrefix")]
		public string ValuePositivePrefix
		{
			get
			{
				return this._valuePositivePrefix;
			}

			set
			{
				this._valuePositivePrefix = value;
				this.MarkDirty("ValuePositivePrefix");
			}
		} // ValuePositivePrefix
		[ClientName("valuePositiveSuffix")]
		public string ValuePositiveSuffix
		{
			get
			{
				return this._valuePositiveSuffix;
			}

			set
			{
				this._valuePositiveSuffix = value;
				this.MarkDirty("ValuePositiveSuffix");
			}
		} // ValuePositiveSuffix
		[ClientName("formatWithSeriesColor")]
		public string FormatWithSeriesColor
		{
			get
			{
				return this._formatWithSeriesColor;
			}

			set
			{
				this._formatWithSeriesColor = value;
				this.MarkDirty("FormatWithSeriesColor");
			}
		} // FormatWithSeriesColor
		/// <summary>
		/// The minimum and maximum fraction counts are separate ints with no check between them, so
		/// a minimum larger than the maximum is stored as given, and both read 0 until set.
		/// </summary>
		[ClientName("formatMinFractions")]
		public int FormatMinFractions
		{
			get
			{
				return this._formatMinFractions;
			}

			set
			{
				this._formatMinFractions = value;
				this.MarkDirty("FormatMinFractions");
			}
		} // FormatMinFractions
		[ClientName("formatMaxFractions")]
		public int FormatMaxFractions
		{
			get
			{
				return this._formatMaxFractions;
			}

			set
			{
				this._formatMaxFractions = value;
				this.MarkDirty("FormatMaxFractions");
			}
		} // FormatMaxFractions
		/// <summary>
		/// Each format flag below is an independent bool with its own dirty mark; setting one never
		/// changes another.
		/// </summary>
		[ClientName("formatUsePositiveColor")]
		public bool FormatUsePositiveColor
		{
			get
			{
				return this._formatUsePositiveColor;
			}

			set
			{
				this._formatUsePositiveColor = value;
				this.MarkDirty("FormatUsePositiveColor");
			}
		} // FormatUsePositiveColor
		[ClientName("formatUseNegativeColor")]
		public bool FormatUseNegativeColor
		{
			get
			{
				return this._formatUseNegativeColor;
			}

			set
			{
				this._formatUseNegativeColor = value;
				this.MarkDirty("FormatUseNegativeColor");
			}
		} // FormatUseNegativeColor
		[ClientName("formatAllowCurrency")]
		public bool FormatAllowCurrency
		{
			get
			{
				return this._formatAllowCurrency;
			}

			set
			{
				this._formatAllowCurrency = value;
				this.MarkDirty("FormatAllowCurrency");
			}
		} // FormatAllowCurrency
		[ClientName("formatAllowPercent")]
		public bool FormatAllowPercent
		{
			get
			{
				return this._formatAllowPercent;
			}

			set
			{
				this._formatAllowPercent = value;
				this.MarkDirty("FormatAllowPercent");
			}
		} // FormatAllowPercent
		[ClientName("formatAllowDecimal")]
		public bool FormatAllowDecimal
		{
			get
			{
				return this._formatAllowDecimal;
			}

			set
			{
				this._formatAllowDecimal = value;
				this.MarkDirty("FormatAllowDecimal");
			}
		} // FormatAllowDecimal
		[ClientName("formatAllowInteger")]
		public bool FormatAllowInteger
		{
			get
			{
				return this._formatAllowInteger;
			}

			set
			{
				this._formatAllowInteger = value;
				this.MarkDirty("FormatAllowInteger");
			}
		} // FormatAllowInteger
		[ClientName("formatAllowAbbreviation")]
		public bool FormatAllowAbbreviation
		{
			get
			{
				return this._formatAllowAbbreviation;
			}

			set
			{
				this._formatAllowAbbreviation = value;
				this.MarkDirty("FormatAllowAbbreviation");
			}
		} // FormatAllowAbbreviation
		[ClientName("valueType")]
		public string ValueType
		{
			get
			{
				return this._valueType;
			}

			set
			{
				this._valueType = value;
				this.MarkDirty("ValueType");
			}
		} // ValueType
		/// <summary>
		/// Index is stored exactly as given, including negative numbers, because no range check is
		/// made here.
		/// </summary>
		[ClientName("index")]
		public int Index
		{
			get
			{
				return this._index;
			}

			set
			{
				this._index = value;
				this.MarkDirty("Index");
			}
		} // Index
		[ClientName("isExcludeByDefault")]
		public bool IsExcludeByDefault
		{
			get
			{
				return this._isExcludeByDefault;
			}

			set
			{
				this._isExcludeByDefault = value;
				this.MarkDirty("IsExcludeByDefault");
			}
		} // IsExcludeByDefault
		[ClientName("allowUnits")]
		public bool AllowUnits
		{
			get
			{
				return this._allowUnits;
			}

			set
			{
				this._allowUnits = value;
				this.MarkDirty("AllowUnits");
			}
		} // AllowUnits
		[ClientName("allowLabels")]
		public bool AllowLabels
		{
			get
			{
				return this._allowLabels;
			}

			set
			{
				this._allowLabels = value;
				this.MarkDirty("AllowLabels");
			}
		} // AllowLabels
		/// <summary>
		/// The four member strings are kept separately, may be null, and are neither validated nor
		/// combined by this class.
		/// </summary>
		[ClientName("memberPath")]
		public string MemberPath
		{
			get
			{
				return this._memberPath;
			}

			set
			{
				this._memberPath = value;
				this.MarkDirty("MemberPath");
			}
		} // MemberPath
		[ClientName("memberLabel")]
		public string MemberLabel
		{
			get
			{
				return this._memberLabel;
			}

			set
			{
				this._memberLabel = value;
				this.MarkDirty("MemberLabel");
			}
		} // MemberLabel
		[ClientName("memberSymbol")]
		public string MemberSymbol
		{
			get
			{
				return this._memberSymbol;
			}

			set
			{
				this._memberSymbol = value;
				this.MarkDirty("MemberSymbol");
			}
		} // MemberSymbol
		[ClientName("memberUnit")]
		public string MemberUnit
		{
			get
			{
				return this._memberUnit;
			}

			set
			{
				this._memberUnit = value;
				// The string passed to MarkDirty is a literal, not tied to the property name, so
				// renaming the property without updating this string would mark a different name.
				this.MarkDirty("MemberUnit");
			}
		} // MemberUnit
    }
}

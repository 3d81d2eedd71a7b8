using System;
using System.ComponentModel;
using Infragistics.Controls.Charts;

using ZZZEditorBrowsableState = System.ComponentModel.EditorBrowsableState;
using Infragistics.Portable.Runtime;



namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Base class for value information in a <see cref="DataLegendSeriesContext"/>.
	/// </summary>
	public partial class DataLegendSeriesValueInfo : 
				IWidgetExternalObject
	{
		#region Members
		/// <summary>
		/// Subclasses such as DataLegendSummaryColumn pass their own engine subtype here and cast
		/// this field back in their Implementation property.
		/// </summary>
		internal readonly Infragistics.Controls.Charts.DataLegendSeriesValueInfo _implementation;

		/// <summary>
		/// FormatWithSeriesColor is the only property that caches on the wrapper side, for the same
		/// reason as the brushes in DataContext.
		/// </summary>
		Brush _formatWithSeriesColor;
		#endregion // Members

		#region Constructor
		/// <summary>
		/// Default ctor
		/// </summary>
		public DataLegendSeriesValueInfo()
			: this(new Infragistics.Controls.Charts.DataLegendSeriesValueInfo())
		{
		}

		/// <summary>
		/// This initializes the Wrapper Object.
		/// </summary>
		internal DataLegendSeriesValueInfo(Infragistics.Controls.Charts.DataLegendSeriesValueInfo impl)
		{
			this._implementation = impl;
			this._implementation.ExternalObject = this;
		}
		#endregion // Constructor

		#region Public Properties

		#region AllowLabels

		/// <summary>
		/// Gets or sets whether the value can be formatted using a FormatLabel.
		/// </summary>
		/// <remarks>
		///	<para class="body">This is useful for reading or writing FormattedText tags.</para>
		/// </remarks>
		public bool AllowLabels
		{
			get
			{
				return this.Implementation.AllowLabels;
			}
			set
			{
				this.Implementation.AllowLabels = value;
			}
		}


		/// <summary>
		/// Determines if AllowLabels should be serialized.
		/// </summary>
		/// <returns>True if should be serialized.</returns>
		protected bool ShouldSerializeAllowLabels()
		{
			// Every bool property defaults to false, so it is serialized only while it is true.
			return this.AllowLabels;
		}

		/// <summary>
		/// Resets AllowLabels back to the default value.
		/// </summary>
		[EditorBrowsable(ZZZEditorBrowsableState.Advanced)]
		public void ResetAllowLabels()
		{
			this.AllowLabels = false;
		}


		#endregion // AllowLabels

		#region AllowUnits

		/// <summary>
		/// Gets or sets whether the value can be formatted using a FormatUnit.
		/// </summary>
		/// <remarks>
		///	<para class="body">This is useful for reading or writing FormattedText tags.</para>
		/// </remarks>
		public bool AllowUnits
		{
			get
			{
				return this.Implementation.AllowUnits;
			}
			set
			{
				this.Implementation.AllowUnits = value;
			}
		}


		/// <summary>
		/// Determines if AllowUnits should be serialized.
		/// </summary>
		/// <returns>True if should be serialized.</returns>
		protected bool ShouldSerializeAllowUnits()
		{
			return this.AllowUnits;
		}

		/// <summary>
		/// Resets AllowUnits back to the default value.
		/// </summary>
		[EditorBrowsable(ZZZEditorBrowsableState.Advanced)]
		public void ResetAllowUnits()
		{
			this.AllowUnits = false;
		}


		#endregion // AllowUnits

		#region FormatAllowAbbreviation

		public bool FormatAllowAbbreviation
		{
			get
			{
				return this.Implementation.FormatAllowAbbreviation;
			}
			set
			{
				this.Implementation.FormatAllowAbbreviation = value;
			}
		}


		/// <summary>
		/// Determines if FormatAllowAbbreviation should be serialized.
		/// </summary>
		/// <returns>True if should be serialized.</returns>
		protected bool ShouldSerializeFormatAllowAbbreviation()
		{
			return this.FormatAllowAbbreviation;
		}

		/// <summary>
		/// Resets FormatAllowAbbreviation back to the default value.
		/// </summary>
		[EditorBrowsable(ZZZEditorBrowsableState.Advanced)]
		public void ResetFormatAllowAbbreviation()
		{
			this.FormatAllowAbbreviation = false;
		}


		#endregion // FormatAllowAbbreviation

		#region FormatAllowCurrency

		public bool FormatAllowCurrency
		{
			get
			{
				return this.Implementation.FormatAllowCurrency;
			}
			set
			{
				this.Implementation.FormatAllowCurrency = value;
			}
		}


		/// <summary>
		/// Determines if FormatAllowCurrency should be serialized.
		/// </summary>
		/// <returns>True if should be serialized.</returns>
		protected bool ShouldSerializeFormatAllowCurrency()
		{
			return this.FormatAllowCurrency;
		}

		/// <summary>
		/// Resets FormatAllowCurrency back to the default value.
		/// </summary>
		[EditorBrowsable(ZZZEditorBrowsableState.Advanced)]
		public void ResetFormatAllowCurrency()
		{
			this.FormatAllowCurrency = false;
		}


		#endregion // FormatAllowCurrency

		#region FormatAllowDecimal

		public bool FormatAllowDecimal
		{
			get
			{
				return this.Implementation.FormatAllowDecimal;
			}
			set
			{
				this.Implementation.FormatAllowDecimal = value;
			}
		}


		/// <summary>
		/// Determines if FormatAllowDecimal should be serialized.
		/// </summary>
		/// <returns>True if should be serialized.</returns>
		protected bool ShouldSerializeFormatAllowDecimal()
		{
			return this.FormatAllowDecimal;
		}

		/// <summary>
		/// Resets FormatAllowDecimal back to the default value.
		/// </summary>
		[EditorBrowsable(ZZZEditorBrowsableState.Advanced)]
		public void ResetFormatAllowDecimal()
		{
			this.FormatAllowDecimal = false;
		}


		#endregion // FormatAllowDecimal

		#region FormatAllowInteger

		public bool FormatAllowInteger
		{
			get
			{
				return this.Implementation.FormatAllowInteger;
			}
			set
			{
				this.Implementation.FormatAllowInteger = value;
			}
		}


		/// <summary>
		/// Determines if FormatAllowInteger should be serialized.
		/// </summary>
		/// <returns>True if should be serialized.</returns>
		protected bool ShouldSerializeFormatAllowInteger()
		{
			return this.FormatAllowInteger;
		}

		/// <summary>
		/// Resets FormatAllowInteger back to the default value.
		/// </summary>
		[EditorBrowsable(ZZZEditorBrowsableState.Advanced)]
		public void ResetFormatAllowInteger()
		{
			this.FormatAllowInteger = false;
		}


		#endregion // FormatAllowInteger

		#region FormatAllowPercent

		public bool FormatAllowPercent
		{
			get
			{
				return this.Implementation.FormatAllowPercent;
			}
			set
			{
				this.Implementation.FormatAllowPercent = value;
			}
		}


		/// <summary>
		/// Determines if FormatAllowPercent should be serialized.
		/// </summary>
		/// <returns>True if should be serialized.</returns>
		protected bool ShouldSerializeFormatAllowPercent()
		{
			return this.FormatAllowPercent;
		}

		/// <summary>
		/// Resets FormatAllowPercent back to the default value.
		/// </summary>
		[EditorBrowsable(ZZZEditorBrowsableState.Advanced)]
		public void ResetFormatAllowPercent()
		{
			this.FormatAllowPercent = false;
		}


		#endregion // FormatAllowPercent

		#region FormatMaxFractions

		public int FormatMaxFractions
		{
			get
			{
				return this.Implementation.FormatMaxFractions;
			}
			set
			{
				this.Implementation.FormatMaxFractions = value;
			}
		}


		/// <summary>
		/// Determines if FormatMaxFractions should be serialized.
		/// </summary>
		/// <returns>True if should be serialized.</returns>
		protected bool ShouldSerializeFormatMaxFractions()
		{
			// Zero is the default for both fraction limits. The wrapper does not check that the
			// minimum is at most the maximum, so for example 3 and 1 are passed through as given.
			return this.FormatMaxFractions != 0;
		}

		/// <summary>
		/// Resets FormatMaxFractions back to the default value.
		/// </summary>
		[EditorBrowsable(ZZZEditorBrowsableState.Advanced)]
		public void ResetFormatMaxFractions()
		{
			this.FormatMaxFractions = 0;
		}


		#endregion // FormatMaxFractions

		#region FormatMinFractions

		public int FormatMinFractions
		{
			get
			{
				return this.Implementation.FormatMinFractions;
			}
			set
			{
				this.Implementation.FormatMinFractions = value;
			}
		}


		/// <summary>
		/// Determines if FormatMinFractions should be serialized.
		/// </summary>
		/// <returns>True if should be serialized.</returns>
		protected bool ShouldSerializeFormatMinFractions()
		{
			return this.FormatMinFractions != 0;
		}

		/// <summary>
		/// Resets FormatMinFractions back to the default value.
		/// </summary>
		[EditorBrowsable(ZZZEditorBrowsableState.Advanced)]
		public void ResetFormatMinFractions()
		{
			this.FormatMinFractions = 0;
		}


		#endregion // FormatMinFractions

		#region FormatUseNegativeColor

		public bool FormatUseNegativeColor
		{
			get
			{
				return this.Implementation.FormatUseNegativeColor;
			}
			set
			{
				this.Implementation.FormatUseNegativeColor = value;
			}
		}


		/// <summary>
		/// Determines if FormatUseNegativeColor should be serialized.
		/// </summary>
		/// <returns>True if should be serialized.</returns>
		protected bool ShouldSerializeFormatUseNegativeColor()
		{
			return this.FormatUseNegativeColor;
		}

		/// <summary>
		/// Resets FormatUseNegativeColor back to the default value.
		/// </summary>
		[EditorBrowsable(ZZZEditorBrowsableState.Advanced)]
		public void ResetFormatUseNegativeColor()
		{
			this.FormatUseNegativeColor = false;
		}


		#endregion // FormatUseNegativeColor

		#region FormatUsePositiveColor

		public bool FormatUsePositiveColor
		{
			get
			{
				return this.Implementation.FormatUsePositiveColor;
			}
			set
			{
				this.Implementation.FormatUsePositiveColor = value;
			}
		}


		/// <summary>
		/// Determines if FormatUsePositiveColor should be serialized.
		/// </summary>
		/// <returns>True if should be serialized.</returns>
		protected bool ShouldSerializeFormatUsePositiveColor()
		{
			return this.FormatUsePositiveColor;
		}

		/// <summary>
		/// Resets FormatUsePositiveColor back to the default value.
		/// </summary>
		[EditorBrowsable(ZZZEditorBrowsableState.Advanced)]
		public void ResetFormatUsePositiveColor()
		{
			this.FormatUsePositiveColor = false;
		}


		#endregion // FormatUsePositiveColor

		#region FormatWithSeriesColor

		public Brush FormatWithSeriesColor
		{
			get
			{
				return _formatWithSeriesColor;
			}
			set
			{
				// Comparison is by reference: only a different brush instance is converted and
				// pushed to the engine.
				if (_formatWithSeriesColor != value)
				{
					_formatWithSeriesColor = value;
					this.Implementation.FormatWithSeriesColor = Brush.ToBrush(value);

				}
			}
		}


		/// <summary>
		/// Determines if FormatWithSeriesColor should be serialized.
		/// </summary>
		/// <returns>True if should be serialized.</returns>
		protected bool ShouldSerializeFormatWithSeriesColor()
		{
			return this.FormatWithSeriesColor != default(Brush);
		}

		/// <summary>
		/// Resets FormatWithSeriesColor back to the default value.
		/// </summary>
		[EditorBrowsable(ZZZEditorBrowsableState.Advanced)]
		public void ResetFormatWithSeriesColor()
		{
			this.FormatWithSeriesColor = default(Brush);
		}


		#endregion // FormatWithSeriesColor

		#endregion Public Properties
		#region Implementation Property
		internal Infragistics.Controls.Charts.DataLegendSeriesValueInfo Implementation
		{
			get
			{
				return _implementation;
			}
		}
		#endregion // Implementation Property

		#region Index

		#region Public

		/// <summary>
		/// Returns the zero-based index of the value within the list of series values.
		/// </summary>
		public int Index
		{
			get
			{
				return this.Implementation.Index;
			}
			set
			{
				this.Implementation.Index = value;
			}
		}


		/// <summary>
		/// Determines if Index should be serialized.
		/// </summary>
		/// <returns>True if should be serialized.</returns>
		protected bool ShouldSerializeIndex()
		{
			// Index 0 counts as the default, so the first value's index is never written out, and
			// reading it back yields 0 either way.
			return this.Index != 0;
		}

		/// <summary>
		/// Resets Index back to the default value.
		/// </summary>
		[EditorBrowsable(ZZZEditorBrowsableState.Advanced)]
		public void ResetIndex()
		{
			this.Index = 0;
		}


		#endregion // Public

		#endregion // Index

		#region IsExcludeByDefault

		#region Public

		public bool IsExcludeByDefault
		{
			get
			{
				return this.Implementation.IsExcludeByDefault;
			}
			set
			{
				this.Implementation.IsExcludeByDefault = value;
			}
		}


		/// <summary>
		/// Determines if IsExcludeByDefault should be serialized.
		/// </summary>
		/// <returns>True if should be serialized.</returns>
		protected bool ShouldSerializeIsExcludeByDefault()
		{
			return this.IsExcludeByDefault;
		}

		/// <summary>
		/// Resets IsExcludeByDefault back to the default value.
		/// </summary>
		[EditorBrowsable(ZZZEditorBrowsableState.Advanced)]
		public void ResetIsExcludeByDefault()
		{
			this.IsExcludeByDefault = false;
		}


		#endregion // Public

		#endregion // IsExcludeByDefault
		#region Interface Implementations
		object IWidgetExternalObject.InternalObject
		{
			get
			{
				return this.Implementation;
			}
		}

		#endregion // Interface Implementations

		#region MemberLabel

		#region Public

		/// <summary>
		/// Gets or sets the value of the MemberLabel.
		/// </summary>
		public string MemberLabel
		{
			get
			{
				return this.Implementation.MemberLabel;
			}
			set
			{
				this.Implementation.MemberLabel = value;
			}
		}


		/// <summary>
		/// Determines if MemberLabel should be serialized.
		/// </summary>
		/// <returns>True if should be serialized.</returns>
		protected bool ShouldSerializeMemberLabel()
		{
			// A null string is the default. An empty string is not null, so it is serialized.
			return this.MemberLabel != default(string);
		}

		/// <summary>
		/// Resets MemberLabel back to the default value.
		/// </summary>
		[EditorBrowsable(ZZZEditorBrowsableState.Advanced)]
		public void ResetMemberLabel()
		{
			this.MemberLabel = default(string);
		}


		#endregion // Public

		#endregion // MemberLabel

		#region MemberPath

		#region Public

		/// <summary>
		/// Gets/sets the value of the MemberPath.
		/// </summary>
		public string MemberPath
		{
			get
			{
				return this.Implementation.MemberPath;
			}
			set
			{
				this.Implementation.MemberPath = value;
			}
		}


		/// <summary>
		/// Determines if MemberPath should be serialized.
		/// </summary>
		/// <returns>True if should be serialized.</returns>
		protected bool ShouldSerializeMemberPath()
		{
			return this.MemberPath != default(string);
		}

		/// <summary>
		/// Resets MemberPath back to the default value.
		/// </summary>
		[EditorBrowsable(ZZZEditorBrowsableState.Advanced)]
		public void ResetMemberPath()
		{
			this.MemberPath = default(string);
		}


		#endregion // Public

		#endregion // MemberPath

		#region MemberSymbol

		#region Public

		/// <summary>
		/// Gets/sets the value of the MemberSymbol.
		/// </summary>
		public string MemberSymbol
		{
			get
			{
				return this.Implementation.MemberSymbol;
			}
			set
			{
				this.Implementation.MemberSymbol = value;
			}
		}


		/// <summary>
		/// Determines if MemberSymbol should be serialized.
		/// </summary>
		/// <returns>True if should be serialized.</returns>
		protected bool ShouldSerializeMemberSymbol()
		{
			return this.MemberSymbol != default(string);
		}

		/// <summary>
		/// Resets MemberSymbol back to the default value.
		/// </summary>
		[EditorBrowsable(ZZZEditorBrowsableState.Advanced)]
		public void ResetMemberSymbol()
		{
			this.MemberSymbol = default(string);
		}


		#endregion // Public

		#endregion // MemberSymbol

		#region MemberUnit

		#region Public

		/// <summary>
		/// Gets or sets the value of the MemberUnit.
		/// </summary>
		public string MemberUnit
		{
			get
			{
				return this.Implementation.MemberUnit;
			}
			set
			{
				this.Implementation.MemberUnit = value;
			}
		}


		/// <summary>
		/// Determines if MemberUnit should be serialized.
		/// </summary>
		/// <returns>True if should be serialized.</returns>
		protected bool ShouldSerializeMemberUnit()
		{
			return this.MemberUnit != default(string);
		}

		/// <summary>
		/// Resets MemberUnit back to the default value.
		/// </summary>
		[EditorBrowsable(ZZZEditorBrowsableState.Advanced)]
		public void ResetMemberUnit()
		{
			this.MemberUnit = default(string);
		}


		#endregion // Public

		#endregion // MemberUnit

		#region Value

		#region Public

		public double Value
		{
			get
			{
				return this.Implementation.Value;
			}
			set
			{
				this.Implementation.Value = value;
			}
		}


		/// <summary>
		/// Determines if Value should be serialized.
		/// </summary>
		/// <returns>True if should be serialized.</returns>
		protected bool ShouldSerializeValue()
		{
			// Exactly 0 counts as the default for Value. NaN is not equal to 0, so it is
			// serialized.
			return !(this.Value.Equals(0d));
		}

		/// <summary>
		/// Resets Value back to the default value.
		/// </summary>
		[EditorBrowsable(ZZZEditorBrowsableState.Advanced)]
		public void ResetValue()
		{
			this.Value = 0d;
		}


		#endregion // Public

		#endregion // Value

		#region ValueNegativePrefix

		#region Public

		/// <summary>
		/// Gets or sets the string that gets placed before the Value of the item when
		/// the value is a negative number.
		/// </summary>
		public string ValueNegativePrefix
		{
			get
			{
				return this.Implementation.ValueNegativePrefix;
			}
			set
			{
				this.Implementation.ValueNegativePrefix = value;
			}
		}


		/// <summary>
		/// Determines if ValueNegativePrefix should be serialized.
		/// </summary>
		/// <returns>True if should be serialized.</returns>
		protected bool ShouldSerializeValueNegativePrefix()
		{
			return this.ValueNegativePrefix != default(string);
		}

		/// <summary>
		/// Resets ValueNegativePrefix back to the default value.
		/// </summary>
		[EditorBrowsable(ZZZEditorBrowsableState.Advanced)]
		public void ResetValueNegativePrefix()
		{
			this.ValueNegativePrefix = default(string);
		}


		#endregion // Public

		#endregion // ValueNegativePrefix

		#region ValueNegativeSuffix

		#region Public

		/// <summary>
		/// Gets/sets the string that gets placed after the Value of the item
		/// when the value is a negative number.
		/// </summary>
		public string ValueNegativeSuffix
		{
			get
			{
				return this.Implementation.ValueNegativeSuffix;
			}
			set
			{
				this.Implementation.ValueNegativeSuffix = value;
			}
		}


		/// <summary>
		/// Determines if ValueNegativeSuffix should be serialized.
		/// </summary>
		/// <returns>True if should be serialized.</returns>
		protected bool ShouldSerializeValueNegativeSuffix()
		{
			return this.ValueNegativeSuffix != default(string);
		}

		/// <summary>
		/// Resets ValueNegativeSuffix back to the default value.
		/// </summary>
		[EditorBrowsable(ZZZEditorBrowsableState.Advanced)]
		public void ResetValueNegativeSuffix()
		{
			this.ValueNegativeSuffix = default(string);
		}


		#endregion // Public

		#endregion // ValueNegativeSuffix

		#region ValuePositivePrefix

		#region Public

		/// <summary>
		/// Gets/sets the string that gets placed before the Value of the item when
		/// the value is a positive number or zero.
		/// </summary>
		public string ValuePositivePrefix
		{
			get
			{
				return this.Implementation.ValuePositivePrefix;
			}
			set
			{
				this.Implementation.ValuePositivePrefix = value;
			}
		}


		/// <summary>
		/// Determines if ValuePositivePrefix should be serialized.
		/// </summary>
		/// <returns>True if should be serialized.</returns>
		protected bool ShouldSerializeValuePositivePrefix()
		{
			return this.ValuePositivePrefix != default(string);
		}

		/// <summary>
		/// Resets ValuePositivePrefix back to the default value.
		/// </summary>
		[EditorBrowsable(ZZZEditorBrowsableState.Advanced)]
		public void ResetValuePositivePrefix()
		{
			this.ValuePositivePrefix = default(string);
		}


		#endregion // Public

		#endregion // ValuePositivePrefix

		#region ValuePositiveSuffix

		#region Public

		/// <summary>
		/// Gets/sets the string that gets placed after the VAlue of the item when
		/// the value is a positive number or zero.
		/// </summary>
		public string ValuePositiveSuffix
		{
			get
			{
				return this.Implementation.ValuePositiveSuffix;
			}
			set
			{
				this.Implementation.ValuePositiveSuffix = value;
			}
		}


		/// <summary>
		/// Determines if ValuePositiveSuffix should be serialized.
		/// </summary>
		/// <returns>True if should be serialized.</returns>
		protected bool ShouldSerializeValuePositiveSuffix()
		{
			return this.ValuePositiveSuffix != default(string);
		}

		/// <summary>
		/// Resets ValuePositiveSuffix back to the default value.
		/// </summary>
		[EditorBrowsable(ZZZEditorBrowsableState.Advanced)]
		public void ResetValuePositiveSuffix()
		{
			this.ValuePositiveSuffix = default(string);
		}


		#endregion // Public

		#endregion // ValuePositiveSuffix

		#region ValueType

		#region Public

		/// <summary>
		/// Returns the <see cref="DataLegendSeriesValueType"/> of the value.
		/// </summary>
		public DataLegendSeriesValueType ValueType
		{
			get
			{
				return (DataLegendSeriesValueType)this.Implementation.ValueType;
			}
			set
			{
				this.Implementation.ValueType = (Infragistics.Controls.Charts.DataLegendSeriesValueType)value;
			}
		}


		/// <summary>
		/// Determines if ValueType should be serialized.
		/// </summary>
		/// <returns>True if should be serialized.</returns>
		protected bool ShouldSerializeValueType()
		{
			// DataLegendSeriesValueType.Value is the default rather than the enum's zero member,
			// so the reset and the serialization check must both use that same member.
			return this.ValueType != DataLegendSeriesValueType.Value;
		}

		/// <summary>
		/// Resets ValueType back to the default value.
		/// </summary>
		[EditorBrowsable(ZZZEditorBrowsableState.Advanced)]
		public void ResetValueType()
		{
			this.ValueType = DataLegendSeriesValueType.Value;
		}


		#endregion // Public

		#endregion // ValueType
		#region Methods

		#region ResetProperties
		/// <summary>
		/// Resets all the Xaml settable properties back to the
		/// default values.
		/// </summary>
		public virtual void Reset()
		{
			// Each reset goes through its public setter, so the new value also reaches the engine.
			this.ResetAllowLabels();
			this.ResetAllowUnits();
			this.ResetFormatAllowAbbreviation();
			this.ResetFormatAllowCurrency();
			this.ResetFormatAllowDecimal();
			this.ResetFormatAllowInteger();
			this.ResetFormatAllowPercent();
			this.ResetFormatMaxFractions();
			this.ResetFormatMinFractions();
			this.ResetFormatUseNegativeColor();
			this.ResetFormatUsePositiveColor();
			this.ResetFormatWithSeriesColor();
			this.ResetIndex();
			this.ResetIsExcludeByDefault();
			this.ResetMemberLabel();
			this.ResetMemberPath();
			this.ResetMemberSymbol();
			this.ResetMemberUnit();
			this.ResetValue();
			this.ResetValueNegativePrefix();
			this.ResetValueNegativeSuffix();
			this.ResetValuePositivePrefix();
			this.ResetValuePositiveSuffix();
			// ValueType is reset last, after Value and the affixes have returned to their
			// defaults.
			this.ResetValueType();
		}
		#endregion // Reset

		/// <summary>
		/// Returns a string representation of the object.
		/// </summary>
		/// <returns>A <see cref="System.String"/> that represents the current <see cref="Object"/>.</returns>
		public new string ToString()
		{
			// The new modifier hides ToString instead of overriding it. A call through an object
			// or base reference runs Object.ToString, not this method.
			return this.Implementation.ToString();
		}

		#endregion // Methods
	}
}

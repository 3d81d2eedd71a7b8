/*
 * Holds an axis's settings as plain properties. Each property has its own field, and its setter
 * passes the property's own name to the inherited MarkDirty. Those names match the keys that
 * AxisDescriptionMetadata writes into its table, so a property added here needs an entry there
 * under the same name. Most properties carry a ClientName attribute with a camel-case form of the
 * name; the block from Label to LabelVisibility carries none. No setter checks or compares its
 * value: null, out-of-range numbers and a repeat of the current value are all stored and reported
 * the same way.
 */
using Infragistics.Portable.Runtime;
using System;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Being abstract, only derived axis descriptions are created. Every field starts at its
	/// language default until its setter runs: null for strings, arrays and CrossingValue, 0 for
	/// numbers, and false for flags.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public abstract class AxisDescription : Description
	{
		/// <summary>
		/// Derived classes may override this. The base value "Axis" is the same name that
		/// AxisDescriptionMetadata.Register uses when it hands this class's property table to a
		/// context.
		/// </summary>
		public virtual string Type
		{
			get
			{
				return "Axis";
			}
		}

		/// <summary>
		/// Does no setup, so MarkDirty is not called for any property until one of its setters
		/// runs.
		/// </summary>
		public AxisDescription()
		{
		}

		string _formatLabelRef;
		/// <summary>
		/// Holds a string reference rather than a delegate; the metadata entry types it as a
		/// MethodRef.
		/// </summary>
		[ClientName("formatLabelRef")]
		public string FormatLabelRef
		{
			get
			{
				return this._formatLabelRef;
			}
			set
			{
				this._formatLabelRef = value;
				// The text passed to MarkDirty must stay equal to the property name, because it
				// matches the "FormatLabelRef" key in the metadata table. Every setter below
				// follows this pattern.
				this.MarkDirty("FormatLabelRef");
			}
		}

		string _title;
		[ClientName("title")]
		public string Title
		{
			get
			{
				return this._title;
			}
			set
			{
				this._title = value;
				this.MarkDirty("Title");
			}
		}

		string _stroke;
		/// <summary>
		/// Stroke and ActualStroke are separate fields with no link in this class. Setting one
		/// never changes or reports the other, and the same holds for the major and minor pairs
		/// below.
		/// </summary>
		[ClientName("stroke")]
		public string Stroke
		{
			get
			{
				return this._stroke;
			}
			set
			{
				this._stroke = value;
				this.MarkDirty("Stroke");
			}
		}

		string _actualStroke;
		[ClientName("actualStroke")]
		public string ActualStroke
		{
			get
			{
				return this._actualStroke;
			}
			set
			{
				this._actualStroke = value;
				this.MarkDirty("ActualStroke");
			}
		}

		double _strokeThickness;
		/// <summary>
		/// Stored without a range check, so a value such as -1 or double.NaN is kept and passed on
		/// like any other.
		/// </summary>
		[ClientName("strokeThickness")]
		public double StrokeThickness
		{
			get
			{
				return this._strokeThickness;
			}
			set
			{
				this._strokeThickness = value;
				this.MarkDirty("StrokeThickness");
			}
		}

		double[] _strokeDashArray;
		/// <summary>
		/// The setter keeps the caller's array itself, not a copy. After StrokeDashArray = arr, a
		/// later arr[0] = 4 changes what the getter returns but does not call MarkDirty; only
		/// assigning an array through the setter does.
		/// </summary>
		[ClientName("strokeDashArray")]
		public double[] StrokeDashArray
		{
			get
			{
				return this._strokeDashArray;
			}
			set
			{
				this._strokeDashArray = value;
				this.MarkDirty("StrokeDashArray");
			}
		}

		string _strip;
		[ClientName("strip")]
		public string Strip
		{
			get
			{
				return this._strip;
			}
			set
			{
				this._strip = value;
				this.MarkDirty("Strip");
			}
		}

		string _majorStroke;
		/// <summary>
		/// Major lines, minor lines and ticks each repeat the main stroke group's brush, thickness
		/// and dash-array fields in the same order. Only the major and minor groups also have an
		/// Actual brush.
		/// </summary>
		[ClientName("majorStroke")]
		public string MajorStroke
		{
			get
			{
				return this._majorStroke;
			}
			set
			{
				this._majorStroke = value;
				this.MarkDirty("MajorStroke");
			}
		}

		string _actualMajorStroke;
		[ClientName("actualMajorStroke")]
		public string ActualMajorStroke
		{
			get
			{
				return this._actualMajorStroke;
			}
			set
			{
				this._actualMajorStroke = value;
				this.MarkDirty("ActualMajorStroke");
			}
		}

		double _majorStrokeThickness;
		[ClientName("majorStrokeThickness")]
		public double MajorStrokeThickness
		{
			get
			{
				return this._majorStrokeThickness;
			}
			set
			{
				this._majorStrokeThickness = value;
				this.MarkDirty("MajorStrokeThickness");
			}
		}

		double[] _majorStrokeDashArray;
		[ClientName("majorStrokeDashArray")]
		public double[] MajorStrokeDashArray
		{
			get
			{
				return this._majorStrokeDashArray;
			}
			set
			{
				this._majorStrokeDashArray = value;
				this.MarkDirty("MajorStrokeDashArray");
			}
		}

		string _minorStroke;
		[ClientName("minorStroke")]
		public string MinorStroke
		{
			get
			{
				return this._minorStroke;
			}
			set
			{
				this._minorStroke = value;
				this.MarkDirty("MinorStroke");
			}
		}

		string _actualMinorStroke;
		[ClientName("actualMinorStroke")]
		public string ActualMinorStroke
		{
			get
			{
				return this._actualMinorStroke;
			}
			set
			{
				this._actualMinorStroke = value;
				this.MarkDirty("ActualMinorStroke");
			}
		}

		double _minorStrokeThickness;
		[ClientName("minorStrokeThickness")]
		public double MinorStrokeThickness
		{
			get
			{
				return this._minorStrokeThickness;
			}
			set
			{
				this._minorStrokeThickness = value;
				this.MarkDirty("MinorStrokeThickness");
			}
		}

		double[] _minorStrokeDashArray;
		[ClientName("minorStrokeDashArray")]
		public double[] MinorStrokeDashArray
		{
			get
			{
				return this._minorStrokeDashArray;
			}
			set
			{
				this._minorStrokeDashArray = value;
				this.MarkDirty("MinorStrokeDashArray");
			}
		}

		string _tickStroke;
		[ClientName("tickStroke")]
		public string TickStroke
		{
			get
			{
				return this._tickStroke;
			}
			set
			{
				this._tickStroke = value;
				this.MarkDirty("TickStroke");
			}
		}

		double _tickStrokeThickness;
		[ClientName("tickStrokeThickness")]
		public double TickStrokeThickness
		{
			get
			{
				return this._tickStrokeThickness;
			}
			set
			{
				this._tickStrokeThickness = value;
				this.MarkDirty("TickStrokeThickness");
			}
		}

		double[] _tickStrokeDashArray;
		/// <summary>
		/// Like the other dash arrays, this stores the caller's array reference, so element edits
		/// bypass MarkDirty.
		/// </summary>
		[ClientName("tickStrokeDashArray")]
		public double[] TickStrokeDashArray
		{
			get
			{
				return this._tickStrokeDashArray;
			}
			set
			{
				this._tickStrokeDashArray = value;
				this.MarkDirty("TickStrokeDashArray");
			}
		}

		double _tickLength;
		/// <summary>
		/// Stored as given, with no check for zero or negative lengths.
		/// </summary>
		[ClientName("tickLength")]
		public double TickLength
		{
			get
			{
				return this._tickLength;
			}
			set
			{
				this._tickLength = value;
				this.MarkDirty("TickLength");
			}
		}

		bool _isDisabled;
		/// <summary>
		/// Because bool fields default to false, a fresh instance reads IsDisabled and IsInverted
		/// as false even though MarkDirty has never been called for them.
		/// </summary>
		[ClientName("isDisabled")]
		public bool IsDisabled
		{
			get
			{
				return this._isDisabled;
			}
			set
			{
				this._isDisabled = value;
				this.MarkDirty("IsDisabled");
			}
		}

		bool _isInverted;
		[ClientName("isInverted")]
		public bool IsInverted
		{
			get
			{
				return this._isInverted;
			}
			set
			{
				this._isInverted = value;
				this.MarkDirty("IsInverted");
			}
		}

		bool _shouldAvoidAnnotationCollisions;
		[ClientName("shouldAvoidAnnotationCollisions")]
		public bool ShouldAvoidAnnotationCollisions
		{
			get
			{
				return this._shouldAvoidAnnotationCollisions;
			}
			set
			{
				this._shouldAvoidAnnotationCollisions = value;
				this.MarkDirty("ShouldAvoidAnnotationCollisions");
			}
		}

		bool _shouldKeepAnnotationsInView;
		[ClientName("shouldKeepAnnotationsInView")]
		public bool ShouldKeepAnnotationsInView
		{
			get
			{
				return this._shouldKeepAnnotationsInView;
			}
			set
			{
				this._shouldKeepAnnotationsInView = value;
				this.MarkDirty("ShouldKeepAnnotationsInView");
			}
		}

		bool _usePerLabelHeightMeasurement;
		[ClientName("usePerLabelHeightMeasurement")]
		public bool UsePerLabelHeightMeasurement
		{
			get
			{
				return this._usePerLabelHeightMeasurement;
			}
			set
			{
				this._usePerLabelHeightMeasurement = value;
				this.MarkDirty("UsePerLabelHeightMeasurement");
			}
		}

		bool _useEnhancedIntervalManagement;
		[ClientName("useEnhancedIntervalManagement")]
		public bool UseEnhancedIntervalManagement
		{
			get
			{
				return this._useEnhancedIntervalManagement;
			}
			set
			{
				this._useEnhancedIntervalManagement = value;
				this.MarkDirty("UseEnhancedIntervalManagement");
			}
		}

		int _enhancedIntervalMinimumCharacters;
		/// <summary>
		/// This is the only int property in the class, matching its "Number:int" metadata type;
		/// every other numeric property is a double.
		/// </summary>
		[ClientName("enhancedIntervalMinimumCharacters")]
		public int EnhancedIntervalMinimumCharacters
		{
			get
			{
				return this._enhancedIntervalMinimumCharacters;
			}
			set
			{
				this._enhancedIntervalMinimumCharacters = value;
				this.MarkDirty("EnhancedIntervalMinimumCharacters");
			}
		}

		bool _enhancedIntervalPreferMoreCategoryLabels;
		[ClientName("enhancedIntervalPreferMoreCategoryLabels")]
		public bool EnhancedIntervalPreferMoreCategoryLabels
		{
			get
			{
				return this._enhancedIntervalPreferMoreCategoryLabels;
			}
			set
			{
				this._enhancedIntervalPreferMoreCategoryLabels = value;
				this.MarkDirty("EnhancedIntervalPreferMoreCategoryLabels");
			}
		}

		string _labelTextColor;
		/// <summary>
		/// A plain string here, though the metadata types it as a Brush; no conversion happens in
		/// this class.
		/// </summary>
		[ClientName("labelTextColor")]
		public string LabelTextColor
		{
			get
			{
				return this._labelTextColor;
			}
			set
			{
				this._labelTextColor = value;
				this.MarkDirty("LabelTextColor");
			}
		}

		string _labelLocation;
		/// <summary>
		/// The setter accepts any string. The allowed names are listed only in the metadata's
		/// "LabelLocation@names" entry, and nothing here checks a value against that list.
		/// </summary>
		[ClientName("labelLocation")]
		public string LabelLocation
		{
			get
			{
				return this._labelLocation;
			}
			set
			{
				this._labelLocation = value;
				this.MarkDirty("LabelLocation");
			}
		}

		bool _labelShowFirstLabel;
		[ClientName("labelShowFirstLabel")]
		public bool LabelShowFirstLabel
		{
			get
			{
				return this._labelShowFirstLabel;
			}
			set
			{
				this._labelShowFirstLabel = value;
				this.MarkDirty("LabelShowFirstLabel");
			}
		}

		double _labelAngle;
		/// <summary>
		/// Not normalised: 450 is stored as 450, not 90.
		/// </summary>
		[ClientName("labelAngle")]
		public double LabelAngle
		{
			get
			{
				return this._labelAngle;
			}
			set
			{
				this._labelAngle = value;
				this.MarkDirty("LabelAngle");
			}
		}

		double _labelExtent;
		[ClientName("labelExtent")]
		public double LabelExtent
		{
			get
			{
				return this._labelExtent;
			}
			set
			{
				this._labelExtent = value;
				this.MarkDirty("LabelExtent");
			}
		}

		double _labelLeftMargin;
		/// <summary>
		/// The four label margins are independent fields. Setting LabelLeftMargin to 5 leaves the
		/// other three at their current values, which start at 0.
		/// </summary>
		[ClientName("labelLeftMargin")]
		public double LabelLeftMargin
		{
			get
			{
				return this._labelLeftMargin;
			}
			set
			{
				this._labelLeftMargin = value;
				this.MarkDirty("LabelLeftMargin");
			}
		}

		double _labelRightMargin;
		[ClientName("labelRightMargin")]
		public double LabelRightMargin
		{
			get
			{
				return this._labelRightMargin;
			}
			set
			{
				this._labelRightMargin = value;
				this.MarkDirty("LabelRightMargin");
			}
		}

		double _labelTopMargin;
		[ClientName("labelTopMargin")]
		public double LabelTopMargin
		{
			get
			{
				return this._labelTopMargin;
			}
			set
			{
				this._labelTopMargin = value;
				this.MarkDirty("LabelTopMargin");
			}
		}

		double _labelBottomMargin;
		[ClientName("labelBottomMargin")]
		public double LabelBottomMargin
		{
			get
			{
				return this._labelBottomMargin;
			}
			set
			{
				this._labelBottomMargin = value;
				this.MarkDirty("LabelBottomMargin");
			}
		}

		string _labelHorizontalAlignment;
		[ClientName("labelHorizontalAlignment")]
		public string LabelHorizontalAlignment
		{
			get
			{
				return this._labelHorizontalAlignment;
			}
			set
			{
				this._labelHorizontalAlignment = value;
				this.MarkDirty("LabelHorizontalAlignment");
			}
		}

		string _labelVerticalAlignment;
		[ClientName("labelVerticalAlignment")]
		public string LabelVerticalAlignment
		{
			get
			{
				return this._labelVerticalAlignment;
			}
			set
			{
				this._labelVerticalAlignment = value;
				this.MarkDirty("LabelVerticalAlignment");
			}
		}

		string _crossingAxisRef;
		[ClientName("crossingAxisRef")]
		public string CrossingAxisRef
		{
			get
			{
				return this._crossingAxisRef;
			}
			set
			{
				this._crossingAxisRef = value;
				this.MarkDirty("CrossingAxisRef");
			}
		}

		object _crossingValue;
		/// <summary>
		/// Typed as object, so it takes any value; a double such as 5.0 is stored boxed. Its
		/// metadata type is "Unknown".
		/// </summary>
		[ClientName("crossingValue")]
		public object CrossingValue
		{
			get
			{
				return this._crossingValue;
			}
			set
			{
				this._crossingValue = value;
				this.MarkDirty("CrossingValue");
			}
		}

		string _titlePosition;
		/// <summary>
		/// The title block from here to TitleVerticalAlignment repeats the label block field for
		/// field, with a Title prefix in place of Label.
		/// </summary>
		[ClientName("titlePosition")]
		public string TitlePosition
		{
			get
			{
				return this._titlePosition;
			}
			set
			{
				this._titlePosition = value;
				this.MarkDirty("TitlePosition");
			}
		}

		string _titleTextColor;
		[ClientName("titleTextColor")]
		public string TitleTextColor
		{
			get
			{
				return this._titleTextColor;
			}
			set
			{
				this._titleTextColor = value;
				this.MarkDirty("TitleTextColor");
			}
		}

		string _titleLocation;
		[ClientName("titleLocation")]
		public string TitleLocation
		{
			get
			{
				return this._titleLocation;
			}
			set
			{
				this._titleLocation = value;
				this.MarkDirty("TitleLocation");
			}
		}

		bool _titleShowFirstLabel;
		/// <summary>
		/// Independent of LabelShowFirstLabel: setting either leaves the other unchanged.
		/// </summary>
		[ClientName("titleShowFirstLabel")]
		public bool TitleShowFirstLabel
		{
			get
			{
				return this._titleShowFirstLabel;
			}
			set
			{
				this._titleShowFirstLabel = value;
				this.MarkDirty("TitleShowFirstLabel");
			}
		}

		double _titleAngle;
		[ClientName("titleAngle")]
		public double TitleAngle
		{
			get
			{
				return this._titleAngle;
			}
			set
			{
				this._titleAngle = value;
				this.MarkDirty("TitleAngle");
			}
		}

		double _titleExtent;
		[ClientName("titleExtent")]
		public double TitleExtent
		{
			get
			{
				return this._titleExtent;
			}
			set
			{
				this._titleExtent = value;
				this.MarkDirty("TitleExtent");
			}
		}

		double _titleLeftMargin;
		[ClientName("titleLeftMargin")]
		public double TitleLeftMargin
		{
			get
			{
				return this._titleLeftMargin;
			}
			set
			{
				this._titleLeftMargin = value;
				this.MarkDirty("TitleLeftMargin");
			}
		}

		double _titleRightMargin;
		[ClientName("titleRightMargin")]
		public double TitleRightMargin
		{
			get
			{
				return this._titleRightMargin;
			}
			set
			{
				this._titleRightMargin = value;
				this.MarkDirty("TitleRightMargin");
			}
		}

		double _titleTopMargin;
		[ClientName("titleTopMargin")]
		public double TitleTopMargin
		{
			get
			{
				return this._titleTopMargin;
			}
			set
			{
				this._titleTopMargin = value;
				this.MarkDirty("TitleTopMargin");
			}
		}

		double _titleBottomMargin;
		[ClientName("titleBottomMargin")]
		public double TitleBottomMargin
		{
			get
			{
				return this._titleBottomMargin;
			}
			set
			{
				this._titleBottomMargin = value;
				this.MarkDirty("TitleBottomMargin");
			}
		}

		string _titleHorizontalAlignment;
		[ClientName("titleHorizontalAlignment")]
		public string TitleHorizontalAlignment
		{
			get
			{
				return this._titleHorizontalAlignment;
			}
			set
			{
				this._titleHorizontalAlignment = value;
				this.MarkDirty("TitleHorizontalAlignment");
			}
		}

		string _titleVerticalAlignment;
		[ClientName("titleVerticalAlignment")]
		public string TitleVerticalAlignment
		{
			get
			{
				return this._titleVerticalAlignment;
			}
			set
			{
				this._titleVerticalAlignment = value;
				this.MarkDirty("TitleVerticalAlignment");
			}
		}

		AxisAnnotationDescription[] _annotations;
		/// <summary>
		/// Stores the caller's array reference, so replacing or changing elements in place does not
		/// reach MarkDirty. A null assignment is stored and reported like any other.
		/// </summary>
		[ClientName("annotations")]
		public AxisAnnotationDescription[] Annotations
		{
			get
			{
				return this._annotations;
			}
			set
			{
				this._annotations = value;
				this.MarkDirty("Annotations");
			}
		}

		string _coercionMethodsRef;
		[ClientName("coercionMethodsRef")]
		public string CoercionMethodsRef
		{
			get
			{
				return this._coercionMethodsRef;
			}
			set
			{
				this._coercionMethodsRef = value;
				this.MarkDirty("CoercionMethodsRef");
			}
		}

		bool _expectFunctions;
		[ClientName("expectFunctions")]
		public bool ExpectFunctions
		{
			get
			{
				return this._expectFunctions;
			}
			set
			{
				this._expectFunctions = value;
				this.MarkDirty("ExpectFunctions");
			}
		}

		string _labelFormat;
		/// <summary>
		/// LabelFormat and LabelFormatSpecifiers are separate properties. Setting one does not
		/// clear or update the other.
		/// </summary>
		[ClientName("labelFormat")]
		public string LabelFormat
		{
			get
			{
				return this._labelFormat;
			}
			set
			{
				this._labelFormat = value;
				this.MarkDirty("LabelFormat");
			}
		}

		FormatSpecifierDescription[] _labelFormatSpecifiers;
		[ClientName("labelFormatSpecifiers")]
		public FormatSpecifierDescription[] LabelFormatSpecifiers
		{
			get
			{
				return this._labelFormatSpecifiers;
			}
			set
			{
				this._labelFormatSpecifiers = value;
				this.MarkDirty("LabelFormatSpecifiers");
			}
		}

		string _rangeChanged;
		/// <summary>
		/// The backing field lacks the Ref suffix, but the name passed to MarkDirty is
		/// "RangeChangedRef", which is the key the metadata types as an EventRef. These two event
		/// references are the only properties with NativeProperty.
		/// </summary>
		[NativeProperty]
		[ClientName("rangeChangedRef")]
		public string RangeChangedRef
		{
			get
			{
				return this._rangeChanged;
			}
			set
			{
				this._rangeChanged = value;
				this.MarkDirty("RangeChangedRef");
			}
		}

		string _renderRequested;
		/// <summary>
		/// Same pattern as RangeChangedRef: the field is named without Ref, while the dirty name
		/// and metadata key keep it.
		/// </summary>
		[NativeProperty]
		[ClientName("renderRequestedRef")]
		public string RenderRequestedRef
		{
			get
			{
				return this._renderRequested;
			}
			set
			{
				this._renderRequested = value;
				this.MarkDirty("RenderRequestedRef");
			}
		}

		string _label;
		/// <summary>
		/// This property and the rest of the class have no ClientName attribute. Their metadata
		/// entries come from RegisterOtherMetadata rather than FillMetadata's main list.
		/// </summary>
		public string Label
		{
			get
			{
				return this._label;
			}
			set
			{
				this._label = value;
				this.MarkDirty("Label");
			}
		}

		string _labelFontFamily;
		public string LabelFontFamily
		{
			get
			{
				return this._labelFontFamily;
			}
			set
			{
				this._labelFontFamily = value;
				this.MarkDirty("LabelFontFamily");
			}
		}

		double _labelFontSize;
		/// <summary>
		/// A size of 0 is the default and is stored and reported like any other value once set.
		/// </summary>
		public double LabelFontSize
		{
			get
			{
				return this._labelFontSize;
			}
			set
			{
				this._labelFontSize = value;
				this.MarkDirty("LabelFontSize");
			}
		}

		string _labelFontWeight;
		public string LabelFontWeight
		{
			get
			{
				return this._labelFontWeight;
			}
			set
			{
				this._labelFontWeight = value;
				this.MarkDirty("LabelFontWeight");
			}
		}

		string _labelFontStyle;
		public string LabelFontStyle
		{
			get
			{
				return this._labelFontStyle;
			}
			set
			{
				this._labelFontStyle = value;
				this.MarkDirty("LabelFontStyle");
			}
		}

		string _titleFontFamily;
		public string TitleFontFamily
		{
			get
			{
				return this._titleFontFamily;
			}
			set
			{
				this._titleFontFamily = value;
				this.MarkDirty("TitleFontFamily");
			}
		}

		double _titleFontSize;
		public double TitleFontSize
		{
			get
			{
				return this._titleFontSize;
			}
			set
			{
				this._titleFontSize = value;
				this.MarkDirty("TitleFontSize");
			}
		}

		string _titleFontWeight;
		public string TitleFontWeight
		{
			get
			{
				return this._titleFontWeight;
			}
			set
			{
				this._titleFontWeight = value;
				this.MarkDirty("TitleFontWeight");
			}
		}

		string _titleFontStyle;
		public string TitleFontStyle
		{
			get
			{
				return this._titleFontStyle;
			}
			set
			{
				this._titleFontStyle = value;
				this.MarkDirty("TitleFontStyle");
			}
		}

		string _labelVisibility;
		/// <summary>
		/// A string, while the metadata types it as ExportedType:string:Visibility.
		/// </summary>
		public string LabelVisibility
		{
			get
			{
				return this._labelVisibility;
			}
			set
			{
				this._labelVisibility = value;
				this.MarkDirty("LabelVisibility");
			}
		}
	}
}

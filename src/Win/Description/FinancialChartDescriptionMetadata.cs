/*
 * Describes a financial chart as a bag of settable options and registers how those options are
 * typed. FinancialChartDescription stores each value in a backing field, and each setter reports
 * the change through MarkDirty using the property's own name. FinancialChartDescriptionMetadata
 * maps those same names to type-descriptor strings, adding its entries on top of the XY-chart
 * entries. Register builds the shared dictionary on first use and registers the custom-indicator
 * argument metadata once per context. It then registers a constructor delegate and the dictionary
 * under "FinancialChart".
 */
using Infragistics.Controls.Charts;
using Infragistics.Portable.Runtime;
using Infragistics.Win.DataVisualization;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using IG = Infragistics;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Every setter assigns the backing field and then calls MarkDirty with a string equal to the
	/// property name. That string is also the key used in
	/// FinancialChartDescriptionMetadata.FillMetadata, so a renamed property must be renamed in its
	/// MarkDirty call and its metadata key together. No setter validates or compares its value, so
	/// assigning the current value again still calls MarkDirty.
	/// </summary>
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class FinancialChartDescription : XYChartDescription
	{
		/// <summary>
		/// Its metadata entry is added in RegisterOtherMetadata rather than FillMetadata, and
		/// describes it as a DataRef to a String instead of a plain string.
		/// </summary>
		[ClientName("tooltipTemplateRef")]
		public string TooltipTemplateRef
		{
			get { return _tooltipTemplateRef; }
			set
			{
				_tooltipTemplateRef = value;
				MarkDirty("TooltipTemplateRef");
			}
		} private string _tooltipTemplateRef;

		/// <summary>
		/// Width, Height and Background have no ClientName attribute, unlike the members below.
		/// Their descriptors are also added only in RegisterOtherMetadata, each with a
		/// parenthesized prefix ahead of its type.
		/// </summary>
		public string Width
		{
			get { return _width; }
			set
			{
				_width = value;
				MarkDirty("Width");
			}
		} private string _width;

		public string Height
		{
			get { return _height; }
			set
			{
				_height = value;
				MarkDirty("Height");
			}
		} private string _height;

		public string Background
		{
			get { return _background; }
			set
			{
				_background = value;
				MarkDirty("Background");
			}
		} private string _background;

		/// <summary>
		/// The constant matches the name that Register uses for both the constructor delegate and
		/// the metadata dictionary, so changing one requires changing the others.
		/// </summary>
		public override string Type
		{
			get { return "FinancialChart"; }
		}

		/// <summary>
		/// The delegate registered in FinancialChartDescriptionMetadata.Register creates instances
		/// through this constructor, so every property starts at its field default (0, false or
		/// null) until it is assigned.
		/// </summary>
		public FinancialChartDescription()
		{
		}

		/// <summary>
		/// Numeric properties like this one hold 0 until set, and only an assignment calls
		/// MarkDirty, so an unset value and an explicit 0 differ only in whether MarkDirty ran.
		/// </summary>
		[ClientName("leftMargin")]
		public double LeftMargin
		{
			get { return _leftMargin; }
			set
			{
				_leftMargin = value;
				MarkDirty("LeftMargin");
			}
		} private double _leftMargin;

		[ClientName("isHorizontalZoomEnabled")]
		public bool IsHorizontalZoomEnabled
		{
			get { return _isHorizontalZoomEnabled; }
			set
			{
				_isHorizontalZoomEnabled = value;
				MarkDirty("IsHorizontalZoomEnabled");
			}
		} private bool _isHorizontalZoomEnabled;

		[ClientName("toolbarHeight")]
		public double ToolbarHeight
		{
			get { return _toolbarHeight; }
			set
			{
				_toolbarHeight = value;
				MarkDirty("ToolbarHeight");
			}
		} private double _toolbarHeight;

		[ClientName("yAxisIsLogarithmic")]
		public bool YAxisIsLogarithmic
		{
			get { return _yAxisIsLogarithmic; }
			set
			{
				_yAxisIsLogarithmic = value;
				MarkDirty("YAxisIsLogarithmic");
			}
		} private bool _yAxisIsLogarithmic;

		/// <summary>
		/// Stored as an int and described as "Number:int". Nothing here ties it to
		/// YAxisIsLogarithmic, and no range is enforced, so 0 or negative bases are stored as
		/// given.
		/// </summary>
		[ClientName("yAxisLogarithmBase")]
		public int YAxisLogarithmBase
		{
			get { return _yAxisLogarithmBase; }
			set
			{
				_yAxisLogarithmBase = value;
				MarkDirty("YAxisLogarithmBase");
			}
		} private int _yAxisLogarithmBase;

		[ClientName("yAxisInterval")]
		public double YAxisInterval
		{
			get { return _yAxisInterval; }
			set
			{
				_yAxisInterval = value;
				MarkDirty("YAxisInterval");
			}
		} private double _yAxisInterval;

		/// <summary>
		/// The minimum and maximum are independent fields, and no check keeps the minimum below the
		/// maximum.
		/// </summary>
		[ClientName("yAxisMinimumValue")]
		public double YAxisMinimumValue
		{
			get { return _yAxisMinimumValue; }
			set
			{
				_yAxisMinimumValue = value;
				MarkDirty("YAxisMinimumValue");
			}
		} private double _yAxisMinimumValue;

		[ClientName("yAxisMaximumValue")]
		public double YAxisMaximumValue
		{
			get { return _yAxisMaximumValue; }
			set
			{
				_yAxisMaximumValue = value;
				MarkDirty("YAxisMaximumValue");
			}
		} private double _yAxisMaximumValue;

		[ClientName("yAxisMinorInterval")]
		public double YAxisMinorInterval
		{
			get { return _yAxisMinorInterval; }
			set
			{
				_yAxisMinorInterval = value;
				MarkDirty("YAxisMinorInterval");
			}
		} private double _yAxisMinorInterval;

		/// <summary>
		/// Held as a free string rather than an enum. The permitted spellings come only from the
		/// VolumeType@names metadata entry (None, Column, Line, Area), and the setter accepts any
		/// string, including null.
		/// </summary>
		[ClientName("volumeType")]
		public string VolumeType
		{
			get { return _volumeType; }
			set
			{
				_volumeType = value;
				MarkDirty("VolumeType");
			}
		} private string _volumeType;

		/// <summary>
		/// Same string-for-enum pattern, with XAxisMode@names allowing Ordinal or Time.
		/// </summary>
		[ClientName("xAxisMode")]
		public string XAxisMode
		{
			get { return _xAxisMode; }
			set
			{
				_xAxisMode = value;
				MarkDirty("XAxisMode");
			}
		} private string _xAxisMode;

		/// <summary>
		/// The five zoom values below are stored independently; no setter recomputes or constrains
		/// one from another.
		/// </summary>
		[ClientName("xAxisZoomMaximumCategoryRange")]
		public double XAxisZoomMaximumCategoryRange
		{
			get { return _xAxisZoomMaximumCategoryRange; }
			set
			{
				_xAxisZoomMaximumCategoryRange = value;
				MarkDirty("XAxisZoomMaximumCategoryRange");
			}
		} private double _xAxisZoomMaximumCategoryRange;

		[ClientName("xAxisZoomToCategoryStart")]
		public double XAxisZoomToCategoryStart
		{
			get { return _xAxisZoomToCategoryStart; }
			set
			{
				_xAxisZoomToCategoryStart = value;
				MarkDirty("XAxisZoomToCategoryStart");
			}
		} private double _xAxisZoomToCategoryStart;

		[ClientName("xAxisZoomMaximumItemSpan")]
		public double XAxisZoomMaximumItemSpan
		{
			get { return _xAxisZoomMaximumItemSpan; }
			set
			{
				_xAxisZoomMaximumItemSpan = value;
				MarkDirty("XAxisZoomMaximumItemSpan");
			}
		} private double _xAxisZoomMaximumItemSpan;

		[ClientName("xAxisZoomToCategoryRange")]
		public double XAxisZoomToCategoryRange
		{
			get { return _xAxisZoomToCategoryRange; }
			set
			{
				_xAxisZoomToCategoryRange = value;
				MarkDirty("XAxisZoomToCategoryRange");
			}
		} private double _xAxisZoomToCategoryRange;

		[ClientName("xAxisZoomToItemSpan")]
		public double XAxisZoomToItemSpan
		{
			get { return _xAxisZoomToItemSpan; }
			set
			{
				_xAxisZoomToItemSpan = value;
				MarkDirty("XAxisZoomToItemSpan");
			}
		} private double _xAxisZoomToItemSpan;

		[ClientName("yAxisMode")]
		public string YAxisMode
		{
			get { return _yAxisMode; }
			set
			{
				_yAxisMode = value;
				MarkDirty("YAxisMode");
			}
		} private string _yAxisMode;

		[ClientName("isToolbarVisible")]
		public bool IsToolbarVisible
		{
			get { return _isToolbarVisible; }
			set
			{
				_isToolbarVisible = value;
				MarkDirty("IsToolbarVisible");
			}
		} private bool _isToolbarVisible;

		/// <summary>
		/// ChartType@names lists five allowed values: Auto, Bar, Candle, Column and Line.
		/// </summary>
		[ClientName("chartType")]
		public string ChartType
		{
			get { return _chartType; }
			set
			{
				_chartType = value;
				MarkDirty("ChartType");
			}
		} private string _chartType;

		[ClientName("yAxisLabelHorizontalAlignment")]
		public string YAxisLabelHorizontalAlignment
		{
			get { return _yAxisLabelHorizontalAlignment; }
			set
			{
				_yAxisLabelHorizontalAlignment = value;
				MarkDirty("YAxisLabelHorizontalAlignment");
			}
		} private string _yAxisLabelHorizontalAlignment;

		[ClientName("isWindowSyncedToVisibleRange")]
		public bool IsWindowSyncedToVisibleRange
		{
			get { return _isWindowSyncedToVisibleRange; }
			set
			{
				_isWindowSyncedToVisibleRange = value;
				MarkDirty("IsWindowSyncedToVisibleRange");
			}
		} private bool _isWindowSyncedToVisibleRange;

		/// <summary>
		/// Array properties keep the caller's array reference. MarkDirty fires only when the
		/// property is reassigned, so editing elements of the existing array in place does not mark
		/// it dirty.
		/// </summary>
		[ClientName("indicatorTypes")]
		public string[] IndicatorTypes
		{
			get { return _indicatorTypes; }
			set
			{
				_indicatorTypes = value;
				MarkDirty("IndicatorTypes");
			}
		} private string[] _indicatorTypes;

		[ClientName("overlayTypes")]
		public string[] OverlayTypes
		{
			get { return _overlayTypes; }
			set
			{
				_overlayTypes = value;
				MarkDirty("OverlayTypes");
			}
		} private string[] _overlayTypes;

		[ClientName("yAxisAbbreviateLargeNumbers")]
		public bool YAxisAbbreviateLargeNumbers
		{
			get { return _yAxisAbbreviateLargeNumbers; }
			set
			{
				_yAxisAbbreviateLargeNumbers = value;
				MarkDirty("YAxisAbbreviateLargeNumbers");
			}
		} private bool _yAxisAbbreviateLargeNumbers;

		/// <summary>
		/// Stored as a double with no range check; it is described in metadata as "Number:double".
		/// </summary>
		[ClientName("resolution")]
		public double Resolution
		{
			get { return _resolution; }
			set
			{
				_resolution = value;
				MarkDirty("Resolution");
			}
		} private double _resolution;

		[ClientName("xAxisEnhancedIntervalPreferMoreCategoryLabels")]
		public bool XAxisEnhancedIntervalPreferMoreCategoryLabels
		{
			get { return _xAxisEnhancedIntervalPreferMoreCategoryLabels; }
			set
			{
				_xAxisEnhancedIntervalPreferMoreCategoryLabels = value;
				MarkDirty("XAxisEnhancedIntervalPreferMoreCategoryLabels");
			}
		} private bool _xAxisEnhancedIntervalPreferMoreCategoryLabels;

		[ClientName("yAxisEnhancedIntervalPreferMoreCategoryLabels")]
		public bool YAxisEnhancedIntervalPreferMoreCategoryLabels
		{
			get { return _yAxisEnhancedIntervalPreferMoreCategoryLabels; }
			set
			{
				_yAxisEnhancedIntervalPreferMoreCategoryLabels = value;
				MarkDirty("YAxisEnhancedIntervalPreferMoreCategoryLabels");
			}
		} private bool _yAxisEnhancedIntervalPreferMoreCategoryLabels;

		/// <summary>
		/// ZoomSliderType@names has seven values and, unlike ChartType, includes None and Area.
		/// </summary>
		[ClientName("zoomSliderType")]
		public string ZoomSliderType
		{
			get { return _zoomSliderType; }
			set
			{
				_zoomSliderType = value;
				MarkDirty("ZoomSliderType");
			}
		} private string _zoomSliderType;

		/// <summary>
		/// The brush and outline arrays that follow are all described as "BrushCollection:string",
		/// so each element is a brush written as a string.
		/// </summary>
		[ClientName("negativeBrushes")]
		public string[] NegativeBrushes
		{
			get { return _negativeBrushes; }
			set
			{
				_negativeBrushes = value;
				MarkDirty("NegativeBrushes");
			}
		} private string[] _negativeBrushes;

		[ClientName("negativeOutlines")]
		public string[] NegativeOutlines
		{
			get { return _negativeOutlines; }
			set
			{
				_negativeOutlines = value;
				MarkDirty("NegativeOutlines");
			}
		} private string[] _negativeOutlines;

		[ClientName("overlayBrushes")]
		public string[] OverlayBrushes
		{
			get { return _overlayBrushes; }
			set
			{
				_overlayBrushes = value;
				MarkDirty("OverlayBrushes");
			}
		} private string[] _overlayBrushes;

		[ClientName("overlayOutlines")]
		public string[] OverlayOutlines
		{
			get { return _overlayOutlines; }
			set
			{
				_overlayOutlines = value;
				MarkDirty("OverlayOutlines");
			}
		} private string[] _overlayOutlines;

		[ClientName("volumeOutlines")]
		public string[] VolumeOutlines
		{
			get { return _volumeOutlines; }
			set
			{
				_volumeOutlines = value;
				MarkDirty("VolumeOutlines");
			}
		} private string[] _volumeOutlines;

		[ClientName("volumeBrushes")]
		public string[] VolumeBrushes
		{
			get { return _volumeBrushes; }
			set
			{
				_volumeBrushes = value;
				MarkDirty("VolumeBrushes");
			}
		} private string[] _volumeBrushes;

		[ClientName("indicatorNegativeBrushes")]
		public string[] IndicatorNegativeBrushes
		{
			get { return _indicatorNegativeBrushes; }
			set
			{
				_indicatorNegativeBrushes = value;
				MarkDirty("IndicatorNegativeBrushes");
			}
		} private string[] _indicatorNegativeBrushes;

		[ClientName("indicatorBrushes")]
		public string[] IndicatorBrushes
		{
			get { return _indicatorBrushes; }
			set
			{
				_indicatorBrushes = value;
				MarkDirty("IndicatorBrushes");
			}
		} private string[] _indicatorBrushes;

		[ClientName("volumeThickness")]
		public double VolumeThickness
		{
			get { return _volumeThickness; }
			set
			{
				_volumeThickness = value;
				MarkDirty("VolumeThickness");
			}
		} private double _volumeThickness;

		[ClientName("overlayThickness")]
		public double OverlayThickness
		{
			get { return _overlayThickness; }
			set
			{
				_overlayThickness = value;
				MarkDirty("OverlayThickness");
			}
		} private double _overlayThickness;

		[ClientName("overlayMultiplier")]
		public double OverlayMultiplier
		{
			get { return _overlayMultiplier; }
			set
			{
				_overlayMultiplier = value;
				MarkDirty("OverlayMultiplier");
			}
		} private double _overlayMultiplier;

		[ClientName("indicatorThickness")]
		public double IndicatorThickness
		{
			get { return _indicatorThickness; }
			set
			{
				_indicatorThickness = value;
				MarkDirty("IndicatorThickness");
			}
		} private double _indicatorThickness;

		/// <summary>
		/// IndicatorDisplayTypes@names allows Line, Area and Column.
		/// </summary>
		[ClientName("indicatorDisplayTypes")]
		public string[] IndicatorDisplayTypes
		{
			get { return _indicatorDisplayTypes; }
			set
			{
				_indicatorDisplayTypes = value;
				MarkDirty("IndicatorDisplayTypes");
			}
		} private string[] _indicatorDisplayTypes;

		/// <summary>
		/// The period properties are ints ("Number:int"), while the multiplier and thickness values
		/// are doubles; changing a type here means changing its metadata descriptor to match.
		/// </summary>
		[ClientName("indicatorPeriod")]
		public int IndicatorPeriod
		{
			get { return _indicatorPeriod; }
			set
			{
				_indicatorPeriod = value;
				MarkDirty("IndicatorPeriod");
			}
		} private int _indicatorPeriod;

		[ClientName("indicatorMultiplier")]
		public double IndicatorMultiplier
		{
			get { return _indicatorMultiplier; }
			set
			{
				_indicatorMultiplier = value;
				MarkDirty("IndicatorMultiplier");
			}
		} private double _indicatorMultiplier;

		[ClientName("indicatorSmoothingPeriod")]
		public int IndicatorSmoothingPeriod
		{
			get { return _indicatorSmoothingPeriod; }
			set
			{
				_indicatorSmoothingPeriod = value;
				MarkDirty("IndicatorSmoothingPeriod");
			}
		} private int _indicatorSmoothingPeriod;

		[ClientName("indicatorShortPeriod")]
		public int IndicatorShortPeriod
		{
			get { return _indicatorShortPeriod; }
			set
			{
				_indicatorShortPeriod = value;
				MarkDirty("IndicatorShortPeriod");
			}
		} private int _indicatorShortPeriod;

		[ClientName("indicatorLongPeriod")]
		public int IndicatorLongPeriod
		{
			get { return _indicatorLongPeriod; }
			set
			{
				_indicatorLongPeriod = value;
				MarkDirty("IndicatorLongPeriod");
			}
		} private int _indicatorLongPeriod;

		[ClientName("indicatorSignalPeriod")]
		public int IndicatorSignalPeriod
		{
			get { return _indicatorSignalPeriod; }
			set
			{
				_indicatorSignalPeriod = value;
				MarkDirty("IndicatorSignalPeriod");
			}
		} private int _indicatorSignalPeriod;

		/// <summary>
		/// RangeSelectorOptions@names lists OneMonth, ThreeMonths, SixMonths, YearToDate, OneYear
		/// and All.
		/// </summary>
		[ClientName("rangeSelectorOptions")]
		public string[] RangeSelectorOptions
		{
			get { return _rangeSelectorOptions; }
			set
			{
				_rangeSelectorOptions = value;
				MarkDirty("RangeSelectorOptions");
			}
		} private string[] _rangeSelectorOptions;

		[ClientName("customIndicatorNames")]
		public string[] CustomIndicatorNames
		{
			get { return _customIndicatorNames; }
			set
			{
				_customIndicatorNames = value;
				MarkDirty("CustomIndicatorNames");
			}
		} private string[] _customIndicatorNames;

		[ClientName("isVerticalZoomEnabled")]
		public bool IsVerticalZoomEnabled
		{
			get { return _isVerticalZoomEnabled; }
			set
			{
				_isVerticalZoomEnabled = value;
				MarkDirty("IsVerticalZoomEnabled");
			}
		} private bool _isVerticalZoomEnabled;

		[ClientName("zoomSliderXAxisMajorStroke")]
		public string ZoomSliderXAxisMajorStroke
		{
			get { return _zoomSliderXAxisMajorStroke; }
			set
			{
				_zoomSliderXAxisMajorStroke = value;
				MarkDirty("ZoomSliderXAxisMajorStroke");
			}
		} private string _zoomSliderXAxisMajorStroke;

		[ClientName("zoomSliderXAxisMajorStrokeThickness")]
		public double ZoomSliderXAxisMajorStrokeThickness
		{
			get { return _zoomSliderXAxisMajorStrokeThickness; }
			set
			{
				_zoomSliderXAxisMajorStrokeThickness = value;
				MarkDirty("ZoomSliderXAxisMajorStrokeThickness");
			}
		} private double _zoomSliderXAxisMajorStrokeThickness;

		[ClientName("isLegendVisible")]
		public bool IsLegendVisible
		{
			get { return _isLegendVisible; }
			set
			{
				_isLegendVisible = value;
				MarkDirty("IsLegendVisible");
			}
		} private bool _isLegendVisible;

		/// <summary>
		/// The two X-axis bounds are DateTime values described as "Date". An unassigned bound holds
		/// default(DateTime).
		/// </summary>
		[ClientName("xAxisMinimumValue")]
		public DateTime XAxisMinimumValue
		{
			get { return _xAxisMinimumValue; }
			set
			{
				_xAxisMinimumValue = value;
				MarkDirty("XAxisMinimumValue");
			}
		} private DateTime _xAxisMinimumValue;

		[ClientName("xAxisMaximumValue")]
		public DateTime XAxisMaximumValue
		{
			get { return _xAxisMaximumValue; }
			set
			{
				_xAxisMaximumValue = value;
				MarkDirty("XAxisMaximumValue");
			}
		} private DateTime _xAxisMaximumValue;

		/// <summary>
		/// Holds TimeAxisBreakDescription objects, described as a TimeAxisBreak collection. Like
		/// the other arrays, only reassignment calls MarkDirty.
		/// </summary>
		[ClientName("xAxisBreaks")]
		public TimeAxisBreakDescription[] XAxisBreaks
		{
			get { return _xAxisBreaks; }
			set
			{
				_xAxisBreaks = value;
				MarkDirty("XAxisBreaks");
			}
		} private TimeAxisBreakDescription[] _xAxisBreaks;

		/// <summary>
		/// The backing field is named _applyCustomIndicators, but the MarkDirty key and metadata
		/// key are both "ApplyCustomIndicatorsRef". The metadata describes it as an EventRef to
		/// applyCustomIndicators, and the property carries NativeProperty in addition to
		/// ClientName.
		/// </summary>
		[NativeProperty]
		[ClientName("applyCustomIndicatorsRef")]
		public string ApplyCustomIndicatorsRef
		{
			get { return _applyCustomIndicators; }
			set
			{
				_applyCustomIndicators = value;
				MarkDirty("ApplyCustomIndicatorsRef");
			}
		} private string _applyCustomIndicators;
	}

	/// <summary>
	/// Holds the single name-to-descriptor map for FinancialChartDescription and registers it with
	/// a TypeDescriptionContext.
	/// </summary>
	public class FinancialChartDescriptionMetadata
	{
		/// <summary>
		/// Null until the first EnsureMetadata call. After that, the same instance is reused for
		/// every context passed to Register.
		/// </summary>
		private static Dictionary<string, string> _metadata;

		/// <summary>
		/// FillMetadata calls this last, so these assignments overwrite any same-key entries
		/// written earlier, including those inherited from XYChartDescriptionMetadata. The
		/// "_qualifiedName" key is not a property of the description class.
		/// </summary>
		private static void RegisterOtherMetadata(Dictionary<string, string> metadata)
		{
			metadata["TooltipTemplateRef"] = "(w:ToolTip)DataRef:String";
			metadata["_qualifiedName"] = "String:Infragistics.Win.DataVisualization.UltraFinancialChart";
			metadata["Width"] = "(w:Width/DimensionTransform,xam:Width/DimensionTransform)String";
			metadata["Height"] = "(w:Height/DimensionTransform,xam:Height/DimensionTransform)String";
			metadata["Background"] = "(wf:BackColor/ColorTransform)Brush";
		}

		/// <summary>
		/// Filling the dictionary happens only once, when it is still null. The per-context check
		/// then runs on every call: if this context has already seen the dictionary, the method
		/// returns early. Otherwise it marks the dictionary seen before registering the dependent
		/// custom-indicator argument metadata, so that registration happens once per context.
		/// </summary>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);

			FinancialChartCustomIndicatorArgsDescriptionMetadata.Register(context);
		}

		/// <summary>
		/// Receives a dictionary owned by the caller and fills it in place, which allows a derived
		/// metadata class to chain onto it the same way this method chains onto
		/// XYChartDescriptionMetadata.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// The base entries are written first, so any key set again below replaces the base
			// descriptor. Reordering these calls would let base entries win instead.
			XYChartDescriptionMetadata.FillMetadata(metadata);
			metadata["LeftMargin"] = "Number:double";
			metadata["IsHorizontalZoomEnabled"] = "Boolean";
			metadata["ToolbarHeight"] = "Number:double";
			metadata["YAxisIsLogarithmic"] = "Boolean";
			metadata["YAxisLogarithmBase"] = "Number:int";
			metadata["YAxisInterval"] = "Number:double";
			metadata["YAxisMinimumValue"] = "Number:double";
			metadata["YAxisMaximumValue"] = "Number:double";
			metadata["YAxisMinorInterval"] = "Number:double";
			metadata["VolumeType"] = "ExportedType:string:FinancialChartVolumeType";
			// A key ending in "@names" holds the semicolon-separated allowed names for the key
			// before it. For example, "None;Column;Line;Area" gives VolumeType four allowed
			// values.
			metadata["VolumeType@names"] = "None;Column;Line;Area";
			metadata["XAxisMode"] = "ExportedType:string:FinancialChartXAxisMode";
			metadata["XAxisMode@names"] = "Ordinal;Time";
			metadata["XAxisZoomMaximumCategoryRange"] = "Number:double";
			metadata["XAxisZoomToCategoryStart"] = "Number:double";
			metadata["XAxisZoomMaximumItemSpan"] = "Number:double";
			metadata["XAxisZoomToCategoryRange"] = "Number:double";
			metadata["XAxisZoomToItemSpan"] = "Number:double";
			metadata["YAxisMode"] = "ExportedType:string:FinancialChartYAxisMode";
			metadata["YAxisMode@names"] = "Numeric;PercentChange";
			metadata["IsToolbarVisible"] = "Boolean";
			metadata["ChartType"] = "ExportedType:string:FinancialChartType";
			metadata["ChartType@names"] = "Auto;Bar;Candle;Column;Line";
			metadata["YAxisLabelHorizontalAlignment"] = "ExportedType:string:HorizontalAlignment";
			metadata["YAxisLabelHorizontalAlignment@names"] = "Left;Center;Right;Stretch";
			metadata["IsWindowSyncedToVisibleRange"] = "Boolean";
			// Collection descriptors are colon-separated; for IndicatorTypes the matching @names
			// string lists 34 indicator names.
			metadata["IndicatorTypes"] = "Collection:string:FinancialIndicatorTypeCollection:FinancialIndicatorType";
			metadata["IndicatorTypes@names"] = "AbsoluteVolumeOscillator;AccumulationDistribution;AverageDirectionalIndex;AverageTrueRange;BollingerBandWidth;ChaikinOscillator;ChaikinVolatility;CommodityChannelIndex;DetrendedPriceOscillator;EaseOfMovement;FastStochasticOscillator;ForceIndex;FullStochasticOscillator;MarketFacilitationIndex;MassIndex;MedianPrice;MoneyFlowIndex;MovingAverageConvergenceDivergence;NegativeVolumeIndex;OnBalanceVolume;PercentagePriceOscillator;PercentageVolumeOscillator;PositiveVolumeIndex;PriceVolumeTrend;RateOfChangeAndMomentum;RelativeStrengthIndex;SlowStochasticOscillator;StandardDeviation;StochRSI;TRIX;TypicalPrice;UltimateOscillator;WeightedClose;WilliamsPercentR";
			metadata["OverlayTypes"] = "Collection:string:FinancialOverlayTypeCollection:FinancialOverlayType";
			metadata["OverlayTypes@names"] = "BollingerBands;PriceChannel";
			metadata["YAxisAbbreviateLargeNumbers"] = "Boolean";
			metadata["Resolution"] = "Number:double";
			metadata["XAxisEnhancedIntervalPreferMoreCategoryLabels"] = "Boolean";
			metadata["YAxisEnhancedIntervalPreferMoreCategoryLabels"] = "Boolean";
			metadata["ZoomSliderType"] = "ExportedType:string:FinancialChartZoomSliderType";
			metadata["ZoomSliderType@names"] = "None;Auto;Bar;Candle;Column;Line;Area";
			metadata["NegativeBrushes"] = "BrushCollection:string";
			metadata["NegativeOutlines"] = "BrushCollection:string";
			metadata["OverlayBrushes"] = "BrushCollection:string";
			metadata["OverlayOutlines"] = "BrushCollection:string";
			metadata["VolumeOutlines"] = "BrushCollection:string";
			metadata["VolumeBrushes"] = "BrushCollection:string";
			metadata["IndicatorNegativeBrushes"] = "BrushCollection:string";
			metadata["IndicatorBrushes"] = "BrushCollection:string";
			metadata["VolumeThickness"] = "Number:double";
			metadata["OverlayThickness"] = "Number:double";
			metadata["OverlayMultiplier"] = "Number:double";
			metadata["IndicatorThickness"] = "Number:double";
			metadata["IndicatorDisplayTypes"] = "Collection:string:IndicatorDisplayTypeCollection:IndicatorDisplayType";
			metadata["IndicatorDisplayTypes@names"] = "Line;Area;Column";
			metadata["IndicatorPeriod"] = "Number:int";
			metadata["IndicatorMultiplier"] = "Number:double";
			metadata["IndicatorSmoothingPeriod"] = "Number:int";
			metadata["IndicatorShortPeriod"] = "Number:int";
			metadata["IndicatorLongPeriod"] = "Number:int";
			metadata["IndicatorSignalPeriod"] = "Number:int";
			metadata["RangeSelectorOptions"] = "Collection:string:FinancialChartRangeSelectorOptionCollection:FinancialChartRangeSelectorOption";
			metadata["RangeSelectorOptions@names"] = "OneMonth;ThreeMonths;SixMonths;YearToDate;OneYear;All";
			metadata["CustomIndicatorNames"] = "Collection:String:CustomIndicatorNameCollection:String";
			metadata["IsVerticalZoomEnabled"] = "Boolean";
			metadata["ZoomSliderXAxisMajorStroke"] = "Brush";
			metadata["ZoomSliderXAxisMajorStrokeThickness"] = "Number:double";
			metadata["IsLegendVisible"] = "Boolean";
			metadata["XAxisMinimumValue"] = "Date";
			metadata["XAxisMaximumValue"] = "Date";
			metadata["XAxisBreaks"] = "Collection:TimeAxisBreak:TimeAxisBreakCollection:TimeAxisBreak";
			// Event references use an "EventRef::" descriptor naming the client event, here
			// applyCustomIndicators.
			metadata["ApplyCustomIndicatorsRef"] = "EventRef::applyCustomIndicators";
			// Called after every entry above, so its descriptors take precedence for any duplicate
			// key.
			RegisterOtherMetadata(metadata);
		}

		/// <summary>
		/// EnsureMetadata must run first because it creates _metadata; without it, the Register
		/// call below would receive null on first use.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			// The delegate builds a new, unconfigured description each time the context calls it.
			context.RegisterDescriptionConstructor("FinancialChart", delegate { return new FinancialChartDescription(); });
			// Registers the shared static dictionary object itself, the same instance passed to
			// every context.
			context.Register("FinancialChart", _metadata);
		}
	}
}

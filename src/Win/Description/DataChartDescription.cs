/*
 * Holds chart settings as plain properties and publishes their type metadata to a
 * TypeDescriptionContext. DataChartDescription keeps one backing field per setting, and each
 * setter stores the value and then passes the property's name to MarkDirty, inherited through
 * SeriesViewerDescription. DataChartDescriptionMetadata builds a single static dictionary that
 * maps each property name to a type string. It starts from the series viewer entries, adds the
 * chart's own entries, and ends with a few extra ones. Register is the metadata class's only
 * public member: it hands a context both a factory for DataChartDescription and that dictionary,
 * under the name "DataChart".
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;
namespace Infragistics.Win.Description {
/// <summary>
/// Settings for a chart. No constructor or initializer sets the fields, so every bool starts false
/// and every double starts at 0. Every string and the Axes array start as null until a setter runs.
/// </summary>
[Infragistics.Portable.Runtime.DontHideAttribute()]
[Infragistics.Portable.Runtime.DontObfuscateAttribute()]
public class DataChartDescription : SeriesViewerDescription {
	/// <summary>
	/// Backing fields for the properties below. In this class they are written only by those
	/// setters, so every change made through the public properties reaches MarkDirty.
	/// </summary>
	private bool _isSquare;
	private double _windowScaleHorizontal;
	private double _windowScaleVertical;
	private double _actualWindowScaleHorizontal;
	private double _actualWindowScaleVertical;
	private bool _isHorizontalZoomEnabled;
	private bool _isVerticalZoomEnabled;
	private string _gridMode;
	private bool _alignsGridLinesToPixels;
	private double _autoExpandMarginMaximumValue;
	private double _autoExpandMarginExtraPadding;
	private bool _shouldSuppressAxisLabelTruncation;
	private bool _shouldAutoExpandMarginForInitialLabels;
	private bool _shouldConsiderAutoRotationForInitialLabels;
	private bool _suppressAutoMarginAndAngleRecalculation;
	private string _autoMarginAndAngleUpdateMode;
	private string _defaultAxisStroke;
	private string _defaultAxisMajorStroke;
	private string _defaultAxisMinorStroke;
	private AxisDescription[] _axes;
	private double _actualPlotAreaMarginLeft;
	private double _actualPlotAreaMarginTop;
	private double _actualPlotAreaMarginRight;
	private double _actualPlotAreaMarginBottom;
	private string _computedPlotAreaMarginMode;
	private string _seriesPlotAreaMarginHorizontalMode;
	private string _seriesPlotAreaMarginVerticalMode;
	private double _plotAreaMarginLeft;
	private double _plotAreaMarginTop;
	private double _plotAreaMarginRight;
	private double _plotAreaMarginBottom;
	private string _width;
	private string _height;

	/// <summary>
	/// Constant name that also keys both the factory and the metadata in
	/// DataChartDescriptionMetadata.Register. Changing one string without the other leaves this
	/// Type out of step with how the description is registered.
	/// </summary>
	public override string Type
	{
		get
		{
			return "DataChart";
		}
	}

	/// <summary>
	/// Constructor for DataChartDescription that initializes a new instance of the DataChartDescription class. 
	/// </summary>
	public DataChartDescription()
	{
	}

	/// <summary>
	/// The ClientNameAttribute argument is the camel-case form of the property name. MarkDirty
	/// receives the Pascal-case name, which is also the property's key in the metadata dictionary.
	/// Each attributed property below follows the same pairing.
	/// </summary>
	[Infragistics.Portable.Runtime.ClientNameAttribute("isSquare")]
	public bool IsSquare
	{
		get
		{
			return this._isSquare;
		}
		set
		{
			// Setters never compare with the old value, so assigning the value already held still
			// calls MarkDirty.
			this._isSquare = value;
			MarkDirty("IsSquare");
		}
	}

	[Infragistics.Portable.Runtime.ClientNameAttribute("windowScaleHorizontal")]
	public double WindowScaleHorizontal
	{
		get
		{
			return this._windowScaleHorizontal;
		}
		set
		{
			this._windowScaleHorizontal = value;
			MarkDirty("WindowScaleHorizontal");
		}
	}

	[Infragistics.Portable.Runtime.ClientNameAttribute("windowScaleVertical")]
	public double WindowScaleVertical
	{
		get
		{
			return this._windowScaleVertical;
		}
		set
		{
			this._windowScaleVertical = value;
			MarkDirty("WindowScaleVertical");
		}
	}

	[Infragistics.Portable.Runtime.ClientNameAttribute("actualWindowScaleHorizontal")]
	public double ActualWindowScaleHorizontal
	{
		get
		{
			return this._actualWindowScaleHorizontal;
		}
		set
		{
			this._actualWindowScaleHorizontal = value;
			MarkDirty("ActualWindowScaleHorizontal");
		}
	}

	[Infragistics.Portable.Runtime.ClientNameAttribute("actualWindowScaleVertical")]
	public double ActualWindowScaleVertical
	{
		get
		{
			return this._actualWindowScaleVertical;
		}
		set
		{
			this._actualWindowScaleVertical = value;
			MarkDirty("ActualWindowScaleVertical");
		}
	}

	[Infragistics.Portable.Runtime.ClientNameAttribute("isHorizontalZoomEnabled")]
	public bool IsHorizontalZoomEnabled
	{
		get
		{
			return this._isHorizontalZoomEnabled;
		}
		set
		{
			this._isHorizontalZoomEnabled = value;
			MarkDirty("IsHorizontalZoomEnabled");
		}
	}

	[Infragistics.Portable.Runtime.ClientNameAttribute("isVerticalZoomEnabled")]
	public bool IsVerticalZoomEnabled
	{
		get
		{
			return this._isVerticalZoomEnabled;
		}
		set
		{
			this._isVerticalZoomEnabled = value;
			MarkDirty("IsVerticalZoomEnabled");
		}
	}

	/// <summary>
	/// Stored as a plain string. The metadata describes it as an exported string type with the
	/// names None, BeforeSeries and BehindSeries, but the setter does not check against that list,
	/// so any string, including null, is kept.
	/// </summary>
	[Infragistics.Portable.Runtime.ClientNameAttribute("gridMode")]
	public string GridMode
	{
		get
		{
			return this._gridMode;
		}
		set
		{
			this._gridMode = value;
			MarkDirty("GridMode");
		}
	}

	[Infragistics.Portable.Runtime.ClientNameAttribute("alignsGridLinesToPixels")]
	public bool AlignsGridLinesToPixels
	{
		get
		{
			return this._alignsGridLinesToPixels;
		}
		set
		{
			this._alignsGridLinesToPixels = value;
			MarkDirty("AlignsGridLinesToPixels");
		}
	}

	[Infragistics.Portable.Runtime.ClientNameAttribute("autoExpandMarginMaximumValue")]
	public double AutoExpandMarginMaximumValue
	{
		get
		{
			return this._autoExpandMarginMaximumValue;
		}
		set
		{
			this._autoExpandMarginMaximumValue = value;
			MarkDirty("AutoExpandMarginMaximumValue");
		}
	}

	[Infragistics.Portable.Runtime.ClientNameAttribute("autoExpandMarginExtraPadding")]
	public double AutoExpandMarginExtraPadding
	{
		get
		{
			return this._autoExpandMarginExtraPadding;
		}
		set
		{
			this._autoExpandMarginExtraPadding = value;
			MarkDirty("AutoExpandMarginExtraPadding");
		}
	}

	[Infragistics.Portable.Runtime.ClientNameAttribute("shouldSuppressAxisLabelTruncation")]
	public bool ShouldSuppressAxisLabelTruncation
	{
		get
		{
			return this._shouldSuppressAxisLabelTruncation;
		}
		set
		{
			this._shouldSuppressAxisLabelTruncation = value;
			MarkDirty("ShouldSuppressAxisLabelTruncation");
		}
	}

	[Infragistics.Portable.Runtime.ClientNameAttribute("shouldAutoExpandMarginForInitialLabels")]
	public bool ShouldAutoExpandMarginForInitialLabels
	{
		get
		{
			return this._shouldAutoExpandMarginForInitialLabels;
		}
		set
		{
			this._shouldAutoExpandMarginForInitialLabels = value;
			MarkDirty("ShouldAutoExpandMarginForInitialLabels");
		}
	}

	[Infragistics.Portable.Runtime.ClientNameAttribute("shouldConsiderAutoRotationForInitialLabels")]
	public bool ShouldConsiderAutoRotationForInitialLabels
	{
		get
		{
			return this._shouldConsiderAutoRotationForInitialLabels;
		}
		set
		{
			this._shouldConsiderAutoRotationForInitialLabels = value;
			MarkDirty("ShouldConsiderAutoRotationForInitialLabels");
		}
	}

	[Infragistics.Portable.Runtime.ClientNameAttribute("suppressAutoMarginAndAngleRecalculation")]
	public bool SuppressAutoMarginAndAngleRecalculation
	{
		get
		{
			return this._suppressAutoMarginAndAngleRecalculation;
		}
		set
		{
			this._suppressAutoMarginAndAngleRecalculation = value;
			MarkDirty("SuppressAutoMarginAndAngleRecalculation");
		}
	}

	/// <summary>
	/// The metadata type string for this property names AutoMarginsAndAngleUpdateMode, not the
	/// property's own name, and lists None, SizeChanging and SizeChangingAndZoom. As with GridMode,
	/// the setter accepts any string.
	/// </summary>
	[Infragistics.Portable.Runtime.ClientNameAttribute("autoMarginAndAngleUpdateMode")]
	public string AutoMarginAndAngleUpdateMode
	{
		get
		{
			return this._autoMarginAndAngleUpdateMode;
		}
		set
		{
			this._autoMarginAndAngleUpdateMode = value;
			MarkDirty("AutoMarginAndAngleUpdateMode");
		}
	}

	/// <summary>
	/// The three default axis strokes are kept as strings here; the metadata tags each of them as
	/// Brush.
	/// </summary>
	[Infragistics.Portable.Runtime.ClientNameAttribute("defaultAxisStroke")]
	public string DefaultAxisStroke
	{
		get
		{
			return this._defaultAxisStroke;
		}
		set
		{
			this._defaultAxisStroke = value;
			MarkDirty("DefaultAxisStroke");
		}
	}

	[Infragistics.Portable.Runtime.ClientNameAttribute("defaultAxisMajorStroke")]
	public string DefaultAxisMajorStroke
	{
		get
		{
			return this._defaultAxisMajorStroke;
		}
		set
		{
			this._defaultAxisMajorStroke = value;
			MarkDirty("DefaultAxisMajorStroke");
		}
	}

	[Infragistics.Portable.Runtime.ClientNameAttribute("defaultAxisMinorStroke")]
	public string DefaultAxisMinorStroke
	{
		get
		{
			return this._defaultAxisMinorStroke;
		}
		set
		{
			this._defaultAxisMinorStroke = value;
			MarkDirty("DefaultAxisMinorStroke");
		}
	}

	/// <summary>
	/// The setter keeps the array reference as given. Replacing an element inside that array does
	/// not pass through the setter, so MarkDirty is not called for it; assign a new array to have
	/// the change reported.
	/// </summary>
	[Infragistics.Portable.Runtime.ClientNameAttribute("axes")]
	public AxisDescription[] Axes
	{
		get
		{
			return this._axes;
		}
		set
		{
			this._axes = value;
			MarkDirty("Axes");
		}
	}

	/// <summary>
	/// The Actual plot-area margins, like the Actual window scales above, are ordinary read-write
	/// properties here. Nothing in this class ties them to the plain PlotAreaMargin or WindowScale
	/// values.
	/// </summary>
	[Infragistics.Portable.Runtime.ClientNameAttribute("actualPlotAreaMarginLeft")]
	public double ActualPlotAreaMarginLeft
	{
		get
		{
			return this._actualPlotAreaMarginLeft;
		}
		set
		{
			this._actualPlotAreaMarginLeft = value;
			MarkDirty("ActualPlotAreaMarginLeft");
		}
	}

	[Infragistics.Portable.Runtime.ClientNameAttribute("actualPlotAreaMarginTop")]
	public double ActualPlotAreaMarginTop
	{
		get
		{
			return this._actualPlotAreaMarginTop;
		}
		set
		{
			this._actualPlotAreaMarginTop = value;
			MarkDirty("ActualPlotAreaMarginTop");
		}
	}

	[Infragistics.Portable.Runtime.ClientNameAttribute("actualPlotAreaMarginRight")]
	public double ActualPlotAreaMarginRight
	{
		get
		{
			return this._actualPlotAreaMarginRight;
		}
		set
		{
			this._actualPlotAreaMarginRight = value;
			MarkDirty("ActualPlotAreaMarginRight");
		}
	}

	[Infragistics.Portable.Runtime.ClientNameAttribute("actualPlotAreaMarginBottom")]
	public double ActualPlotAreaMarginBottom
	{
		get
		{
			return this._actualPlotAreaMarginBottom;
		}
		set
		{
			this._actualPlotAreaMarginBottom = value;
			MarkDirty("ActualPlotAreaMarginBottom");
		}
	}

	/// <summary>
	/// Metadata lists Auto, Series and None for this mode; the setter stores any string unchecked.
	/// </summary>
	[Infragistics.Portable.Runtime.ClientNameAttribute("computedPlotAreaMarginMode")]
	public string ComputedPlotAreaMarginMode
	{
		get
		{
			return this._computedPlotAreaMarginMode;
		}
		set
		{
			this._computedPlotAreaMarginMode = value;
			MarkDirty("ComputedPlotAreaMarginMode");
		}
	}

	/// <summary>
	/// The horizontal and vertical series margin modes each list six names in metadata, from Auto
	/// through None. Their setters store any string unchecked.
	/// </summary>
	[Infragistics.Portable.Runtime.ClientNameAttribute("seriesPlotAreaMarginHorizontalMode")]
	public string SeriesPlotAreaMarginHorizontalMode
	{
		get
		{
			return this._seriesPlotAreaMarginHorizontalMode;
		}
		set
		{
			this._seriesPlotAreaMarginHorizontalMode = value;
			MarkDirty("SeriesPlotAreaMarginHorizontalMode");
		}
	}

	[Infragistics.Portable.Runtime.ClientNameAttribute("seriesPlotAreaMarginVerticalMode")]
	public string SeriesPlotAreaMarginVerticalMode
	{
		get
		{
			return this._seriesPlotAreaMarginVerticalMode;
		}
		set
		{
			this._seriesPlotAreaMarginVerticalMode = value;
			MarkDirty("SeriesPlotAreaMarginVerticalMode");
		}
	}

	[Infragistics.Portable.Runtime.ClientNameAttribute("plotAreaMarginLeft")]
	public double PlotAreaMarginLeft
	{
		get
		{
			return this._plotAreaMarginLeft;
		}
		set
		{
			this._plotAreaMarginLeft = value;
			MarkDirty("PlotAreaMarginLeft");
		}
	}

	[Infragistics.Portable.Runtime.ClientNameAttribute("plotAreaMarginTop")]
	public double PlotAreaMarginTop
	{
		get
		{
			return this._plotAreaMarginTop;
		}
		set
		{
			this._plotAreaMarginTop = value;
			MarkDirty("PlotAreaMarginTop");
		}
	}

	[Infragistics.Portable.Runtime.ClientNameAttribute("plotAreaMarginRight")]
	public double PlotAreaMarginRight
	{
		get
		{
			return this._plotAreaMarginRight;
		}
		set
		{
			this._plotAreaMarginRight = value;
			MarkDirty("PlotAreaMarginRight");
		}
	}

	[Infragistics.Portable.Runtime.ClientNameAttribute("plotAreaMarginBottom")]
	public double PlotAreaMarginBottom
	{
		get
		{
			return this._plotAreaMarginBottom;
		}
		set
		{
			this._plotAreaMarginBottom = value;
			MarkDirty("PlotAreaMarginBottom");
		}
	}

	/// <summary>
	/// Width and Height carry no ClientNameAttribute and are strings rather than numbers. Their
	/// metadata entries come from RegisterOtherMetadata, not from the main list in FillMetadata.
	/// </summary>
	public string Width
	{
		get
		{
			return this._width;
		}
		set
		{
			this._width = value;
			MarkDirty("Width");
		}
	}

	public string Height
	{
		get
		{
			return this._height;
		}
		set
		{
			this._height = value;
			MarkDirty("Height");
		}
	}
}


/// <summary>
/// Static helper that owns the chart's metadata dictionary. It has no instance members; all of its
/// state is the one shared _metadata field.
/// </summary>
public class DataChartDescriptionMetadata
{
	/// <summary>
	/// Built on the first EnsureMetadata call and then shared by every context. Register passes
	/// this same dictionary object each time.
	/// </summary>
	private static System.Collections.Generic.Dictionary<string, string> _metadata;

	/// <summary>
	/// Called last by FillMetadata, so its entries overwrite any entries with the same key set
	/// earlier, including ones copied from SeriesViewerDescriptionMetadata. _qualifiedName holds a
	/// String-tagged class name rather than a property type. Width and Height get composite type
	/// strings whose prefixes are kept exactly as written.
	/// </summary>
	private static void RegisterOtherMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
	{
		metadata["_qualifiedName"]="String:Infragistics.Win.DataVisualization.UltraDataChart";
		metadata["Width"]="(w:Width/DimensionTransform,xam:Width/DimensionTransform)String";
		metadata["Height"]="(w:Height/DimensionTransform,xam:Height/DimensionTransform)String";
	}

	/// <summary>
	/// Fills _metadata only on the first call; later calls reuse it even when a different context
	/// is passed. It then returns early if the context already reports this dictionary, and
	/// otherwise marks it seen. Because the check is made with the one shared dictionary object,
	/// each context is tested against the same identity on every call.
	/// </summary>
	private static void EnsureMetadata(TypeDescriptionContext context)
	{
		if (_metadata == null)
		{
			_metadata=new System.Collections.Generic.Dictionary<string, string>();
			FillMetadata(_metadata);
		}
		if(context.HasMetadata(_metadata))
		{
			return;
		}
		context.MarkSeen(_metadata);
	}

	/// <summary>
	/// Order matters here. The base SeriesViewerDescriptionMetadata entries go in first, and the
	/// dictionary indexer overwrites, so any entry below with the same key replaces the inherited
	/// one. RegisterOtherMetadata runs last of all. Being internal lets other metadata classes in
	/// the assembly reuse this list as their base, the same way this method reuses its base list.
	/// </summary>
	internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
	{
		SeriesViewerDescriptionMetadata.FillMetadata(metadata);
		metadata["IsSquare"]="Boolean";
		metadata["WindowScaleHorizontal"]="Number:double";
		metadata["WindowScaleVertical"]="Number:double";
		metadata["ActualWindowScaleHorizontal"]="Number:double";
		metadata["ActualWindowScaleVertical"]="Number:double";
		metadata["IsHorizontalZoomEnabled"]="Boolean";
		metadata["IsVerticalZoomEnabled"]="Boolean";
		// Each ExportedType:string entry is paired with a key ending in @names that holds a
		// semicolon-separated list of names; here the list has three.
		metadata["GridMode"]="ExportedType:string:GridMode";
		metadata["GridMode@names"]="None;BeforeSeries;BehindSeries";
		metadata["AlignsGridLinesToPixels"]="Boolean";
		metadata["AutoExpandMarginMaximumValue"]="Number:double";
		metadata["AutoExpandMarginExtraPadding"]="Number:double";
		metadata["ShouldSuppressAxisLabelTruncation"]="Boolean";
		metadata["ShouldAutoExpandMarginForInitialLabels"]="Boolean";
		metadata["ShouldConsiderAutoRotationForInitialLabels"]="Boolean";
		metadata["SuppressAutoMarginAndAngleRecalculation"]="Boolean";
		metadata["AutoMarginAndAngleUpdateMode"]="ExportedType:string:AutoMarginsAndAngleUpdateMode";
		metadata["AutoMarginAndAngleUpdateMode@names"]="None;SizeChanging;SizeChangingAndZoom";
		metadata["DefaultAxisStroke"]="Brush";
		metadata["DefaultAxisMajorStroke"]="Brush";
		metadata["DefaultAxisMinorStroke"]="Brush";
		// Axes is tagged as a collection; its element and collection type names are kept as
		// written.
		metadata["Axes"]="Collection:Axis:AxisCollection:Axis";
		metadata["ActualPlotAreaMarginLeft"]="Number:double";
		metadata["ActualPlotAreaMarginTop"]="Number:double";
		metadata["ActualPlotAreaMarginRight"]="Number:double";
		metadata["ActualPlotAreaMarginBottom"]="Number:double";
		metadata["ComputedPlotAreaMarginMode"]="ExportedType:string:ComputedPlotAreaMarginMode";
		metadata["ComputedPlotAreaMarginMode@names"]="Auto;Series;None";
		metadata["SeriesPlotAreaMarginHorizontalMode"]="ExportedType:string:SeriesPlotAreaMarginHorizontalMode";
		metadata["SeriesPlotAreaMarginHorizontalMode@names"]="Auto;LeftMarginRightMargin;LeftBufferRightBuffer;LeftMarginRightBuffer;LeftBufferRightMargin;None";
		metadata["SeriesPlotAreaMarginVerticalMode"]="ExportedType:string:SeriesPlotAreaMarginVerticalMode";
		metadata["SeriesPlotAreaMarginVerticalMode@names"]="Auto;BottomMarginTopMargin;BottomBufferTopBuffer;BottomMarginTopBuffer;BottomBufferTopMargin;None";
		metadata["PlotAreaMarginLeft"]="Number:double";
		metadata["PlotAreaMarginTop"]="Number:double";
		metadata["PlotAreaMarginRight"]="Number:double";
		metadata["PlotAreaMarginBottom"]="Number:double";
		RegisterOtherMetadata(metadata);
	}

	/// <summary>
	/// Calls EnsureMetadata first so _metadata is non-null before it is handed over. It then
	/// registers a factory that returns a new DataChartDescription on each call, and then the
	/// metadata, both under "DataChart". A repeat call with the same context returns early inside
	/// EnsureMetadata but still repeats both registrations here.
	/// </summary>
	public static void Register(TypeDescriptionContext context)
	{
		EnsureMetadata(context);
		context.RegisterDescriptionConstructor("DataChart", () => {
			return new DataChartDescription();
		});
		context.Register("DataChart", _metadata);
	}
}
}

/*
 * Describes a chart series as a set of plain stored values and registers the type information a
 * host needs to interpret them. SeriesDescription keeps one backing field per setting. Every
 * property setter stores the new value and then calls MarkDirty with the property's own name as a
 * string, and that name is also the key used in the metadata. SeriesDescriptionMetadata builds a
 * shared dictionary the first time it is needed. The dictionary maps each property name to a type
 * descriptor string, and "@names" entries list the allowed values of string enumerations. Register
 * fills the dictionary if needed, registers the dependent event-args metadata once per context,
 * and then registers the dictionary under "Series".
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Infragistics.Win.Description;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	#region SeriesDescription

	/// <summary>
	/// Abstract base with no constructor or logic of its own, only settable state. The strings
	/// passed to MarkDirty must stay identical to the property names, because
	/// SeriesDescriptionMetadata uses the same strings as its dictionary keys.
	/// </summary>
	[DontHide]
	[DontObfuscate]

	public abstract class SeriesDescription : Description
	{
		#region Members

		/// <summary>
		/// Many settings come in pairs such as _brush/_actualBrush or _thickness/_actualThickness.
		/// Each field of a pair is stored and marked dirty on its own, and nothing in this class
		/// copies one into the other.
		/// </summary>
		private string _dataSourceRef;
		private string _legendRef;
		private string _legendItemVisibility;
		private string _legendItemBadgeTemplateRef;
		private string _actualLegendItemBadgeTemplateRef;
		private string _actualLegendItemBadgeOutline;
		private string _actualLegendItemBadgeBrush;
		private string _legendItemBadgeShape;
		private string _legendItemBadgeMode;
		private string _legendItemTemplateRef;
		private string _discreteLegendItemTemplateRef;
		/// <summary>
		/// The two easing-function fields are described as MethodRef in FillMetadata, while the
		/// other Ref fields are described as DataRef or EventRef.
		/// </summary>
		private string _transitionEasingFunctionRef;
		private string _transitionInEasingFunctionRef;
		/// <summary>
		/// _transitionDuration and _transitionInDuration are the only int fields here. Their
		/// metadata says "Number:int" while every other number says "Number:double", so if either
		/// type changes, its descriptor must change with it.
		/// </summary>
		private int _transitionDuration;
		private double _actualResolution;
		private double _resolution;
		private double _visibleRangeMarginTop;
		private double _visibleRangeMarginBottom;
		private double _visibleRangeMarginLeft;
		private double _visibleRangeMarginRight;
		private string _brush;
		private string _actualBrush;
		private string _outline;
		private string _actualOutline;
		private string _lineJoin;
		private double _thickness;
		private double _actualThickness;
		/// <summary>
		/// Held by reference, so changing elements of the array after assignment does not go
		/// through the setter and no MarkDirty call happens. Assign a new array to record a change.
		/// </summary>
		private double[] _dashArray;
		private string _actualHighlightingMode;
		private double _actualHighlightingFadeOpacity;
		private double _highlightingFadeOpacity;
		private bool _isActualLegendFinancial;
		private bool _isComponentHighlightingModeIgnored;
		private bool _isHighlightingEnabled;
		private bool _shouldHideAutoCallouts;
		private bool _isDropShadowEnabled;
		private double _shadowBlur;
		private string _shadowColor;
		private bool _useSingleShadow;
		private double _shadowOffsetX;
		private double _shadowOffsetY;
		private double _areaFillOpacity;
		private double _actualAreaFillOpacity;
		private double _markerFillOpacity;
		private double _actualMarkerFillOpacity;
		private bool _isDefaultToolTipSelected;
		private bool _showDefaultTooltip;
		private string _visibleRangeMode;
		private string _outlineMode;
		private int _transitionInDuration;
		private string _transitionInSpeedType;
		private string _lineCap;
		private bool _mouseOverEnabled;
		private string _coercionMethodsRef;
		private bool _expectFunctions;
		private string _hitTestMode;
		private string _actualHitTestMode;
		private double _finalValue;
		private double _percentChange;
		private double _opacity;
		private string _visibility;
		/// <summary>
		/// Backs RenderRequestedRef. Unlike the other Ref fields, its name drops the Ref suffix, so
		/// search by the property name when tracing it.
		/// </summary>
		private string _renderRequested;
		private string _tooltipTemplateRef;
		private string _title;

		#endregion // Members

		#region Properties

		/// <summary>
		/// Returns the same literal that Register passes as the registration key. Being virtual, it
		/// can be overridden to report a different kind.
		/// </summary>
		public virtual string Type { get { return "Series"; } }


		/// <summary>
		/// Each ClientName value is the camelCase form of the property name, while the MarkDirty
		/// argument and the metadata key use the PascalCase property name.
		/// </summary>
		[ClientName("dataSourceRef")]
		public string DataSourceRef
		{
			get { return _dataSourceRef; }
			// Every setter below follows this pattern: assign first, then call MarkDirty. There is
			// no equality check, so assigning the value already held still calls MarkDirty.
			set { _dataSourceRef = value; this.MarkDirty("DataSourceRef"); }
		}

		
		
		[ClientName("legendRef")]
		public string LegendRef
		{
			get { return _legendRef; }
			set { _legendRef = value; this.MarkDirty("LegendRef"); }
		}

		
		
		[ClientName("legendItemVisibility")]
		public string LegendItemVisibility
		{
			get { return _legendItemVisibility; }
			set { _legendItemVisibility = value; this.MarkDirty("LegendItemVisibility"); }
		}

		
		
		[ClientName("legendItemBadgeTemplateRef")]
		public string LegendItemBadgeTemplateRef
		{
			get { return _legendItemBadgeTemplateRef; }
			set { _legendItemBadgeTemplateRef = value; this.MarkDirty("LegendItemBadgeTemplateRef"); }
		}

		
		
		[ClientName("actualLegendItemBadgeTemplateRef")]
		public string ActualLegendItemBadgeTemplateRef
		{
			get { return _actualLegendItemBadgeTemplateRef; }
			set { _actualLegendItemBadgeTemplateRef = value; this.MarkDirty("ActualLegendItemBadgeTemplateRef"); }
		}

		
		
		[ClientName("actualLegendItemBadgeOutline")]
		public string ActualLegendItemBadgeOutline
		{
			get { return _actualLegendItemBadgeOutline; }
			set { _actualLegendItemBadgeOutline = value; this.MarkDirty("ActualLegendItemBadgeOutline"); }
		}

		
		
		[ClientName("actualLegendItemBadgeBrush")]
		public string ActualLegendItemBadgeBrush
		{
			get { return _actualLegendItemBadgeBrush; }
			set { _actualLegendItemBadgeBrush = value; this.MarkDirty("ActualLegendItemBadgeBrush"); }
		}

		
		
		[ClientName("legendItemBadgeShape")]
		public string LegendItemBadgeShape
		{
			get { return _legendItemBadgeShape; }
			set { _legendItemBadgeShape = value; this.MarkDirty("LegendItemBadgeShape"); }
		}

		
		
		[ClientName("legendItemBadgeMode")]
		public string LegendItemBadgeMode
		{
			get { return _legendItemBadgeMode; }
			set { _legendItemBadgeMode = value; this.MarkDirty("LegendItemBadgeMode"); }
		}

		
		
		[ClientName("legendItemTemplateRef")]
		public string LegendItemTemplateRef
		{
			get { return _legendItemTemplateRef; }
			set { _legendItemTemplateRef = value; this.MarkDirty("LegendItemTemplateRef"); }
		}

		
		
		[ClientName("discreteLegendItemTemplateRef")]
		public string DiscreteLegendItemTemplateRef
		{
			get { return _discreteLegendItemTemplateRef; }
			set { _discreteLegendItemTemplateRef = value; this.MarkDirty("DiscreteLegendItemTemplateRef"); }
		}

		
		
		[ClientName("transitionEasingFunctionRef")]
		public string TransitionEasingFunctionRef
		{
			get { return _transitionEasingFunctionRef; }
			set { _transitionEasingFunctionRef = value; this.MarkDirty("TransitionEasingFunctionRef"); }
		}

		
		
		[ClientName("transitionInEasingFunctionRef")]
		public string TransitionInEasingFunctionRef
		{
			get { return _transitionInEasingFunctionRef; }
			set { _transitionInEasingFunctionRef = value; this.MarkDirty("TransitionInEasingFunctionRef"); }
		}

		
		
		/// <summary>
		/// No range check is made, so zero or negative durations are stored exactly as given.
		/// </summary>
		[ClientName("transitionDuration")]
		public int TransitionDuration
		{
			get { return _transitionDuration; }
			set { _transitionDuration = value; this.MarkDirty("TransitionDuration"); }
		}

		
		
		[ClientName("actualResolution")]
		public double ActualResolution
		{
			get { return _actualResolution; }
			set { _actualResolution = value; this.MarkDirty("ActualResolution"); }
		}

		
		
		/// <summary>
		/// Resolution and ActualResolution are separate settings, and setting Resolution leaves
		/// ActualResolution unchanged.
		/// </summary>
		[ClientName("resolution")]
		public double Resolution
		{
			get { return _resolution; }
			set { _resolution = value; this.MarkDirty("Resolution"); }
		}

		
		
		[ClientName("visibleRangeMarginTop")]
		public double VisibleRangeMarginTop
		{
			get { return _visibleRangeMarginTop; }
			set { _visibleRangeMarginTop = value; this.MarkDirty("VisibleRangeMarginTop"); }
		}

		
		
		[ClientName("visibleRangeMarginBottom")]
		public double VisibleRangeMarginBottom
		{
			get { return _visibleRangeMarginBottom; }
			set { _visibleRangeMarginBottom = value; this.MarkDirty("VisibleRangeMarginBottom"); }
		}

		
		
		[ClientName("visibleRangeMarginLeft")]
		public double VisibleRangeMarginLeft
		{
			get { return _visibleRangeMarginLeft; }
			set { _visibleRangeMarginLeft = value; this.MarkDirty("VisibleRangeMarginLeft"); }
		}

		
		
		[ClientName("visibleRangeMarginRight")]
		public double VisibleRangeMarginRight
		{
			get { return _visibleRangeMarginRight; }
			set { _visibleRangeMarginRight = value; this.MarkDirty("VisibleRangeMarginRight"); }
		}

		
		
		[ClientName("brush")]
		public string Brush
		{
			get { return _brush; }
			set { _brush = value; this.MarkDirty("Brush"); }
		}

		
		
		[ClientName("actualBrush")]
		public string ActualBrush
		{
			get { return _actualBrush; }
			set { _actualBrush = value; this.MarkDirty("ActualBrush"); }
		}

		
		
		[ClientName("outline")]
		public string Outline
		{
			get { return _outline; }
			set { _outline = value; this.MarkDirty("Outline"); }
		}

		
		
		[ClientName("actualOutline")]
		public string ActualOutline
		{
			get { return _actualOutline; }
			set { _actualOutline = value; this.MarkDirty("ActualOutline"); }
		}

		
		
		[ClientName("lineJoin")]
		public string LineJoin
		{
			get { return _lineJoin; }
			set { _lineJoin = value; this.MarkDirty("LineJoin"); }
		}

		
		
		[ClientName("thickness")]
		public double Thickness
		{
			get { return _thickness; }
			set { _thickness = value; this.MarkDirty("Thickness"); }
		}

		
		
		[ClientName("actualThickness")]
		public double ActualThickness
		{
			get { return _actualThickness; }
			set { _actualThickness = value; this.MarkDirty("ActualThickness"); }
		}

		
		
		/// <summary>
		/// null is accepted and stored like any other array. The metadata describes this property
		/// as "DoubleCollection:double".
		/// </summary>
		[ClientName("dashArray")]
		public double[] DashArray
		{
			get { return _dashArray; }
			set { _dashArray = value; this.MarkDirty("DashArray"); }
		}

		
		
		[ClientName("actualHighlightingMode")]
		public string ActualHighlightingMode
		{
			get { return _actualHighlightingMode; }
			set { _actualHighlightingMode = value; this.MarkDirty("ActualHighlightingMode"); }
		}

		
		
		[ClientName("actualHighlightingFadeOpacity")]
		public double ActualHighlightingFadeOpacity
		{
			get { return _actualHighlightingFadeOpacity; }
			set { _actualHighlightingFadeOpacity = value; this.MarkDirty("ActualHighlightingFadeOpacity"); }
		}

		
		
		/// <summary>
		/// Any double is stored without clamping, so values outside 0 to 1 pass through unchanged.
		/// </summary>
		[ClientName("highlightingFadeOpacity")]
		public double HighlightingFadeOpacity
		{
			get { return _highlightingFadeOpacity; }
			set { _highlightingFadeOpacity = value; this.MarkDirty("HighlightingFadeOpacity"); }
		}

		
		
		[ClientName("isActualLegendFinancial")]
		public bool IsActualLegendFinancial
		{
			get { return _isActualLegendFinancial; }
			set { _isActualLegendFinancial = value; this.MarkDirty("IsActualLegendFinancial"); }
		}

		
		
		[ClientName("isComponentHighlightingModeIgnored")]
		public bool IsComponentHighlightingModeIgnored
		{
			get { return _isComponentHighlightingModeIgnored; }
			set { _isComponentHighlightingModeIgnored = value; this.MarkDirty("IsComponentHighlightingModeIgnored"); }
		}

		
		
		[ClientName("isHighlightingEnabled")]
		public bool IsHighlightingEnabled
		{
			get { return _isHighlightingEnabled; }
			set { _isHighlightingEnabled = value; this.MarkDirty("IsHighlightingEnabled"); }
		}

		
		
		[ClientName("shouldHideAutoCallouts")]
		public bool ShouldHideAutoCallouts
		{
			get { return _shouldHideAutoCallouts; }
			set { _shouldHideAutoCallouts = value; this.MarkDirty("ShouldHideAutoCallouts"); }
		}

		
		
		[ClientName("isDropShadowEnabled")]
		public bool IsDropShadowEnabled
		{
			get { return _isDropShadowEnabled; }
			set { _isDropShadowEnabled = value; this.MarkDirty("IsDropShadowEnabled"); }
		}

		
		
		[ClientName("shadowBlur")]
		public double ShadowBlur
		{
			get { return _shadowBlur; }
			set { _shadowBlur = value; this.MarkDirty("ShadowBlur"); }
		}

		
		
		[ClientName("shadowColor")]
		public string ShadowColor
		{
			get { return _shadowColor; }
			set { _shadowColor = value; this.MarkDirty("ShadowColor"); }
		}

		
		
		[ClientName("useSingleShadow")]
		public bool UseSingleShadow
		{
			get { return _useSingleShadow; }
			set { _useSingleShadow = value; this.MarkDirty("UseSingleShadow"); }
		}

		
		
		[ClientName("shadowOffsetX")]
		public double ShadowOffsetX
		{
			get { return _shadowOffsetX; }
			set { _shadowOffsetX = value; this.MarkDirty("ShadowOffsetX"); }
		}

		
		
		[ClientName("shadowOffsetY")]
		public double ShadowOffsetY
		{
			get { return _shadowOffsetY; }
			set { _shadowOffsetY = value; this.MarkDirty("ShadowOffsetY"); }
		}

		
		
		[ClientName("areaFillOpacity")]
		public double AreaFillOpacity
		{
			get { return _areaFillOpacity; }
			set { _areaFillOpacity = value; this.MarkDirty("AreaFillOpacity"); }
		}

		
		
		[ClientName("actualAreaFillOpacity")]
		public double ActualAreaFillOpacity
		{
			get { return _actualAreaFillOpacity; }
			set { _actualAreaFillOpacity = value; this.MarkDirty("ActualAreaFillOpacity"); }
		}

		
		
		[ClientName("markerFillOpacity")]
		public double MarkerFillOpacity
		{
			get { return _markerFillOpacity; }
			set { _markerFillOpacity = value; this.MarkDirty("MarkerFillOpacity"); }
		}

		
		
		[ClientName("actualMarkerFillOpacity")]
		public double ActualMarkerFillOpacity
		{
			get { return _actualMarkerFillOpacity; }
			set { _actualMarkerFillOpacity = value; this.MarkDirty("ActualMarkerFillOpacity"); }
		}

		
		
		[ClientName("isDefaultToolTipSelected")]
		public bool IsDefaultToolTipSelected
		{
			get { return _isDefaultToolTipSelected; }
			set { _isDefaultToolTipSelected = value; this.MarkDirty("IsDefaultToolTipSelected"); }
		}

		
		
		[ClientName("showDefaultTooltip")]
		public bool ShowDefaultTooltip
		{
			get { return _showDefaultTooltip; }
			set { _showDefaultTooltip = value; this.MarkDirty("ShowDefaultTooltip"); }
		}

		
		
		[ClientName("visibleRangeMode")]
		public string VisibleRangeMode
		{
			get { return _visibleRangeMode; }
			set { _visibleRangeMode = value; this.MarkDirty("VisibleRangeMode"); }
		}

		
		
		[ClientName("outlineMode")]
		public string OutlineMode
		{
			get { return _outlineMode; }
			set { _outlineMode = value; this.MarkDirty("OutlineMode"); }
		}

		
		
		[ClientName("transitionInDuration")]
		public int TransitionInDuration
		{
			get { return _transitionInDuration; }
			set { _transitionInDuration = value; this.MarkDirty("TransitionInDuration"); }
		}

		
		
		[ClientName("transitionInSpeedType")]
		public string TransitionInSpeedType
		{
			get { return _transitionInSpeedType; }
			set { _transitionInSpeedType = value; this.MarkDirty("TransitionInSpeedType"); }
		}

		
		
		[ClientName("lineCap")]
		public string LineCap
		{
			get { return _lineCap; }
			set { _lineCap = value; this.MarkDirty("LineCap"); }
		}

		
		
		[ClientName("mouseOverEnabled")]
		public bool MouseOverEnabled
		{
			get { return _mouseOverEnabled; }
			set { _mouseOverEnabled = value; this.MarkDirty("MouseOverEnabled"); }
		}

		
		
		[ClientName("coercionMethodsRef")]
		public string CoercionMethodsRef
		{
			get { return _coercionMethodsRef; }
			set { _coercionMethodsRef = value; this.MarkDirty("CoercionMethodsRef"); }
		}

		
		
		[ClientName("expectFunctions")]
		public bool ExpectFunctions
		{
			get { return _expectFunctions; }
			set { _expectFunctions = value; this.MarkDirty("ExpectFunctions"); }
		}

		
		
		[ClientName("hitTestMode")]
		public string HitTestMode
		{
			get { return _hitTestMode; }
			set { _hitTestMode = value; this.MarkDirty("HitTestMode"); }
		}

		
		
		[ClientName("actualHitTestMode")]
		public string ActualHitTestMode
		{
			get { return _actualHitTestMode; }
			set { _actualHitTestMode = value; this.MarkDirty("ActualHitTestMode"); }
		}

		
		
		[ClientName("finalValue")]
		public double FinalValue
		{
			get { return _finalValue; }
			set { _finalValue = value; this.MarkDirty("FinalValue"); }
		}

		
		
		[ClientName("percentChange")]
		public double PercentChange
		{
			get { return _percentChange; }
			set { _percentChange = value; this.MarkDirty("PercentChange"); }
		}

		
		
		[ClientName("opacity")]
		public double Opacity
		{
			get { return _opacity; }
			set { _opacity = value; this.MarkDirty("Opacity"); }
		}

		
		
		[ClientName("visibility")]
		public string Visibility
		{
			get { return _visibility; }
			set { _visibility = value; this.MarkDirty("Visibility"); }
		}

		/// <summary>
		/// The only property carrying NativeProperty. Its metadata is an EventRef to
		/// renderRequested, which is why EnsureMetadata also registers
		/// RenderRequestedEventArgsDescriptionMetadata in the same context.
		/// </summary>
		[NativeProperty]
		[ClientName("renderRequestedRef")]
		public string RenderRequestedRef
		{
			get { return _renderRequested; }
			set { _renderRequested = value; this.MarkDirty("RenderRequestedRef"); }
		}

		
		
		[ClientName("tooltipTemplateRef")]
		public string TooltipTemplateRef
		{
			get { return _tooltipTemplateRef; }
			set { _tooltipTemplateRef = value; this.MarkDirty("TooltipTemplateRef"); }
		}


		/// <summary>
		/// The only property without a ClientName attribute. Its "String" descriptor is added by
		/// RegisterOtherMetadata rather than by the main list in FillMetadata.
		/// </summary>
		public string Title
		{
			get { return _title; }
			set { _title = value; this.MarkDirty("Title"); }
		}

		#endregion // Properties
	}

	#endregion // SeriesDescription

	#region SeriesDescriptionMetadata

	/// <summary>
	/// Every member that holds data or does work is static, so all callers share one metadata
	/// dictionary. Register is the only public entry point, and it leads to EnsureMetadata and from
	/// there to FillMetadata.
	/// </summary>
	public class SeriesDescriptionMetadata
	{
		#region Members

		/// <summary>
		/// Null until the first EnsureMetadata call, then filled once and reused. The same instance
		/// is handed to every context, so HasMetadata, MarkSeen and context.Register all receive
		/// this one object.
		/// </summary>
		private static Dictionary<string, string> _metadata;

		#endregion // Members

		#region Methods

        #region RegisterOtherMetadata
		/// <summary>
		/// Runs as the last step of FillMetadata, so its assignments replace any earlier entry with
		/// the same key.
		/// </summary>
		private static void RegisterOtherMetadata(Dictionary<string, string> metadata)
		{
            // Replaces the DataSourceRef descriptor written at the start of FillMetadata. Traced:
            // that first line stores
            // "(w:ItemsSource,xam:ItemsSource,wf:ItemsSource)DataRef::object", then this line
            // overwrites it, so the registered dictionary holds
            // "(w:ItemsSource,xam:ItemsSource)DataRef:String".
            metadata["DataSourceRef"] = "(w:ItemsSource,xam:ItemsSource)DataRef:String";
			metadata["Title"] = "String";
			// Adds TooltipTemplateRef, which FillMetadata's own list never sets, so this is the
			// property's only descriptor.
			metadata["TooltipTemplateRef"] = "(w:ToolTip)DataRef:String";
		} 
        #endregion //RegisterOtherMetadata

        #region EnsureMetadata

		/// <summary>
		/// Has two separate guards. The null check builds the shared dictionary once, and the
		/// context check keeps the dependent registration from repeating in a context that reports
		/// it already has this dictionary.
		/// </summary>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// Returning here skips only MarkSeen and the dependent registration. Register still
			// goes on to call context.Register afterwards.
			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
			
			// Registers the metadata of the event argument type tied to RenderRequestedRef. It is
			// reached only when HasMetadata returned false for this context.
			RenderRequestedEventArgsDescriptionMetadata.Register(context); 
		}

        #endregion //EnsureMetadata

        #region FillMetadata

		/// <summary>
		/// Writes one entry per property, keyed by the property name. Descriptor forms include
		/// "Number:int", "Number:double", "Boolean", "Brush", "Color", "ExportedType:string:"
		/// followed by a type name, and reference forms that start with a parenthesised alias list
		/// and end in DataRef, MethodRef or EventRef. The indexer is used, so a repeated key
		/// replaces the earlier value instead of throwing.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["DataSourceRef"] = "(w:ItemsSource,xam:ItemsSource,wf:ItemsSource)DataRef::object";
			metadata["LegendRef"] = "(w:Legend,wf:Legend)DataRef::object";
			metadata["LegendItemVisibility"] = "ExportedType:string:Visibility";
			// Each ExportedType entry has a companion key made of the property name plus "@names".
			// Its value lists the allowed names separated by semicolons; for example,
			// "Visible;Collapsed" splits into two names.
			metadata["LegendItemVisibility@names"] = "Visible;Collapsed";
			metadata["LegendItemBadgeTemplateRef"] = "(w:LegendItemBadgeTemplate,wf:LegendItemBadgeTemplate)DataRef::object";
			metadata["ActualLegendItemBadgeTemplateRef"] = "(w:ActualLegendItemBadgeTemplate,wf:ActualLegendItemBadgeTemplate)DataRef::object";
			metadata["ActualLegendItemBadgeOutline"] = "Brush";
			metadata["ActualLegendItemBadgeBrush"] = "Brush";
			metadata["LegendItemBadgeShape"] = "ExportedType:string:LegendItemBadgeShape";
			// Split on ';', this list yields eight names, Automatic through Hidden.
			metadata["LegendItemBadgeShape@names"] = "Automatic;Circle;Line;Square;Marker;Bar;Column;Hidden";
			metadata["LegendItemBadgeMode"] = "ExportedType:string:LegendItemBadgeMode";
			metadata["LegendItemBadgeMode@names"] = "Simplified;MatchSeries";
			metadata["LegendItemTemplateRef"] = "(w:LegendItemTemplate,wf:LegendItemTemplate)DataRef::object";
			metadata["DiscreteLegendItemTemplateRef"] = "(w:DiscreteLegendItemTemplate,wf:DiscreteLegendItemTemplate)DataRef::object";
			metadata["TransitionEasingFunctionRef"] = "(w:TransitionEasingFunction,wf:TransitionEasingFunction)MethodRef";
			metadata["TransitionInEasingFunctionRef"] = "(w:TransitionInEasingFunction,wf:TransitionInEasingFunction)MethodRef";
			metadata["TransitionDuration"] = "Number:int";
			metadata["ActualResolution"] = "Number:double";
			metadata["Resolution"] = "Number:double";
			metadata["VisibleRangeMarginTop"] = "Number:double";
			metadata["VisibleRangeMarginBottom"] = "Number:double";
			metadata["VisibleRangeMarginLeft"] = "Number:double";
			metadata["VisibleRangeMarginRight"] = "Number:double";
			metadata["Brush"] = "Brush";
			metadata["ActualBrush"] = "Brush";
			metadata["Outline"] = "Brush";
			metadata["ActualOutline"] = "Brush";
			metadata["LineJoin"] = "ExportedType:string:PenLineJoin";
			metadata["LineJoin@names"] = "Miter;Bevel;Round";
			metadata["Thickness"] = "Number:double";
			metadata["ActualThickness"] = "Number:double";
			metadata["DashArray"] = "DoubleCollection:double";
			// Only the Actual form of the highlighting mode has an entry, matching the properties
			// declared on SeriesDescription.
			metadata["ActualHighlightingMode"] = "ExportedType:string:SeriesHighlightingMode";
			metadata["ActualHighlightingMode@names"] = "Auto;None;BrightenSpecific;Brighten;FadeOthersSpecific;FadeOthers";
			metadata["ActualHighlightingFadeOpacity"] = "Number:double";
			metadata["HighlightingFadeOpacity"] = "Number:double";
			metadata["IsActualLegendFinancial"] = "Boolean";
			metadata["IsComponentHighlightingModeIgnored"] = "Boolean";
			metadata["IsHighlightingEnabled"] = "Boolean";
			metadata["ShouldHideAutoCallouts"] = "Boolean";
			metadata["IsDropShadowEnabled"] = "Boolean";
			metadata["ShadowBlur"] = "Number:double";
			metadata["ShadowColor"] = "Color";
			metadata["UseSingleShadow"] = "Boolean";
			metadata["ShadowOffsetX"] = "Number:double";
			metadata["ShadowOffsetY"] = "Number:double";
			metadata["AreaFillOpacity"] = "Number:double";
			metadata["ActualAreaFillOpacity"] = "Number:double";
			metadata["MarkerFillOpacity"] = "Number:double";
			metadata["ActualMarkerFillOpacity"] = "Number:double";
			metadata["IsDefaultToolTipSelected"] = "Boolean";
			metadata["ShowDefaultTooltip"] = "Boolean";
			metadata["VisibleRangeMode"] = "ExportedType:string:SeriesVisibleRangeMode";
			metadata["VisibleRangeMode@names"] = "Auto;ValuesOnly;IncludeReferenceValue";
			metadata["OutlineMode"] = "ExportedType:string:SeriesOutlineMode";
			metadata["OutlineMode@names"] = "Auto;Visible;Collapsed";
			metadata["TransitionInDuration"] = "Number:int";
			metadata["TransitionInSpeedType"] = "ExportedType:string:TransitionInSpeedType";
			metadata["TransitionInSpeedType@names"] = "Auto;Normal;ValueScaled;IndexScaled;Random";
			metadata["LineCap"] = "ExportedType:string:PenLineCap";
			metadata["LineCap@names"] = "Flat;Square;Round;Triangle";
			metadata["MouseOverEnabled"] = "Boolean";
			// This descriptor ends in DataRef with no "::object" suffix, unlike the other DataRef
			// entries in this list.
			metadata["CoercionMethodsRef"] = "(w:CoercionMethods,wf:CoercionMethods)DataRef";
			metadata["ExpectFunctions"] = "Boolean";
			metadata["HitTestMode"] = "ExportedType:string:SeriesHitTestMode";
			metadata["HitTestMode@names"] = "Auto;Computational;ColorEncoded";
			// HitTestMode and ActualHitTestMode share the same exported type and the same three
			// names, each listed under its own "@names" key.
			metadata["ActualHitTestMode"] = "ExportedType:string:SeriesHitTestMode";
			metadata["ActualHitTestMode@names"] = "Auto;Computational;ColorEncoded";
			metadata["FinalValue"] = "Number:double";
			metadata["PercentChange"] = "Number:double";
			metadata["Opacity"] = "Number:double";
			metadata["Visibility"] = "ExportedType:string:Visibility";
			metadata["Visibility@names"] = "Visible;Collapsed";
			// Keyed by the property name RenderRequestedRef rather than by its backing field, like
			// every other entry.
			metadata["RenderRequestedRef"] = "EventRef::renderRequested";
			// Must stay the last statement so that its entries take precedence, as the
			// DataSourceRef trace shows.
			RegisterOtherMetadata(metadata);
		}

        #endregion //FillMetadata

        #region Register

		/// <summary>
		/// Calling this more than once is allowed, because the dictionary is built only once and
		/// the dependent registration is skipped for a context that already has it.
		/// context.Register("Series", ...) still runs on every call.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			// Must come before context.Register, because on the first call _metadata is still null
			// until EnsureMetadata builds it.
			EnsureMetadata(context);
			context.Register("Series", _metadata);
		}

        #endregion //Register 
	
		#endregion //Methods
	}
	#endregion // SeriesDescriptionMetadata
}

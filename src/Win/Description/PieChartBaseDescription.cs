/*
 * Holds the settings of a pie-style chart as plain values (strings, numbers, flags, arrays and
 * string references) and computes nothing itself. Every settable property follows one pattern: the
 * setter writes a private backing field, then calls the inherited MarkDirty with the property's
 * own name. The base class therefore gets one call per assignment. Getters only return the field,
 * so nothing is validated, coerced or derived, and no call order is required. Most properties
 * carry a ClientNameAttribute holding the camelCase form of their name, and the read-only Type is
 * the one virtual member.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Abstract, so it only exists as part of a derived description. The one base-class member it
    /// calls is MarkDirty, and its only state is the private fields listed under each property.
    /// </summary>
    [global::Infragistics.Portable.Runtime.DontHideAttribute()]
    [global::Infragistics.Portable.Runtime.DontObfuscateAttribute()]
    public abstract class PieChartBaseDescription: global::Infragistics.Win.Description.Description
    {
        /// <summary>
        /// Both the ClientNameAttribute string and the MarkDirty argument are literals, so renaming
        /// a property updates neither; keep both in step with the name by hand. The setter calls
        /// MarkDirty even when the new value equals the old one, so assigning the same reference
        /// twice reports two changes.
        /// </summary>
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("tooltipTemplateRef")]
        public string TooltipTemplateRef { get { return this._tooltipTemplateRef; } set { this._tooltipTemplateRef = value; this.MarkDirty("TooltipTemplateRef"); } }
        /// <summary>
        /// Starts null, like every string and array field here, until the setter first runs.
        /// </summary>
        private string _tooltipTemplateRef;
        /// <summary>
        /// FontFamily, FontSize, FontWeight and FontStyle are the only settable properties here
        /// without a ClientNameAttribute. Their setters still pass the property name to MarkDirty
        /// in the same way.
        /// </summary>
        public string FontFamily { get { return this._fontFamily; } set { this._fontFamily = value; this.MarkDirty("FontFamily"); } }
        private string _fontFamily;
        /// <summary>
        /// No range check: the value reads 0 until assigned, and a negative or NaN size is stored
        /// exactly as given.
        /// </summary>
        public double FontSize { get { return this._fontSize; } set { this._fontSize = value; this.MarkDirty("FontSize"); } }
        private double _fontSize;
        public string FontWeight { get { return this._fontWeight; } set { this._fontWeight = value; this.MarkDirty("FontWeight"); } }
        private string _fontWeight;
        public string FontStyle { get { return this._fontStyle; } set { this._fontStyle = value; this.MarkDirty("FontStyle"); } }
        private string _fontStyle;
        /// <summary>
        /// Has no backing field and no setter, so reading it never calls MarkDirty. A derived
        /// description can override it, and code reading Type through this base type then gets the
        /// override's string instead of "PieChartBase".
        /// </summary>
        public virtual string Type { get { return "PieChartBase"; } }
        /// <summary>
        /// Does no work, so every field keeps its C# default: strings and arrays null, doubles 0,
        /// flags false, until a setter runs.
        /// </summary>
        public PieChartBaseDescription() { }
        /// <summary>
        /// The data source is kept only as a string reference, so this class neither holds nor
        /// enumerates any data.
        /// </summary>
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("dataSourceRef")]
        public string DataSourceRef { get { return this._dataSourceRef; } set { this._dataSourceRef = value; this.MarkDirty("DataSourceRef"); } }
        private string _dataSourceRef;
        /// <summary>
        /// Stored unchecked. Because the default is also 0, the getter alone cannot tell an unset
        /// inner extent from one explicitly set to 0.
        /// </summary>
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("innerExtent")]
        public double InnerExtent { get { return this._innerExtent; } set { this._innerExtent = value; this.MarkDirty("InnerExtent"); } }
        private double _innerExtent;
        /// <summary>
        /// ValueMemberPath, LabelMemberPath and LegendLabelMemberPath are plain strings. Nothing
        /// here checks that a path exists or that the three differ, and a null path is kept as
        /// null.
        /// </summary>
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("valueMemberPath")]
        public string ValueMemberPath { get { return this._valueMemberPath; } set { this._valueMemberPath = value; this.MarkDirty("ValueMemberPath"); } }
        private string _valueMemberPath;
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("labelMemberPath")]
        public string LabelMemberPath { get { return this._labelMemberPath; } set { this._labelMemberPath = value; this.MarkDirty("LabelMemberPath"); } }
        private string _labelMemberPath;
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("legendLabelMemberPath")]
        public string LegendLabelMemberPath { get { return this._legendLabelMemberPath; } set { this._legendLabelMemberPath = value; this.MarkDirty("LegendLabelMemberPath"); } }
        private string _legendLabelMemberPath;
        /// <summary>
        /// Positions, colors and leader-line settings are free strings, not enums, so any spelling
        /// is accepted and stored unchanged.
        /// </summary>
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("labelsPosition")]
        public string LabelsPosition { get { return this._labelsPosition; } set { this._labelsPosition = value; this.MarkDirty("LabelsPosition"); } }
        private string _labelsPosition;
        /// <summary>
        /// LabelOuterColor and LabelInnerColor are independent of the ActualLabelOuterColor and
        /// ActualLabelInnerColor fields below. Setting one member of a pair writes and marks only
        /// that member, and the other keeps its earlier value.
        /// </summary>
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("labelOuterColor")]
        public string LabelOuterColor { get { return this._labelOuterColor; } set { this._labelOuterColor = value; this.MarkDirty("LabelOuterColor"); } }        
        private string _labelOuterColor;
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("labelInnerColor")]        
        public string LabelInnerColor { get { return this._labelInnerColor; } set { this._labelInnerColor = value; this.MarkDirty("LabelInnerColor"); } }        
        private string _labelInnerColor;
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("actualLabelOuterColor")]     
        public string ActualLabelOuterColor { get { return this._actualLabelOuterColor; } set { this._actualLabelOuterColor = value; this.MarkDirty("ActualLabelOuterColor"); } }
        private string _actualLabelOuterColor;
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("actualLabelInnerColor")]
        public string ActualLabelInnerColor { get { return this._actualLabelInnerColor; } set { this._actualLabelInnerColor = value; this.MarkDirty("ActualLabelInnerColor"); } }
        private string _actualLabelInnerColor;
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("leaderLineVisibility")]    
        public string LeaderLineVisibility { get { return this._leaderLineVisibility; } set { this._leaderLineVisibility = value; this.MarkDirty("LeaderLineVisibility"); } }        
        private string _leaderLineVisibility;
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("leaderLineType")]    
        public string LeaderLineType { get { return this._leaderLineType; } set { this._leaderLineType = value; this.MarkDirty("LeaderLineType"); } }        
        private string _leaderLineType;
        /// <summary>
        /// A double with no lower bound check: a margin of -5 is kept as -5.
        /// </summary>
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("leaderLineMargin")]
        public double LeaderLineMargin { get { return this._leaderLineMargin; } set { this._leaderLineMargin = value; this.MarkDirty("LeaderLineMargin"); } }        
        private double _leaderLineMargin;
        /// <summary>
        /// The threshold, type and text of the grouped category are three separate fields. Changing
        /// OthersCategoryThreshold from 3 to 5 marks only OthersCategoryThreshold and leaves the
        /// type and text as they were.
        /// </summary>
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("othersCategoryThreshold")]    
        public double OthersCategoryThreshold { get { return this._othersCategoryThreshold; } set { this._othersCategoryThreshold = value; this.MarkDirty("OthersCategoryThreshold"); } }        
        private double _othersCategoryThreshold;
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("othersCategoryType")]    
        public string OthersCategoryType { get { return this._othersCategoryType; } set { this._othersCategoryType = value; this.MarkDirty("OthersCategoryType"); } }        
        private string _othersCategoryType;
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("othersCategoryText")]    
        public string OthersCategoryText { get { return this._othersCategoryText; } set { this._othersCategoryText = value; this.MarkDirty("OthersCategoryText"); } }        
        private string _othersCategoryText;
        /// <summary>
        /// ExplodedRadius and RadiusFactor are stored without clamping, so 0, negative or very
        /// large factors pass through unchanged.
        /// </summary>
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("explodedRadius")]    
        public double ExplodedRadius { get { return this._explodedRadius; } set { this._explodedRadius = value; this.MarkDirty("ExplodedRadius"); } }        
        private double _explodedRadius;
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("radiusFactor")]    
        public double RadiusFactor { get { return this._radiusFactor; } set { this._radiusFactor = value; this.MarkDirty("RadiusFactor"); } }        
        private double _radiusFactor;
        /// <summary>
        /// AllowSliceSelection and AllowSliceExplosion both start false. Clearing
        /// AllowSliceExplosion does not clear ExplodedSlices or SelectedItems; each keeps its own
        /// field.
        /// </summary>
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("allowSliceSelection")]    
        public bool AllowSliceSelection { get { return this._allowSliceSelection; } set { this._allowSliceSelection = value; this.MarkDirty("AllowSliceSelection"); } }        
        private bool _allowSliceSelection;
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("allowSliceExplosion")]    
        public bool AllowSliceExplosion { get { return this._allowSliceExplosion; } set { this._allowSliceExplosion = value; this.MarkDirty("AllowSliceExplosion"); } }        
        private bool _allowSliceExplosion;
        /// <summary>
        /// The array is kept by reference. Writing into its elements afterwards changes what the
        /// getter returns but calls no setter, so MarkDirty does not run for that change. Assign a
        /// new array, for example replacing {0, 2} with {0, 2, 3}, to have it marked.
        /// </summary>
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("explodedSlices")]    
        public int[] ExplodedSlices { get { return this._explodedSlices; } set { this._explodedSlices = value; this.MarkDirty("ExplodedSlices"); } }
        private int[] _explodedSlices;
        /// <summary>
        /// LegendRef is a string reference like DataSourceRef, not a legend object. Nothing here
        /// ties it to the legend label or template properties.
        /// </summary>
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("legendRef")]    
        public string LegendRef { get { return this._legendRef; } set { this._legendRef = value; this.MarkDirty("LegendRef"); } }
        private string _legendRef;
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("labelExtent")]
        public double LabelExtent { get { return this._labelExtent; } set { this._labelExtent = value; this.MarkDirty("LabelExtent"); } }
        private double _labelExtent;
        /// <summary>
        /// Stored as given with no wrapping, so 370 stays 370 rather than becoming 10, and -90
        /// stays -90.
        /// </summary>
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("startAngle")]
        public double StartAngle { get { return this._startAngle; } set { this._startAngle = value; this.MarkDirty("StartAngle"); } }
        private double _startAngle;
        /// <summary>
        /// Free string, so the direction is not checked here against any fixed set of values.
        /// </summary>
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("sweepDirection")]
        public string SweepDirection { get { return this._sweepDirection; } set { this._sweepDirection = value; this.MarkDirty("SweepDirection"); } }
        private string _sweepDirection;
        /// <summary>
        /// Fill, stroke, stroke thickness and opacity of the grouped category are four independent
        /// fields, each marked under its own name.
        /// </summary>
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("othersCategoryFill")]
        public string OthersCategoryFill { get { return this._othersCategoryFill; } set { this._othersCategoryFill = value; this.MarkDirty("OthersCategoryFill"); } }
        private string _othersCategoryFill;
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("othersCategoryStroke")]    
        public string OthersCategoryStroke { get { return this._othersCategoryStroke; } set { this._othersCategoryStroke = value; this.MarkDirty("OthersCategoryStroke"); } }        
        private string _othersCategoryStroke;
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("othersCategoryStrokeThickness")]   
        public double OthersCategoryStrokeThickness { get { return this._othersCategoryStrokeThickness; } set { this._othersCategoryStrokeThickness = value; this.MarkDirty("OthersCategoryStrokeThickness"); } }
        private double _othersCategoryStrokeThickness;
        /// <summary>
        /// Not clamped to a 0 to 1 range, so 1.5 or -0.2 is kept exactly as set.
        /// </summary>
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("othersCategoryOpacity")]
        public double OthersCategoryOpacity { get { return this._othersCategoryOpacity; } set { this._othersCategoryOpacity = value; this.MarkDirty("OthersCategoryOpacity"); } }
        private double _othersCategoryOpacity;
        /// <summary>
        /// The selected-slice style repeats the grouped-category pattern: four independent fields
        /// with no link to SelectedItem or SelectedItems.
        /// </summary>
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("selectedSliceFill")]
        public string SelectedSliceFill { get { return this._selectedSliceFill; } set { this._selectedSliceFill = value; this.MarkDirty("SelectedSliceFill"); } }
        private string _selectedSliceFill;
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("selectedSliceStroke")]
        public string SelectedSliceStroke { get { return this._selectedSliceStroke; } set { this._selectedSliceStroke = value; this.MarkDirty("SelectedSliceStroke"); } }
        private string _selectedSliceStroke;
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("selectedSliceStrokeThickness")]
        public double SelectedSliceStrokeThickness { get { return this._selectedSliceStrokeThickness; } set { this._selectedSliceStrokeThickness = value; this.MarkDirty("SelectedSliceStrokeThickness"); } }
        private double _selectedSliceStrokeThickness;
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("selectedSliceOpacity")]
        public double SelectedSliceOpacity { get { return this._selectedSliceOpacity; } set { this._selectedSliceOpacity = value; this.MarkDirty("SelectedSliceOpacity"); } }
        private double _selectedSliceOpacity;
        /// <summary>
        /// Kept by reference, like every array here. Null and an empty array are both stored as
        /// given, and editing an element in place bypasses MarkDirty.
        /// </summary>
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("brushes")]    
        public string[] Brushes { get { return this._brushes; } set { this._brushes = value; this.MarkDirty("Brushes"); } }        
        private string[] _brushes;
        /// <summary>
        /// Separate from Brushes. Assigning Brushes does not refresh this field, so both can hold
        /// different arrays at once. The same holds for Outlines and ActualOutlines.
        /// </summary>
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("actualBrushes")]   
        public string[] ActualBrushes { get { return this._actualBrushes; } set { this._actualBrushes = value; this.MarkDirty("ActualBrushes"); } }
        private string[] _actualBrushes;
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("outlines")]    
        public string[] Outlines { get { return this._outlines; } set { this._outlines = value; this.MarkDirty("Outlines"); } }        
        private string[] _outlines;
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("actualOutlines")]
        public string[] ActualOutlines { get { return this._actualOutlines; } set { this._actualOutlines = value; this.MarkDirty("ActualOutlines"); } }
        private string[] _actualOutlines;
        /// <summary>
        /// Each label format is a string paired with a FormatSpecifierDescription array in its own
        /// field. Assigning the format leaves the specifiers untouched, and the reverse is also
        /// true.
        /// </summary>
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("labelFormat")]
        public string LabelFormat { get { return this._labelFormat; } set { this._labelFormat = value; this.MarkDirty("LabelFormat"); } }
        private string _labelFormat;
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("labelFormatSpecifiers")]
        public FormatSpecifierDescription[] LabelFormatSpecifiers { get { return this._labelFormatSpecifiers; } set { this._labelFormatSpecifiers = value; this.MarkDirty("LabelFormatSpecifiers"); } }
        private FormatSpecifierDescription[] _labelFormatSpecifiers;
        /// <summary>
        /// The same format-plus-specifiers pairing repeats for grouped labels, legend labels and
        /// grouped legend labels. That gives four independent pairs with eight separately marked
        /// names.
        /// </summary>
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("othersLabelFormat")]
        public string OthersLabelFormat { get { return this._othersLabelFormat; } set { this._othersLabelFormat = value; this.MarkDirty("OthersLabelFormat"); } }
        private string _othersLabelFormat;
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("othersLabelFormatSpecifiers")]
        public FormatSpecifierDescription[] OthersLabelFormatSpecifiers { get { return this._othersLabelFormatSpecifiers; } set { this._othersLabelFormatSpecifiers = value; this.MarkDirty("OthersLabelFormatSpecifiers"); } }
        private FormatSpecifierDescription[] _othersLabelFormatSpecifiers;
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("legendLabelFormat")]
        public string LegendLabelFormat { get { return this._legendLabelFormat; } set { this._legendLabelFormat = value; this.MarkDirty("LegendLabelFormat"); } }
        private string _legendLabelFormat;
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("legendLabelFormatSpecifiers")]
        public FormatSpecifierDescription[] LegendLabelFormatSpecifiers { get { return this._legendLabelFormatSpecifiers; } set { this._legendLabelFormatSpecifiers = value; this.MarkDirty("LegendLabelFormatSpecifiers"); } }
        private FormatSpecifierDescription[] _legendLabelFormatSpecifiers;
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("legendOthersLabelFormat")]
        public string LegendOthersLabelFormat { get { return this._legendOthersLabelFormat; } set { this._legendOthersLabelFormat = value; this.MarkDirty("LegendOthersLabelFormat"); } }
        private string _legendOthersLabelFormat;
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("legendOthersLabelFormatSpecifiers")]
        public FormatSpecifierDescription[] LegendOthersLabelFormatSpecifiers { get { return this._legendOthersLabelFormatSpecifiers; } set { this._legendOthersLabelFormatSpecifiers = value; this.MarkDirty("LegendOthersLabelFormatSpecifiers"); } }
        private FormatSpecifierDescription[] _legendOthersLabelFormatSpecifiers;
        /// <summary>
        /// LegendItemTemplateRef and LegendItemBadgeTemplateRef are string references, kept apart
        /// from TooltipTemplateRef and from each other.
        /// </summary>
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("legendItemTemplateRef")]    
        public string LegendItemTemplateRef { get { return this._legendItemTemplateRef; } set { this._legendItemTemplateRef = value; this.MarkDirty("LegendItemTemplateRef"); } }        
        private string _legendItemTemplateRef;
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("legendItemBadgeTemplateRef")]    
        public string LegendItemBadgeTemplateRef { get { return this._legendItemBadgeTemplateRef; } set { this._legendItemBadgeTemplateRef = value; this.MarkDirty("LegendItemBadgeTemplateRef"); } }        
        private string _legendItemBadgeTemplateRef;
        /// <summary>
        /// IsDragInteractionEnabled and IsSurfaceInteractionDisabled have opposite senses but both
        /// start false. So drag interaction starts off while surface interaction starts not
        /// disabled.
        /// </summary>
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("isDragInteractionEnabled")]    
        public bool IsDragInteractionEnabled { get { return this._isDragInteractionEnabled; } set { this._isDragInteractionEnabled = value; this.MarkDirty("IsDragInteractionEnabled"); } }        
        private bool _isDragInteractionEnabled;
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("isSurfaceInteractionDisabled")]    
        public bool IsSurfaceInteractionDisabled { get { return this._isSurfaceInteractionDisabled; } set { this._isSurfaceInteractionDisabled = value; this.MarkDirty("IsSurfaceInteractionDisabled"); } }        
        private bool _isSurfaceInteractionDisabled;
        /// <summary>
        /// ShouldDisplayMockData and ShouldUseSkeletonStyleForMockData are independent. The
        /// skeleton flag can be set to true while the mock-data flag is false, and both values are
        /// kept.
        /// </summary>
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("shouldDisplayMockData")]    
        public bool ShouldDisplayMockData { get { return this._shouldDisplayMockData; } set { this._shouldDisplayMockData = value; this.MarkDirty("ShouldDisplayMockData"); } }        
        private bool _shouldDisplayMockData;
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("shouldUseSkeletonStyleForMockData")]    
        public bool ShouldUseSkeletonStyleForMockData { get { return this._shouldUseSkeletonStyleForMockData; } set { this._shouldUseSkeletonStyleForMockData = value; this.MarkDirty("ShouldUseSkeletonStyleForMockData"); } }        
        private bool _shouldUseSkeletonStyleForMockData;
        /// <summary>
        /// LegendEmptyValuesMode is a free string, stored and marked like the other string
        /// settings.
        /// </summary>
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("legendEmptyValuesMode")]    
        public string LegendEmptyValuesMode { get { return this._legendEmptyValuesMode; } set { this._legendEmptyValuesMode = value; this.MarkDirty("LegendEmptyValuesMode"); } }        
        private string _legendEmptyValuesMode;
        /// <summary>
        /// FormatLabelRef and FormatLegendLabelRef hold string references only. Nothing here checks
        /// that they are non-empty, and they are unrelated to the LabelFormat strings above.
        /// </summary>
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("formatLabelRef")]    
        public string FormatLabelRef { get { return this._formatLabelRef; } set { this._formatLabelRef = value; this.MarkDirty("FormatLabelRef"); } }        
        private string _formatLabelRef;
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("formatLegendLabelRef")]    
        public string FormatLegendLabelRef { get { return this._formatLegendLabelRef; } set { this._formatLegendLabelRef = value; this.MarkDirty("FormatLegendLabelRef"); } }        
        private string _formatLegendLabelRef;
        /// <summary>
        /// Separate from ActualPixelScalingRatio below. Setting PixelScalingRatio to 2 leaves the
        /// actual value at whatever it last held, which is 0 if never set.
        /// </summary>
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("pixelScalingRatio")]
        public double PixelScalingRatio { get { return this._pixelScalingRatio; } set { this._pixelScalingRatio = value; this.MarkDirty("PixelScalingRatio"); } }
        private double _pixelScalingRatio;
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("actualPixelScalingRatio")]    
        public double ActualPixelScalingRatio { get { return this._actualPixelScalingRatio; } set { this._actualPixelScalingRatio = value; this.MarkDirty("ActualPixelScalingRatio"); } }        
        private double _actualPixelScalingRatio;
        /// <summary>
        /// SelectionMode is a free string. It does not restrict what SelectedItem or SelectedItems
        /// may hold.
        /// </summary>
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("selectionMode")]    
        public string SelectionMode { get { return this._selectionMode; } set { this._selectionMode = value; this.MarkDirty("SelectionMode"); } }        
        private string _selectionMode;
        /// <summary>
        /// Accepts any object or null and keeps it by reference. Setting SelectedItem does not
        /// update SelectedItems, and setting SelectedItems does not update SelectedItem.
        /// </summary>
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("selectedItem")]    
		public object SelectedItem { get { return this._selectedItem; } set { this._selectedItem = value; this.MarkDirty("SelectedItem"); } }        
		private object _selectedItem;
		/// <summary>
		/// An object array kept by reference. Changing its elements in place does not call
		/// MarkDirty, so assign a new array for the change to be marked.
		/// </summary>
		[global::Infragistics.Portable.Runtime.ClientNameAttribute("selectedItems")]    
		public object[] SelectedItems { get { return this._selectedItems; } set { this._selectedItems = value; this.MarkDirty("SelectedItems"); } }        
		private object[] _selectedItems;
		/// <summary>
		/// TextStyle is one string stored apart from FontFamily, FontSize, FontWeight and
		/// FontStyle, and none of them affects the others.
		/// </summary>
		[global::Infragistics.Portable.Runtime.ClientNameAttribute("textStyle")]
		public string TextStyle { get { return this._textStyle; } set { this._textStyle = value; this.MarkDirty("TextStyle"); } }
		private string _textStyle;
        /// <summary>
        /// From here on each property holds a handler reference string and also carries
        /// NativePropertyAttribute. The backing fields drop the Ref suffix, but MarkDirty still
        /// receives the full property name, for example LabelClickRef rather than LabelClick.
        /// </summary>
        [global::Infragistics.Portable.Runtime.NativePropertyAttribute]
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("labelClickRef")]
        public string LabelClickRef { get { return this._labelClick; } set { this._labelClick = value; this.MarkDirty("LabelClickRef"); } }
        private string _labelClick;
        /// <summary>
        /// The changing and changed handler references are plain strings. Nothing in this class
        /// reads them when SelectedItem or SelectedItems is assigned.
        /// </summary>
        [global::Infragistics.Portable.Runtime.NativePropertyAttribute]
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("selectedItemChangingRef")]
        public string SelectedItemChangingRef { get { return this._selectedItemChanging; } set { this._selectedItemChanging = value; this.MarkDirty("SelectedItemChangingRef"); } }
        private string _selectedItemChanging;
        [global::Infragistics.Portable.Runtime.NativePropertyAttribute]
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("selectedItemsChangingRef")]
        public string SelectedItemsChangingRef { get { return this._selectedItemsChanging; } set { this._selectedItemsChanging = value; this.MarkDirty("SelectedItemsChangingRef"); } }
        private string _selectedItemsChanging;
        [global::Infragistics.Portable.Runtime.NativePropertyAttribute]
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("selectedItemChangedRef")]
        public string SelectedItemChangedRef { get { return this._selectedItemChanged; } set { this._selectedItemChanged = value; this.MarkDirty("SelectedItemChangedRef"); } }
        private string _selectedItemChanged;
        [global::Infragistics.Portable.Runtime.NativePropertyAttribute]
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("selectedItemsChangedRef")]
        public string SelectedItemsChangedRef { get { return this._selectedItemsChanged; } set { this._selectedItemsChanged = value; this.MarkDirty("SelectedItemsChangedRef"); } }
        private string _selectedItemsChanged;
        /// <summary>
        /// SliceClickRef, SliceEnterRef, SliceLeaveRef and SliceHoverRef follow the same pattern.
        /// Each is an independent string, null until set.
        /// </summary>
        [global::Infragistics.Portable.Runtime.NativePropertyAttribute]
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("sliceClickRef")]
        public string SliceClickRef { get { return this._sliceClick; } set { this._sliceClick = value; this.MarkDirty("SliceClickRef"); } }
        private string _sliceClick;
        [global::Infragistics.Portable.Runtime.NativePropertyAttribute]
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("sliceEnterRef")]
        public string SliceEnterRef { get { return this._sliceEnter; } set { this._sliceEnter = value; this.MarkDirty("SliceEnterRef"); } }
        private string _sliceEnter;
        [global::Infragistics.Portable.Runtime.NativePropertyAttribute]
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("sliceLeaveRef")]
        public string SliceLeaveRef { get { return this._sliceLeave; } set { this._sliceLeave = value; this.MarkDirty("SliceLeaveRef"); } }
        private string _sliceLeave;
        /// <summary>
        /// As with every reference above, null or an empty string is stored without complaint, and
        /// each assignment calls MarkDirty under the property's name.
        /// </summary>
        [global::Infragistics.Portable.Runtime.NativePropertyAttribute]
        [global::Infragistics.Portable.Runtime.ClientNameAttribute("sliceHoverRef")]
        public string SliceHoverRef { get { return this._sliceHover; } set { this._sliceHover = value; this.MarkDirty("SliceHoverRef"); } }
        private string _sliceHover;
    }
}

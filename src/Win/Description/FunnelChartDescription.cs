/*
 * Stores the configurable state of a funnel chart as plain properties. These cover the value and
 * label member paths, brush and outline arrays, label placement and visibility strings, styling
 * for selected and unselected slices, text styling and scaling, and references for slice events.
 * Every setter writes its field and then calls MarkDirty with the property's name, with no
 * comparison, validation or conversion. The getters therefore return exactly what was last
 * assigned, or the field default. Type returns FunnelChart as a constant.
 */
namespace Infragistics.Win.Description {
    
    [Infragistics.Portable.Runtime.DontHideAttribute()]
    [Infragistics.Portable.Runtime.DontObfuscateAttribute()]
    public class FunnelChartDescription : Infragistics.Win.Description.Description {
        
        /// <summary>
        /// A string path, null until set; empty or whitespace strings are stored as given.
        /// </summary>
        private string _valueMemberPath;
        
        /// <summary>
        /// Both arrays are held by reference, not copied: after Brushes = arr, writing arr[0]
        /// changes what the getter returns without any MarkDirty call.
        /// </summary>
        private string[] _brushes;
        
        private string[] _outlines;
        
        /// <summary>
        /// Numeric fields start at their type defaults. BottomEdgeWidth and the thickness, opacity
        /// and scaling values read 0.0, and TransitionDuration reads 0, until assigned.
        /// </summary>
        private double _bottomEdgeWidth;
        
        /// <summary>
        /// The inner and outer label paths are stored separately and both default to null.
        /// </summary>
        private string _innerLabelMemberPath;
        
        private string _outerLabelMemberPath;
        
        /// <summary>
        /// Visibility, alignment and slice display are kept as free strings with no enum parsing
        /// here, so misspelled values are stored unchanged.
        /// </summary>
        private string _innerLabelVisibility;
        
        private string _outerLabelVisibility;
        
        private string _outerLabelAlignment;
        
        private string _funnelSliceDisplay;
        
        private string _formatInnerLabelRef;
        
        private string _formatOuterLabelRef;
        
        private int _transitionDuration;
        
        /// <summary>
        /// Boolean options default to false until assigned.
        /// </summary>
        private bool _isInverted;
        
        private bool _useBezierCurve;
        
        private bool _allowSliceSelection;
        
        private bool _useUnselectedStyle;
        
        /// <summary>
        /// Fill and stroke values are plain strings that nothing here parses, so any text, such as
        /// an empty string, is kept as given.
        /// </summary>
        private string _selectedSliceFill;
        
        private string _selectedSliceStroke;
        
        private double _selectedSliceStrokeThickness;
        
        private double _selectedSliceOpacity;
        
        private string _unselectedSliceFill;
        
        private string _unselectedSliceStroke;
        
        private double _unselectedSliceStrokeThickness;
        
        private double _unselectedSliceOpacity;
        
        private string _legendItemBadgeTemplateRef;
        
        private bool _useOuterLabelsForLegend;
        
        private string _textStyle;
        
        private string _outerLabelTextStyle;
        
        private double _outlineThickness;
        
        private double _pixelScalingRatio;
        
        private string _outerLabelTextColor;
        
        private string _textColor;
        
        /// <summary>
        /// Event reference fields start null, so each matching getter returns null until a string
        /// is assigned.
        /// </summary>
        private string _sliceClicked;
        
        private string _sliceEnter;
        
        private string _sliceLeave;
        
        private string _sliceHover;
        
        /// <summary>
        /// Virtual and constant, so every instance reports FunnelChart unless a subclass overrides
        /// it.
        /// </summary>
        public virtual string Type {
            get {
                return "FunnelChart";
            }
        }
        
        /// <summary>
        /// The constructor sets nothing, so a new instance holds only field defaults and no setter
        /// of this class, and so no MarkDirty call from it, has run.
        /// </summary>
        public FunnelChartDescription() {
            
        }
        
        [Infragistics.Portable.Runtime.ClientNameAttribute("valueMemberPath")]
        public string ValueMemberPath {
            get {
                return this._valueMemberPath;
            }
            // The value is stored before MarkDirty is called, so the field already holds it
            // whatever MarkDirty does with the name; every setter follows this order.
            set {
                this._valueMemberPath = value;
                MarkDirty("ValueMemberPath");
            }
        }
        
        [Infragistics.Portable.Runtime.ClientNameAttribute("brushes")]
        public string[] Brushes {
            get {
                return this._brushes;
            }
            // Assigning null is accepted and stored, and MarkDirty still runs with Brushes.
            set {
                this._brushes = value;
                MarkDirty("Brushes");
            }
        }
        
        [Infragistics.Portable.Runtime.ClientNameAttribute("outlines")]
        public string[] Outlines {
            get {
                return this._outlines;
            }
            // Outlines is independent of Brushes: setting one never changes the other or marks the
            // other's name.
            set {
                this._outlines = value;
                MarkDirty("Outlines");
            }
        }
        
        [Infragistics.Portable.Runtime.ClientNameAttribute("bottomEdgeWidth")]
        public double BottomEdgeWidth {
            get {
                return this._bottomEdgeWidth;
            }
            // No range check is made, so negative, infinite or NaN values are stored exactly as
            // given.
            set {
                this._bottomEdgeWidth = value;
                MarkDirty("BottomEdgeWidth");
            }
        }
        
        [Infragistics.Portable.Runtime.ClientNameAttribute("innerLabelMemberPath")]
        public string InnerLabelMemberPath {
            get {
                return this._innerLabelMemberPath;
            }
            set {
                this._innerLabelMemberPath = value;
                MarkDirty("InnerLabelMemberPath");
            }
        }
        
        [Infragistics.Portable.Runtime.ClientNameAttribute("outerLabelMemberPath")]
        public string OuterLabelMemberPath {
            get {
                return this._outerLabelMemberPath;
            }
            set {
                this._outerLabelMemberPath = value;
                MarkDirty("OuterLabelMemberPath");
            }
        }
        
        /// <summary>
        /// Inner and outer label visibility are separate strings, so each set of labels is
        /// configured on its own.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("innerLabelVisibility")]
        public string InnerLabelVisibility {
            get {
                return this._innerLabelVisibility;
            }
            set {
                this._innerLabelVisibility = value;
                MarkDirty("InnerLabelVisibility");
            }
        }
        
        [Infragistics.Portable.Runtime.ClientNameAttribute("outerLabelVisibility")]
        public string OuterLabelVisibility {
            get {
                return this._outerLabelVisibility;
            }
            set {
                this._outerLabelVisibility = value;
                MarkDirty("OuterLabelVisibility");
            }
        }
        
        [Infragistics.Portable.Runtime.ClientNameAttribute("outerLabelAlignment")]
        public string OuterLabelAlignment {
            get {
                return this._outerLabelAlignment;
            }
            set {
                this._outerLabelAlignment = value;
                MarkDirty("OuterLabelAlignment");
            }
        }
        
        /// <summary>
        /// Stored as a string like the other mode-style properties, and the getter returns it
        /// unchanged.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("funnelSliceDisplay")]
        public string FunnelSliceDisplay {
            get {
                return this._funnelSliceDisplay;
            }
            set {
                this._funnelSliceDisplay = value;
                MarkDirty("FunnelSliceDisplay");
            }
        }
        
        /// <summary>
        /// The reference strings for label formatting and the legend badge template carry only
        /// ClientNameAttribute. The four slice event references at the end also carry
        /// NativePropertyAttribute.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("formatInnerLabelRef")]
        public string FormatInnerLabelRef {
            get {
                return this._formatInnerLabelRef;
            }
            set {
                this._formatInnerLabelRef = value;
                MarkDirty("FormatInnerLabelRef");
            }
        }
        
        [Infragistics.Portable.Runtime.ClientNameAttribute("formatOuterLabelRef")]
        public string FormatOuterLabelRef {
            get {
                return this._formatOuterLabelRef;
            }
            set {
                this._formatOuterLabelRef = value;
                MarkDirty("FormatOuterLabelRef");
            }
        }
        
        /// <summary>
        /// An int with no stated unit and no lower bound; 0 is the default and negative values are
        /// accepted.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("transitionDuration")]
        public int TransitionDuration {
            get {
                return this._transitionDuration;
            }
            set {
                this._transitionDuration = value;
                MarkDirty("TransitionDuration");
            }
        }
        
        [Infragistics.Portable.Runtime.ClientNameAttribute("isInverted")]
        public bool IsInverted {
            get {
                return this._isInverted;
            }
            set {
                this._isInverted = value;
                MarkDirty("IsInverted");
            }
        }
        
        /// <summary>
        /// A plain flag: the setter neither reads nor changes IsInverted or any other option.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("useBezierCurve")]
        public bool UseBezierCurve {
            get {
                return this._useBezierCurve;
            }
            set {
                this._useBezierCurve = value;
                MarkDirty("UseBezierCurve");
            }
        }
        
        /// <summary>
        /// AllowSliceSelection and UseUnselectedStyle are independent flags. The setters enforce no
        /// relation between them or with the slice style values below.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("allowSliceSelection")]
        public bool AllowSliceSelection {
            get {
                return this._allowSliceSelection;
            }
            set {
                this._allowSliceSelection = value;
                MarkDirty("AllowSliceSelection");
            }
        }
        
        [Infragistics.Portable.Runtime.ClientNameAttribute("useUnselectedStyle")]
        public bool UseUnselectedStyle {
            get {
                return this._useUnselectedStyle;
            }
            set {
                this._useUnselectedStyle = value;
                MarkDirty("UseUnselectedStyle");
            }
        }
        
        /// <summary>
        /// The selected and unselected slice groups each hold four settings in separate fields: a
        /// fill, a stroke, a stroke thickness and an opacity.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("selectedSliceFill")]
        public string SelectedSliceFill {
            get {
                return this._selectedSliceFill;
            }
            set {
                this._selectedSliceFill = value;
                MarkDirty("SelectedSliceFill");
            }
        }
        
        [Infragistics.Portable.Runtime.ClientNameAttribute("selectedSliceStroke")]
        public string SelectedSliceStroke {
            get {
                return this._selectedSliceStroke;
            }
            set {
                this._selectedSliceStroke = value;
                MarkDirty("SelectedSliceStroke");
            }
        }
        
        [Infragistics.Portable.Runtime.ClientNameAttribute("selectedSliceStrokeThickness")]
        public double SelectedSliceStrokeThickness {
            get {
                return this._selectedSliceStrokeThickness;
            }
            set {
                this._selectedSliceStrokeThickness = value;
                MarkDirty("SelectedSliceStrokeThickness");
            }
        }
        
        /// <summary>
        /// Opacity is not clamped: the field reads 0.0 until assigned, and a value such as 1.5
        /// stays 1.5.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("selectedSliceOpacity")]
        public double SelectedSliceOpacity {
            get {
                return this._selectedSliceOpacity;
            }
            set {
                this._selectedSliceOpacity = value;
                MarkDirty("SelectedSliceOpacity");
            }
        }
        
        /// <summary>
        /// The unselected group begins here. Its four fields parallel the selected ones above and
        /// are set and marked one at a time.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("unselectedSliceFill")]
        public string UnselectedSliceFill {
            get {
                return this._unselectedSliceFill;
            }
            set {
                this._unselectedSliceFill = value;
                MarkDirty("UnselectedSliceFill");
            }
        }
        
        [Infragistics.Portable.Runtime.ClientNameAttribute("unselectedSliceStroke")]
        public string UnselectedSliceStroke {
            get {
                return this._unselectedSliceStroke;
            }
            set {
                this._unselectedSliceStroke = value;
                MarkDirty("UnselectedSliceStroke");
            }
        }
        
        /// <summary>
        /// Mirrors SelectedSliceStrokeThickness for the unselected group, with the same 0.0 default
        /// and no range check.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("unselectedSliceStrokeThickness")]
        public double UnselectedSliceStrokeThickness {
            get {
                return this._unselectedSliceStrokeThickness;
            }
            set {
                this._unselectedSliceStrokeThickness = value;
                MarkDirty("UnselectedSliceStrokeThickness");
            }
        }
        
        [Infragistics.Portable.Runtime.ClientNameAttribute("unselectedSliceOpacity")]
        public double UnselectedSliceOpacity {
            get {
                return this._unselectedSliceOpacity;
            }
            set {
                this._unselectedSliceOpacity = value;
                MarkDirty("UnselectedSliceOpacity");
            }
        }
        
        /// <summary>
        /// A reference string like the label format references, null until set.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("legendItemBadgeTemplateRef")]
        public string LegendItemBadgeTemplateRef {
            get {
                return this._legendItemBadgeTemplateRef;
            }
            set {
                this._legendItemBadgeTemplateRef = value;
                MarkDirty("LegendItemBadgeTemplateRef");
            }
        }
        
        /// <summary>
        /// A flag kept apart from OuterLabelMemberPath; setting it does not check that a path is
        /// present.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("useOuterLabelsForLegend")]
        public bool UseOuterLabelsForLegend {
            get {
                return this._useOuterLabelsForLegend;
            }
            set {
                this._useOuterLabelsForLegend = value;
                MarkDirty("UseOuterLabelsForLegend");
            }
        }
        
        /// <summary>
        /// TextStyle and OuterLabelTextStyle are separate strings, as are TextColor and
        /// OuterLabelTextColor further down.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("textStyle")]
        public string TextStyle {
            get {
                return this._textStyle;
            }
            set {
                this._textStyle = value;
                MarkDirty("TextStyle");
            }
        }
        
        [Infragistics.Portable.Runtime.ClientNameAttribute("outerLabelTextStyle")]
        public string OuterLabelTextStyle {
            get {
                return this._outerLabelTextStyle;
            }
            set {
                this._outerLabelTextStyle = value;
                MarkDirty("OuterLabelTextStyle");
            }
        }
        
        /// <summary>
        /// One double, stored apart from the Outlines array and from the two slice stroke
        /// thicknesses; changing one does not mark the others.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("outlineThickness")]
        public double OutlineThickness {
            get {
                return this._outlineThickness;
            }
            set {
                this._outlineThickness = value;
                MarkDirty("OutlineThickness");
            }
        }
        
        /// <summary>
        /// A double like the thickness values, starting at 0.0; for example, assigning 2 stores 2.0
        /// and marks PixelScalingRatio.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("pixelScalingRatio")]
        public double PixelScalingRatio {
            get {
                return this._pixelScalingRatio;
            }
            set {
                this._pixelScalingRatio = value;
                MarkDirty("PixelScalingRatio");
            }
        }
        
        /// <summary>
        /// Color strings are stored as given with no format check, and null is the default.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("outerLabelTextColor")]
        public string OuterLabelTextColor {
            get {
                return this._outerLabelTextColor;
            }
            set {
                this._outerLabelTextColor = value;
                MarkDirty("OuterLabelTextColor");
            }
        }
        
        [Infragistics.Portable.Runtime.ClientNameAttribute("textColor")]
        public string TextColor {
            get {
                return this._textColor;
            }
            set {
                this._textColor = value;
                MarkDirty("TextColor");
            }
        }
        
        /// <summary>
        /// The four slice event references keep their values in fields named without the Ref
        /// suffix. The property, the client name and the MarkDirty key all end in Ref.
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("sliceClickedRef")]
        public string SliceClickedRef {
            get {
                return this._sliceClicked;
            }
            set {
                // As with the other Ref setters, a null or empty string is stored and still marks
                // SliceClickedRef.
                this._sliceClicked = value;
                MarkDirty("SliceClickedRef");
            }
        }
        
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("sliceEnterRef")]
        public string SliceEnterRef {
            get {
                return this._sliceEnter;
            }
            set {
                this._sliceEnter = value;
                MarkDirty("SliceEnterRef");
            }
        }
        
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("sliceLeaveRef")]
        public string SliceLeaveRef {
            get {
                return this._sliceLeave;
            }
            set {
                this._sliceLeave = value;
                MarkDirty("SliceLeaveRef");
            }
        }
        
        /// <summary>
        /// The last of the four event references; each one is set, stored and marked independently
        /// of the others.
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("sliceHoverRef")]
        public string SliceHoverRef {
            get {
                return this._sliceHover;
            }
            set {
                this._sliceHover = value;
                MarkDirty("SliceHoverRef");
            }
        }
    }
}

/*
 * Holds the full set of zoom slider settings: size, insets, zoom limits, thumb, shade, bar and
 * callout styling, and string references to two events. Every setter stores the value and then
 * calls MarkDirty with the property's name, which is also its key in
 * ZoomSliderDescriptionMetadata, while the ClientName attribute gives the camelCase name used on
 * the client side. No setter checks ranges, compares with the old value or copies its argument.
 * Type returns "ZoomSlider", the key under which the metadata class registers the constructor and
 * the map.
 */
using System;

namespace Infragistics.Win.Description
{
    using Infragistics.Portable.Runtime;


    using Infragistics.Win.Description;


    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class ZoomSliderDescription : Description
    {
        #region Members

        /// <summary>
        /// Width and Height are strings, and their metadata entries route them through a
        /// DimensionTransform for each tag.
        /// </summary>
        private string _width;
        private string _height;
        private string _background;
        /// <summary>
        /// Unset fields keep the language defaults: 0 for the int and the doubles, false for the
        /// bool, and null for the strings and the WindowRect reference.
        /// </summary>
        private int _panTransitionDuration;
        private double _maxZoomWidth;
        private double _pixelScalingRatio;
        private double _actualPixelScalingRatio;
        /// <summary>
        /// Holds a reference to a RectDescription object, not a copy of its values.
        /// </summary>
        private Infragistics.Win.Description.RectDescription _windowRect;
        private double _minZoomWidth;
        private double _startInset;
        private double _endInset;
        private double _trackStartInset;
        private double _trackEndInset;
        private double _barExtent;
        private string _orientation;
        private string _lowerThumbBrush;
        private double _lowerThumbStrokeThickness;
        private double _higherThumbStrokeThickness;
        private string _higherThumbBrush;
        private string _lowerThumbOutline;
        private string _higherThumbOutline;
        private string _lowerThumbRidgesBrush;
        private string _higherThumbRidgesBrush;
        private double _lowerThumbWidth;
        private double _higherThumbWidth;
        private double _lowerThumbHeight;
        private double _higherThumbHeight;
        private string _lowerShadeBrush;
        private string _lowerShadeOutline;
        private double _lowerShadeStrokeThickness;
        private string _higherShadeBrush;
        private string _higherShadeOutline;
        private double _higherShadeStrokeThickness;
        private string _barBrush;
        private string _barOutline;
        private double _barStrokeThickness;
        private string _rangeThumbBrush;
        private string _rangeThumbOutline;
        private double _rangeThumbStrokeThickness;
        private string _rangeThumbRidgesBrush;
        private string _lowerCalloutBrush;
        private string _lowerCalloutTextColor;
        private string _lowerCalloutOutline;
        private double _lowerCalloutStrokeThickness;
        private string _higherCalloutBrush;
        private string _higherCalloutTextColor;
        private string _higherCalloutOutline;
        private double _higherCalloutStrokeThickness;
        private bool _areThumbCalloutsEnabled;
        private string _thumbCalloutFontFamily;
        private double _thumbCalloutFontSize;
        private string _thumbCalloutFontStyle;
        private string _thumbCalloutFontWeight;
        /// <summary>
        /// These two fields back ResolvingAxisValueRef and WindowRectChangedRef; the field names
        /// drop the Ref suffix that the properties, MarkDirty and the metadata keys all carry.
        /// </summary>
        private string _resolvingAxisValue;
        private string _windowRectChanged;


        #endregion // Members
        #region Properties


        /// <summary>
        /// The order of assignment does not matter, because each property writes only its own field
        /// and dirty name.
        /// </summary>
        public string Width
        {
            get
            {
                return _width;
            }
            set
            {
        		_width = value;
                // Assigning the same value again still calls MarkDirty, because the setter does
                // not compare it with the old one.
                MarkDirty("Width");
            }
        }


        public string Height
        {
            get
            {
                // Getters return the stored field with no fallback, so an unset Height reads as
                // null.
                return _height;
            }
            set
            {
        		_height = value;
                MarkDirty("Height");
            }
        }


        /// <summary>
        /// Uses the same key and metadata entry as LegendBaseDescription.Background, but it is
        /// declared separately here because this class does not inherit from that one.
        /// </summary>
        public string Background
        {
            get
            {
                return _background;
            }
            set
            {
        		_background = value;
                MarkDirty("Background");
            }
        }


        /// <summary>
        /// Virtual, so a subclass could report another key; the value here must stay equal to the
        /// string ZoomSliderDescriptionMetadata.Register uses for the constructor and the map.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "ZoomSlider";
            }
        }


		#endregion //Properties

        /// <summary>
        /// Stored as an int to match the Number:int metadata entry; every other numeric setting in
        /// this class is a double.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("panTransitionDuration")]
        public int PanTransitionDuration
        {
            get
            {
                return _panTransitionDuration;
            }
            set
            {
        		// There is no clamping, so a negative duration such as -100 is stored and marked
        		// dirty as -100.
        		_panTransitionDuration = value;
                MarkDirty("PanTransitionDuration");
            }
        }


        /// <summary>
        /// MaxZoomWidth and MinZoomWidth are independent: setting one never changes or checks the
        /// other.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("maxZoomWidth")]
        public double MaxZoomWidth
        {
            get
            {
                return _maxZoomWidth;
            }
            set
            {
        		_maxZoomWidth = value;
                MarkDirty("MaxZoomWidth");
            }
        }


        /// <summary>
        /// PixelScalingRatio and ActualPixelScalingRatio are separate fields with separate dirty
        /// names, and neither setter derives or updates the other.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("pixelScalingRatio")]
        public double PixelScalingRatio
        {
            get
            {
                return _pixelScalingRatio;
            }
            set
            {
        		_pixelScalingRatio = value;
                MarkDirty("PixelScalingRatio");
            }
        }


        /// <summary>
        /// The metadata entry is Number:double, like PixelScalingRatio, so both are handled as
        /// plain doubles.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("actualPixelScalingRatio")]
        public double ActualPixelScalingRatio
        {
            get
            {
                return _actualPixelScalingRatio;
            }
            set
            {
        		_actualPixelScalingRatio = value;
                MarkDirty("ActualPixelScalingRatio");
            }
        }


        /// <summary>
        /// Replacing the rect calls MarkDirty, but changing members of the same RectDescription
        /// object later does not pass through this setter, so no WindowRect dirty mark comes from
        /// here in that case.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("windowRect")]
        public RectDescription WindowRect
        {
            get
            {
                return _windowRect;
            }
            set
            {
        		_windowRect = value;
                MarkDirty("WindowRect");
            }
        }


        /// <summary>
        /// Example: setting MinZoomWidth to 0.05 and then MaxZoomWidth to 0.01 stores both values
        /// and marks both names, with no error.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("minZoomWidth")]
        public double MinZoomWidth
        {
            get
            {
                return _minZoomWidth;
            }
            set
            {
        		_minZoomWidth = value;
                MarkDirty("MinZoomWidth");
            }
        }


        /// <summary>
        /// StartInset, EndInset, TrackStartInset and TrackEndInset are four independent doubles;
        /// nothing here ties the track insets to the outer ones.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("startInset")]
        public double StartInset
        {
            get
            {
                return _startInset;
            }
            set
            {
        		_startInset = value;
                MarkDirty("StartInset");
            }
        }


        [Infragistics.Portable.Runtime.ClientNameAttribute("endInset")]
        public double EndInset
        {
            get
            {
                return _endInset;
            }
            set
            {
        		_endInset = value;
                MarkDirty("EndInset");
            }
        }


        [Infragistics.Portable.Runtime.ClientNameAttribute("trackStartInset")]
        public double TrackStartInset
        {
            get
            {
                return _trackStartInset;
            }
            set
            {
        		_trackStartInset = value;
                MarkDirty("TrackStartInset");
            }
        }


        [Infragistics.Portable.Runtime.ClientNameAttribute("trackEndInset")]
        public double TrackEndInset
        {
            get
            {
                return _trackEndInset;
            }
            set
            {
        		_trackEndInset = value;
                MarkDirty("TrackEndInset");
            }
        }


        /// <summary>
        /// BarExtent stores any double unchanged, including negative values or NaN.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("barExtent")]
        public double BarExtent
        {
            get
            {
                return _barExtent;
            }
            set
            {
        		_barExtent = value;
                MarkDirty("BarExtent");
            }
        }


        /// <summary>
        /// Metadata names Horizontal and Vertical under the ZoomSliderOrientation exported type,
        /// but this setter accepts any string; for example, "Diagonal" is stored and marked dirty
        /// as it is.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("orientation")]
        public string Orientation
        {
            get
            {
                return _orientation;
            }
            set
            {
        		_orientation = value;
                MarkDirty("Orientation");
            }
        }


        /// <summary>
        /// Brush and outline settings are kept as strings here, although their metadata type is
        /// Brush; this class does no parsing.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("lowerThumbBrush")]
        public string LowerThumbBrush
        {
            get
            {
                return _lowerThumbBrush;
            }
            set
            {
        		_lowerThumbBrush = value;
                MarkDirty("LowerThumbBrush");
            }
        }


        /// <summary>
        /// Stroke thicknesses are set for each thumb separately, and the lower and higher values do
        /// not mirror each other.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("lowerThumbStrokeThickness")]
        public double LowerThumbStrokeThickness
        {
            get
            {
                return _lowerThumbStrokeThickness;
            }
            set
            {
        		_lowerThumbStrokeThickness = value;
                MarkDirty("LowerThumbStrokeThickness");
            }
        }


        [Infragistics.Portable.Runtime.ClientNameAttribute("higherThumbStrokeThickness")]
        public double HigherThumbStrokeThickness
        {
            get
            {
                return _higherThumbStrokeThickness;
            }
            set
            {
        		_higherThumbStrokeThickness = value;
                MarkDirty("HigherThumbStrokeThickness");
            }
        }


        /// <summary>
        /// The higher thumb's properties are declared in a different order from the lower thumb's,
        /// but each still maps to its own field and name.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("higherThumbBrush")]
        public string HigherThumbBrush
        {
            get
            {
                return _higherThumbBrush;
            }
            set
            {
        		_higherThumbBrush = value;
                MarkDirty("HigherThumbBrush");
            }
        }


        [Infragistics.Portable.Runtime.ClientNameAttribute("lowerThumbOutline")]
        public string LowerThumbOutline
        {
            get
            {
                return _lowerThumbOutline;
            }
            set
            {
        		_lowerThumbOutline = value;
                MarkDirty("LowerThumbOutline");
            }
        }


        [Infragistics.Portable.Runtime.ClientNameAttribute("higherThumbOutline")]
        public string HigherThumbOutline
        {
            get
            {
                return _higherThumbOutline;
            }
            set
            {
        		_higherThumbOutline = value;
                MarkDirty("HigherThumbOutline");
            }
        }


        /// <summary>
        /// Ridges brushes are separate from the thumb fill brushes, so changing LowerThumbBrush
        /// leaves LowerThumbRidgesBrush as it was.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("lowerThumbRidgesBrush")]
        public string LowerThumbRidgesBrush
        {
            get
            {
                return _lowerThumbRidgesBrush;
            }
            set
            {
        		_lowerThumbRidgesBrush = value;
                MarkDirty("LowerThumbRidgesBrush");
            }
        }


        [Infragistics.Portable.Runtime.ClientNameAttribute("higherThumbRidgesBrush")]
        public string HigherThumbRidgesBrush
        {
            get
            {
                return _higherThumbRidgesBrush;
            }
            set
            {
        		_higherThumbRidgesBrush = value;
                MarkDirty("HigherThumbRidgesBrush");
            }
        }


        /// <summary>
        /// Thumb width and height are stored separately for each thumb, so giving both thumbs the
        /// same size takes four assignments.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("lowerThumbWidth")]
        public double LowerThumbWidth
        {
            get
            {
                return _lowerThumbWidth;
            }
            set
            {
        		_lowerThumbWidth = value;
                MarkDirty("LowerThumbWidth");
            }
        }


        [Infragistics.Portable.Runtime.ClientNameAttribute("higherThumbWidth")]
        public double HigherThumbWidth
        {
            get
            {
                return _higherThumbWidth;
            }
            set
            {
        		_higherThumbWidth = value;
                MarkDirty("HigherThumbWidth");
            }
        }


        [Infragistics.Portable.Runtime.ClientNameAttribute("lowerThumbHeight")]
        public double LowerThumbHeight
        {
            get
            {
                return _lowerThumbHeight;
            }
            set
            {
        		_lowerThumbHeight = value;
                MarkDirty("LowerThumbHeight");
            }
        }


        [Infragistics.Portable.Runtime.ClientNameAttribute("higherThumbHeight")]
        public double HigherThumbHeight
        {
            get
            {
                return _higherThumbHeight;
            }
            set
            {
        		_higherThumbHeight = value;
                MarkDirty("HigherThumbHeight");
            }
        }


        /// <summary>
        /// Shade settings come in a lower set and a higher set of brush, outline and stroke
        /// thickness, and each is marked dirty under its own name.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("lowerShadeBrush")]
        public string LowerShadeBrush
        {
            get
            {
                return _lowerShadeBrush;
            }
            set
            {
        		_lowerShadeBrush = value;
                MarkDirty("LowerShadeBrush");
            }
        }


        [Infragistics.Portable.Runtime.ClientNameAttribute("lowerShadeOutline")]
        public string LowerShadeOutline
        {
            get
            {
                return _lowerShadeOutline;
            }
            set
            {
        		_lowerShadeOutline = value;
                MarkDirty("LowerShadeOutline");
            }
        }


        [Infragistics.Portable.Runtime.ClientNameAttribute("lowerShadeStrokeThickness")]
        public double LowerShadeStrokeThickness
        {
            get
            {
                return _lowerShadeStrokeThickness;
            }
            set
            {
        		_lowerShadeStrokeThickness = value;
                MarkDirty("LowerShadeStrokeThickness");
            }
        }


        [Infragistics.Portable.Runtime.ClientNameAttribute("higherShadeBrush")]
        public string HigherShadeBrush
        {
            get
            {
                return _higherShadeBrush;
            }
            set
            {
        		_higherShadeBrush = value;
                MarkDirty("HigherShadeBrush");
            }
        }


        [Infragistics.Portable.Runtime.ClientNameAttribute("higherShadeOutline")]
        public string HigherShadeOutline
        {
            get
            {
                return _higherShadeOutline;
            }
            set
            {
        		_higherShadeOutline = value;
                MarkDirty("HigherShadeOutline");
            }
        }


        [Infragistics.Portable.Runtime.ClientNameAttribute("higherShadeStrokeThickness")]
        public double HigherShadeStrokeThickness
        {
            get
            {
                return _higherShadeStrokeThickness;
            }
            set
            {
        		_higherShadeStrokeThickness = value;
                MarkDirty("HigherShadeStrokeThickness");
            }
        }


        [Infragistics.Portable.Runtime.ClientNameAttribute("barBrush")]
        public string BarBrush
        {
            get
            {
                return _barBrush;
            }
            set
            {
        		_barBrush = value;
                MarkDirty("BarBrush");
            }
        }


        [Infragistics.Portable.Runtime.ClientNameAttribute("barOutline")]
        public string BarOutline
        {
            get
            {
                return _barOutline;
            }
            set
            {
        		_barOutline = value;
                MarkDirty("BarOutline");
            }
        }


        [Infragistics.Portable.Runtime.ClientNameAttribute("barStrokeThickness")]
        public double BarStrokeThickness
        {
            get
            {
                return _barStrokeThickness;
            }
            set
            {
        		_barStrokeThickness = value;
                MarkDirty("BarStrokeThickness");
            }
        }


        /// <summary>
        /// The range thumb has its own brush, outline, thickness and ridges, separate from the
        /// lower and higher thumbs.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("rangeThumbBrush")]
        public string RangeThumbBrush
        {
            get
            {
                return _rangeThumbBrush;
            }
            set
            {
        		_rangeThumbBrush = value;
                MarkDirty("RangeThumbBrush");
            }
        }


        [Infragistics.Portable.Runtime.ClientNameAttribute("rangeThumbOutline")]
        public string RangeThumbOutline
        {
            get
            {
                return _rangeThumbOutline;
            }
            set
            {
        		_rangeThumbOutline = value;
                MarkDirty("RangeThumbOutline");
            }
        }


        [Infragistics.Portable.Runtime.ClientNameAttribute("rangeThumbStrokeThickness")]
        public double RangeThumbStrokeThickness
        {
            get
            {
                return _rangeThumbStrokeThickness;
            }
            set
            {
        		_rangeThumbStrokeThickness = value;
                MarkDirty("RangeThumbStrokeThickness");
            }
        }


        [Infragistics.Portable.Runtime.ClientNameAttribute("rangeThumbRidgesBrush")]
        public string RangeThumbRidgesBrush
        {
            get
            {
                return _rangeThumbRidgesBrush;
            }
            set
            {
        		_rangeThumbRidgesBrush = value;
                MarkDirty("RangeThumbRidgesBrush");
            }
        }


        /// <summary>
        /// Callout brush, text colour, outline and thickness exist once for each thumb; no shared
        /// callout colour setting is declared.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("lowerCalloutBrush")]
        public string LowerCalloutBrush
        {
            get
            {
                return _lowerCalloutBrush;
            }
            set
            {
        		_lowerCalloutBrush = value;
                MarkDirty("LowerCalloutBrush");
            }
        }


        /// <summary>
        /// Although it is named TextColor, the metadata types it as Brush, like the other callout
        /// colours.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("lowerCalloutTextColor")]
        public string LowerCalloutTextColor
        {
            get
            {
                return _lowerCalloutTextColor;
            }
            set
            {
        		_lowerCalloutTextColor = value;
                MarkDirty("LowerCalloutTextColor");
            }
        }


        [Infragistics.Portable.Runtime.ClientNameAttribute("lowerCalloutOutline")]
        public string LowerCalloutOutline
        {
            get
            {
                return _lowerCalloutOutline;
            }
            set
            {
        		_lowerCalloutOutline = value;
                MarkDirty("LowerCalloutOutline");
            }
        }


        [Infragistics.Portable.Runtime.ClientNameAttribute("lowerCalloutStrokeThickness")]
        public double LowerCalloutStrokeThickness
        {
            get
            {
                return _lowerCalloutStrokeThickness;
            }
            set
            {
        		_lowerCalloutStrokeThickness = value;
                MarkDirty("LowerCalloutStrokeThickness");
            }
        }


        [Infragistics.Portable.Runtime.ClientNameAttribute("higherCalloutBrush")]
        public string HigherCalloutBrush
        {
            get
            {
                return _higherCalloutBrush;
            }
            set
            {
        		_higherCalloutBrush = value;
                MarkDirty("HigherCalloutBrush");
            }
        }


        [Infragistics.Portable.Runtime.ClientNameAttribute("higherCalloutTextColor")]
        public string HigherCalloutTextColor
        {
            get
            {
                return _higherCalloutTextColor;
            }
            set
            {
        		_higherCalloutTextColor = value;
                MarkDirty("HigherCalloutTextColor");
            }
        }


        [Infragistics.Portable.Runtime.ClientNameAttribute("higherCalloutOutline")]
        public string HigherCalloutOutline
        {
            get
            {
                return _higherCalloutOutline;
            }
            set
            {
        		_higherCalloutOutline = value;
                MarkDirty("HigherCalloutOutline");
            }
        }


        [Infragistics.Portable.Runtime.ClientNameAttribute("higherCalloutStrokeThickness")]
        public double HigherCalloutStrokeThickness
        {
            get
            {
                return _higherCalloutStrokeThickness;
            }
            set
            {
        		_higherCalloutStrokeThickness = value;
                MarkDirty("HigherCalloutStrokeThickness");
            }
        }


        /// <summary>
        /// This flag and the four callout font settings below are stored independently, so setting
        /// fonts while it is false still stores them and marks them dirty.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("areThumbCalloutsEnabled")]
        public bool AreThumbCalloutsEnabled
        {
            get
            {
                return _areThumbCalloutsEnabled;
            }
            set
            {
        		_areThumbCalloutsEnabled = value;
                // Every MarkDirty string here is exactly the property name, and the compiler does
                // not check that it matches the metadata key.
                MarkDirty("AreThumbCalloutsEnabled");
            }
        }


        /// <summary>
        /// The font settings carry NativeProperty as well as ClientName; their metadata routes each
        /// tag through a font transform, and for the web tag all four target thumbCalloutTextStyle.
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("thumbCalloutFontFamily")]
        public string ThumbCalloutFontFamily
        {
            get
            {
                return _thumbCalloutFontFamily;
            }
            set
            {
        		_thumbCalloutFontFamily = value;
                MarkDirty("ThumbCalloutFontFamily");
            }
        }


        /// <summary>
        /// A double, unlike the other three font settings, which are strings.
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("thumbCalloutFontSize")]
        public double ThumbCalloutFontSize
        {
            get
            {
                return _thumbCalloutFontSize;
            }
            set
            {
        		_thumbCalloutFontSize = value;
                MarkDirty("ThumbCalloutFontSize");
            }
        }


        /// <summary>
        /// Style and weight are strings that metadata passes through FontStyleTransform and
        /// FontWeightTransform; for some tags the target is ThumbCalloutFontFamily rather than a
        /// style or weight property.
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("thumbCalloutFontStyle")]
        public string ThumbCalloutFontStyle
        {
            get
            {
                return _thumbCalloutFontStyle;
            }
            set
            {
        		_thumbCalloutFontStyle = value;
                MarkDirty("ThumbCalloutFontStyle");
            }
        }


        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("thumbCalloutFontWeight")]
        public string ThumbCalloutFontWeight
        {
            get
            {
                return _thumbCalloutFontWeight;
            }
            set
            {
        		_thumbCalloutFontWeight = value;
                MarkDirty("ThumbCalloutFontWeight");
            }
        }


        /// <summary>
        /// Holds a string reference, not a delegate; metadata links this key to the
        /// resolvingAxisValue event as an EventRef.
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("resolvingAxisValueRef")]
        public string ResolvingAxisValueRef
        {
        	get
		    {
			    return _resolvingAxisValue;
		    }
		    set
		    {
			    _resolvingAxisValue = value;
			    MarkDirty("ResolvingAxisValueRef");
		    }
        }


        /// <summary>
        /// Paired with the EventRef::windowRectChanged metadata entry;
        /// RectChangedEventArgsDescriptionMetadata registers the argument type for that event the
        /// first time this type's metadata is registered in a context.
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("windowRectChangedRef")]
        public string WindowRectChangedRef
        {
        	get
		    {
			    return _windowRectChanged;
		    }
		    set
		    {
			    _windowRectChanged = value;
			    MarkDirty("WindowRectChangedRef");
		    }
        }
	}
}

/*
 * Holds the settings of a radial gauge as plain properties: fonts, size, scale range and angles,
 * needle and pivot geometry, ticks, labels, backing, colored ranges, transitions, dragging flags,
 * and string references for label and value-change handlers. Each setter stores the new value in
 * its private field and then passes the property's own name to the inherited MarkDirty, so changes
 * are reported one property at a time. No setter validates, clamps or derives anything, and no
 * property reads another. Most properties carry a ClientName attribute giving the property name
 * with a lowercase first letter, while the names given to MarkDirty keep the PascalCase property
 * name.
 */
using Infragistics;
using Infragistics.Portable.Runtime;
using System;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Only Type has no setter and never calls MarkDirty. Every other property is a stored value. A
    /// new instance starts with C# defaults because the constructor assigns nothing.
    /// </summary>
    [DontHideAttribute]
    [DontObfuscate]
    public class RadialGaugeDescription : Description
    {
        #region Members
        /// <summary>
        /// With no initializers here and an empty constructor, each field starts at its language
        /// default: null for strings and arrays, 0 for doubles and ints, false for bools. Code that
        /// reads a property before it is set must therefore handle null text, empty ranges, and a
        /// zero range such as MinimumValue 0 with MaximumValue 0.
        /// </summary>
        private string _fontFamily;
        private double _fontSize;
        private string _fontWeight;
        private string _fontStyle;
        private string _width;
        private string _height;
        private string _background;
        /// <summary>
        /// The brush and outline arrays keep whatever reference the setter receives, with no copy
        /// or length check. Their lengths need not match each other or the Ranges array.
        /// </summary>
        private string[] _rangeBrushes;
        private string[] _rangeOutlines;
        private double _minimumValue;
        /// <summary>
        /// The Actual minimum and maximum fields are stored independently of MinimumValue and
        /// MaximumValue. No code in this class copies one into the other.
        /// </summary>
        private double _actualMinimumValue;
        private double _maximumValue;
        private double _actualMaximumValue;
        private double _interval;
        private double _centerX;
        private double _centerY;
        private double _value;
        private double _scaleStartAngle;
        private double _scaleEndAngle;
        private string _scaleSweepDirection;
        private int _transitionDuration;
        private string _transitionEasingFunctionRef;
        private string _needleBrush;
        private string _needleOutline;
        private double _needleStartExtent;
        private double _needleEndExtent;
        private string _needleShape;
        private double _needleStartWidthRatio;
        private double _needleEndWidthRatio;
        private double _needleBaseFeatureWidthRatio;
        private double _needleBaseFeatureExtent;
        private double _needlePointFeatureWidthRatio;
        private double _needlePointFeatureExtent;
        private double _needlePivotWidthRatio;
        private double _needlePivotInnerWidthRatio;
        private string _needlePivotShape;
        private double _scaleStartExtent;
        private string _needlePivotBrush;
        private string _needlePivotOutline;
        private double _needleStrokeThickness;
        private double _needlePivotStrokeThickness;
        private double _scaleEndExtent;
        private double _labelExtent;
        private double _labelInterval;
        private double _tickStartExtent;
        private double _tickEndExtent;
        private double _tickStrokeThickness;
        private string _tickBrush;
        private string _fontBrush;
        private double _minorTickStartExtent;
        private double _minorTickEndExtent;
        private double _minorTickStrokeThickness;
        private string _minorTickBrush;
        private double _minorTickCount;
        private string _scaleBrush;
        private string _backingBrush;
        private string _backingOutline;
        private double _backingStrokeThickness;
        private double _backingOuterExtent;
        private double _backingOversweep;
        private double _scaleOversweep;
        private string _scaleOversweepShape;
        private double _backingCornerRadius;
        private double _backingInnerExtent;
        private string _backingShape;
        /// <summary>
        /// Holds the array reference given to the Ranges setter. Editing an element or an entry
        /// inside it does not pass through the setter, so MarkDirty is not called for such changes.
        /// </summary>
        private RadialGaugeRangeDescription[] _ranges;
        private double _radiusMultiplier;
        private string _duplicateLabelOmissionStrategy;
        private bool _isNeedleDraggingEnabled;
        private bool _isNeedleDraggingConstrained;
        private string _font;
        private string _labelFormat;
        private FormatSpecifierDescription[] _labelFormatSpecifiers;
        private double _transitionProgress;
        private double _pixelScalingRatio;
        private double _actualPixelScalingRatio;
        /// <summary>
        /// The five handler-reference properties at the end of the class use fields whose names
        /// differ from the properties: this one backs FormatLabelRef. A rename must keep the
        /// getter, setter and MarkDirty string in step by hand.
        /// </summary>
        private string _formatLabel;
        private string _alignLabel;
        private string _valueChanged;
        /// <summary>
        /// These two fields start with a capital letter, unlike the rest. They back
        /// ActualMinimumValueChangeRef and ActualMaximumValueChangeRef.
        /// </summary>
        private string _ActualMinimumValueChange;
        private string _ActualMaximumValueChange;

        #endregion //Members

        /// <summary>
        /// FontFamily through Background have no ClientName attribute, unlike the later properties.
        /// Any code that maps members by that attribute treats these differently. Their setters
        /// still report the PascalCase name to MarkDirty.
        /// </summary>
        public string FontFamily
        {
            get
            {
                return _fontFamily;
            }
            set
            {
                // The field is written before MarkDirty runs, so anything that reads the property
                // during that call already sees the new value. Swapping the two lines would expose
                // the old value at that point.
                _fontFamily = value;
                // No setter compares the old and new values. Assigning the same font family twice
                // calls MarkDirty twice.
                this.MarkDirty("FontFamily");
            }
        }

        /// <summary>
        /// Any double is stored as given, including 0, negative numbers and NaN. Nothing here
        /// limits the font size.
        /// </summary>
        public double FontSize
        {
            get
            {
                return _fontSize;
            }
            set
            {
                _fontSize = value;
                this.MarkDirty("FontSize");
            }
        }

        public string FontWeight
        {
            get
            {
                return _fontWeight;
            }
            set
            {
                _fontWeight = value;
                this.MarkDirty("FontWeight");
            }
        }

        public string FontStyle
        {
            get
            {
                return _fontStyle;
            }
            set
            {
                _fontStyle = value;
                this.MarkDirty("FontStyle");
            }
        }

        /// <summary>
        /// Width and Height are kept as text, not numbers. Values such as "300px" or "50%" are
        /// stored unchanged, and nothing here parses them.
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
                this.MarkDirty("Width");
            }
        }

        public string Height
        {
            get
            {
                return _height;
            }
            set
            {
                _height = value;
                this.MarkDirty("Height");
            }
        }

        public string Background
        {
            get
            {
                return _background;
            }
            set
            {
                _background = value;
                this.MarkDirty("Background");
            }
        }

        /// <summary>
        /// Returns the fixed string "RadialGauge". Because the property is virtual, a subclass can
        /// report a different type name. It has no setter and no backing field, so it is never
        /// marked dirty.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "RadialGauge";
            }
        }

        /// <summary>
        /// The constructor does no work, so every property keeps its default until a caller assigns
        /// it.
        /// </summary>
        public RadialGaugeDescription()
        {
        }

        /// <summary>
        /// In each attributed property, the ClientName attribute gives the lowercase-first form of
        /// the name, here rangeBrushes, while MarkDirty receives "RangeBrushes". Keep both strings
        /// in step when renaming a property.
        /// </summary>
        [ClientName("rangeBrushes")]
        public string[] RangeBrushes
        {
            get
            {
                return _rangeBrushes;
            }
            set
            {
                // The reference is stored as passed, and null is accepted. To report a changed
                // brush list, assign a new array. Writing into the existing array does not reach
                // this setter.
                _rangeBrushes = value;
                MarkDirty("RangeBrushes");
            }
        }

        [ClientName("rangeOutlines")]
        public string[] RangeOutlines
        {
            get
            {
                return _rangeOutlines;
            }
            set
            {
                _rangeOutlines = value;
                MarkDirty("RangeOutlines");
            }
        }

        /// <summary>
        /// MinimumValue and MaximumValue are not checked against each other. For example, setting
        /// MinimumValue to 100 and then MaximumValue to 0 stores both values unchanged, and each
        /// setter reports only its own name.
        /// </summary>
        [ClientName("minimumValue")]
        public double MinimumValue
        {
            get
            {
                return _minimumValue;
            }
            set
            {
                _minimumValue = value;
                MarkDirty("MinimumValue");
            }
        }

        /// <summary>
        /// ActualMinimumValue has a public setter of its own. Assigning MinimumValue leaves this
        /// value at whatever it held before.
        /// </summary>
        [ClientName("actualMinimumValue")]
        public double ActualMinimumValue
        {
            get
            {
                return _actualMinimumValue;
            }
            set
            {
                _actualMinimumValue = value;
                MarkDirty("ActualMinimumValue");
            }
        }

        [ClientName("maximumValue")]
        public double MaximumValue
        {
            get
            {
                return _maximumValue;
            }
            set
            {
                _maximumValue = value;
                MarkDirty("MaximumValue");
            }
        }

        [ClientName("actualMaximumValue")]
        public double ActualMaximumValue
        {
            get
            {
                return _actualMaximumValue;
            }
            set
            {
                _actualMaximumValue = value;
                MarkDirty("ActualMaximumValue");
            }
        }

        /// <summary>
        /// Interval accepts 0 or negative values unchanged. Any code that steps from the minimum to
        /// the maximum by this amount must guard against a zero or negative step.
        /// </summary>
        [ClientName("interval")]
        public double Interval
        {
            get
            {
                return _interval;
            }
            set
            {
                _interval = value;
                MarkDirty("Interval");
            }
        }

        /// <summary>
        /// CenterX and CenterY are separate doubles, each marked dirty on its own. Moving the
        /// center in both directions calls MarkDirty twice, first "CenterX" and then "CenterY".
        /// </summary>
        [ClientName("centerX")]
        public double CenterX
        {
            get
            {
                return _centerX;
            }
            set
            {
                _centerX = value;
                MarkDirty("CenterX");
            }
        }

        [ClientName("centerY")]
        public double CenterY
        {
            get
            {
                return _centerY;
            }
            set
            {
                _centerY = value;
                MarkDirty("CenterY");
            }
        }

        /// <summary>
        /// Value is not clamped to the range. With MinimumValue 0 and MaximumValue 100, setting
        /// Value to 150 stores 150 and reports "Value".
        /// </summary>
        [ClientName("value")]
        public double Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
                MarkDirty("Value");
            }
        }

        /// <summary>
        /// The start angle is stored as given, with no normalization. A value of 450 stays 450
        /// rather than becoming 90, and a negative angle stays negative.
        /// </summary>
        [ClientName("scaleStartAngle")]
        public double ScaleStartAngle
        {
            get
            {
                return _scaleStartAngle;
            }
            set
            {
                _scaleStartAngle = value;
                MarkDirty("ScaleStartAngle");
            }
        }

        /// <summary>
        /// The end angle is kept separately from the start angle. Nothing here requires it to be
        /// greater than the start angle or limits the sweep between them.
        /// </summary>
        [ClientName("scaleEndAngle")]
        public double ScaleEndAngle
        {
            get
            {
                return _scaleEndAngle;
            }
            set
            {
                _scaleEndAngle = value;
                MarkDirty("ScaleEndAngle");
            }
        }

        /// <summary>
        /// The sweep direction is free text. This class applies no list of allowed values, so any
        /// string or null is stored.
        /// </summary>
        [ClientName("scaleSweepDirection")]
        public string ScaleSweepDirection
        {
            get
            {
                return _scaleSweepDirection;
            }
            set
            {
                _scaleSweepDirection = value;
                MarkDirty("ScaleSweepDirection");
            }
        }

        /// <summary>
        /// TransitionDuration is the only int property in the class. It accepts zero or negative
        /// numbers without a check.
        /// </summary>
        [ClientName("transitionDuration")]
        public int TransitionDuration
        {
            get
            {
                return _transitionDuration;
            }
            set
            {
                _transitionDuration = value;
                MarkDirty("TransitionDuration");
            }
        }

        /// <summary>
        /// This holds a string reference to an easing function, not the function itself. Nothing
        /// here resolves or checks the reference.
        /// </summary>
        [ClientName("transitionEasingFunctionRef")]
        public string TransitionEasingFunctionRef
        {
            get
            {
                return _transitionEasingFunctionRef;
            }
            set
            {
                _transitionEasingFunctionRef = value;
                MarkDirty("TransitionEasingFunctionRef");
            }
        }

        [ClientName("needleBrush")]
        public string NeedleBrush
        {
            get
            {
                return _needleBrush;
            }
            set
            {
                _needleBrush = value;
                MarkDirty("NeedleBrush");
            }
        }

        [ClientName("needleOutline")]
        public string NeedleOutline
        {
            get
            {
                return _needleOutline;
            }
            set
            {
                _needleOutline = value;
                MarkDirty("NeedleOutline");
            }
        }

        /// <summary>
        /// The needle start and end extents are independent doubles. Nothing requires the start to
        /// be smaller than the end.
        /// </summary>
        [ClientName("needleStartExtent")]
        public double NeedleStartExtent
        {
            get
            {
                return _needleStartExtent;
            }
            set
            {
                _needleStartExtent = value;
                MarkDirty("NeedleStartExtent");
            }
        }

        [ClientName("needleEndExtent")]
        public double NeedleEndExtent
        {
            get
            {
                return _needleEndExtent;
            }
            set
            {
                _needleEndExtent = value;
                MarkDirty("NeedleEndExtent");
            }
        }

        [ClientName("needleShape")]
        public string NeedleShape
        {
            get
            {
                return _needleShape;
            }
            set
            {
                _needleShape = value;
                MarkDirty("NeedleShape");
            }
        }

        /// <summary>
        /// The needle width ratios, including the base, point and pivot ones, are stored as raw
        /// doubles. None of them is limited to a range such as 0 to 1 here.
        /// </summary>
        [ClientName("needleStartWidthRatio")]
        public double NeedleStartWidthRatio
        {
            get
            {
                return _needleStartWidthRatio;
            }
            set
            {
                _needleStartWidthRatio = value;
                MarkDirty("NeedleStartWidthRatio");
            }
        }

        [ClientName("needleEndWidthRatio")]
        public double NeedleEndWidthRatio
        {
            get
            {
                return _needleEndWidthRatio;
            }
            set
            {
                _needleEndWidthRatio = value;
                MarkDirty("NeedleEndWidthRatio");
            }
        }

        [ClientName("needleBaseFeatureWidthRatio")]
        public double NeedleBaseFeatureWidthRatio
        {
            get
            {
                return _needleBaseFeatureWidthRatio;
            }
            set
            {
                _needleBaseFeatureWidthRatio = value;
                MarkDirty("NeedleBaseFeatureWidthRatio");
            }
        }

        [ClientName("needleBaseFeatureExtent")]
        public double NeedleBaseFeatureExtent
        {
            get
            {
                return _needleBaseFeatureExtent;
            }
            set
            {
                _needleBaseFeatureExtent = value;
                MarkDirty("NeedleBaseFeatureExtent");
            }
        }

        [ClientName("needlePointFeatureWidthRatio")]
        public double NeedlePointFeatureWidthRatio
        {
            get
            {
                return _needlePointFeatureWidthRatio;
            }
            set
            {
                _needlePointFeatureWidthRatio = value;
                MarkDirty("NeedlePointFeatureWidthRatio");
            }
        }

        [ClientName("needlePointFeatureExtent")]
        public double NeedlePointFeatureExtent
        {
            get
            {
                return _needlePointFeatureExtent;
            }
            set
            {
                _needlePointFeatureExtent = value;
                MarkDirty("NeedlePointFeatureExtent");
            }
        }

        [ClientName("needlePivotWidthRatio")]
        public double NeedlePivotWidthRatio
        {
            get
            {
                return _needlePivotWidthRatio;
            }
            set
            {
                _needlePivotWidthRatio = value;
                MarkDirty("NeedlePivotWidthRatio");
            }
        }

        [ClientName("needlePivotInnerWidthRatio")]
        public double NeedlePivotInnerWidthRatio
        {
            get
            {
                return _needlePivotInnerWidthRatio;
            }
            set
            {
                _needlePivotInnerWidthRatio = value;
                MarkDirty("NeedlePivotInnerWidthRatio");
            }
        }

        /// <summary>
        /// Like the other shape properties, the pivot shape is held as a string. The class does not
        /// check it against any set of names.
        /// </summary>
        [ClientName("needlePivotShape")]
        public string NeedlePivotShape
        {
            get
            {
                return _needlePivotShape;
            }
            set
            {
                _needlePivotShape = value;
                MarkDirty("NeedlePivotShape");
            }
        }

        /// <summary>
        /// ScaleStartExtent is declared among the needle pivot properties, away from
        /// ScaleEndExtent. The order has no effect because each property stands alone.
        /// </summary>
        [ClientName("scaleStartExtent")]
        public double ScaleStartExtent
        {
            get
            {
                return _scaleStartExtent;
            }
            set
            {
                _scaleStartExtent = value;
                MarkDirty("ScaleStartExtent");
            }
        }

        [ClientName("needlePivotBrush")]
        public string NeedlePivotBrush
        {
            get
            {
                return _needlePivotBrush;
            }
            set
            {
                _needlePivotBrush = value;
                MarkDirty("NeedlePivotBrush");
            }
        }

        [ClientName("needlePivotOutline")]
        public string NeedlePivotOutline
        {
            get
            {
                return _needlePivotOutline;
            }
            set
            {
                _needlePivotOutline = value;
                MarkDirty("NeedlePivotOutline");
            }
        }

        [ClientName("needleStrokeThickness")]
        public double NeedleStrokeThickness
        {
            get
            {
                return _needleStrokeThickness;
            }
            set
            {
                _needleStrokeThickness = value;
                MarkDirty("NeedleStrokeThickness");
            }
        }

        [ClientName("needlePivotStrokeThickness")]
        public double NeedlePivotStrokeThickness
        {
            get
            {
                return _needlePivotStrokeThickness;
            }
            set
            {
                _needlePivotStrokeThickness = value;
                MarkDirty("NeedlePivotStrokeThickness");
            }
        }

        [ClientName("scaleEndExtent")]
        public double ScaleEndExtent
        {
            get
            {
                return _scaleEndExtent;
            }
            set
            {
                _scaleEndExtent = value;
                MarkDirty("ScaleEndExtent");
            }
        }

        /// <summary>
        /// LabelExtent and LabelInterval are independent of the tick settings. LabelInterval is not
        /// tied to Interval, and 0 is stored as given.
        /// </summary>
        [ClientName("labelExtent")]
        public double LabelExtent
        {
            get
            {
                return _labelExtent;
            }
            set
            {
                _labelExtent = value;
                MarkDirty("LabelExtent");
            }
        }

        [ClientName("labelInterval")]
        public double LabelInterval
        {
            get
            {
                return _labelInterval;
            }
            set
            {
                _labelInterval = value;
                MarkDirty("LabelInterval");
            }
        }

        /// <summary>
        /// The major tick extents, thickness and brush follow the same store-then-mark pattern. A
        /// thickness of 0 is kept unchanged.
        /// </summary>
        [ClientName("tickStartExtent")]
        public double TickStartExtent
        {
            get
            {
                return _tickStartExtent;
            }
            set
            {
                _tickStartExtent = value;
                MarkDirty("TickStartExtent");
            }
        }

        [ClientName("tickEndExtent")]
        public double TickEndExtent
        {
            get
            {
                return _tickEndExtent;
            }
            set
            {
                _tickEndExtent = value;
                MarkDirty("TickEndExtent");
            }
        }

        [ClientName("tickStrokeThickness")]
        public double TickStrokeThickness
        {
            get
            {
                return _tickStrokeThickness;
            }
            set
            {
                _tickStrokeThickness = value;
                MarkDirty("TickStrokeThickness");
            }
        }

        [ClientName("tickBrush")]
        public string TickBrush
        {
            get
            {
                return _tickBrush;
            }
            set
            {
                _tickBrush = value;
                MarkDirty("TickBrush");
            }
        }

        [ClientName("fontBrush")]
        public string FontBrush
        {
            get
            {
                return _fontBrush;
            }
            set
            {
                _fontBrush = value;
                MarkDirty("FontBrush");
            }
        }

        [ClientName("minorTickStartExtent")]
        public double MinorTickStartExtent
        {
            get
            {
                return _minorTickStartExtent;
            }
            set
            {
                _minorTickStartExtent = value;
                MarkDirty("MinorTickStartExtent");
            }
        }

        [ClientName("minorTickEndExtent")]
        public double MinorTickEndExtent
        {
            get
            {
                return _minorTickEndExtent;
            }
            set
            {
                _minorTickEndExtent = value;
                MarkDirty("MinorTickEndExtent");
            }
        }

        [ClientName("minorTickStrokeThickness")]
        public double MinorTickStrokeThickness
        {
            get
            {
                return _minorTickStrokeThickness;
            }
            set
            {
                _minorTickStrokeThickness = value;
                MarkDirty("MinorTickStrokeThickness");
            }
        }

        [ClientName("minorTickBrush")]
        public string MinorTickBrush
        {
            get
            {
                return _minorTickBrush;
            }
            set
            {
                _minorTickBrush = value;
                MarkDirty("MinorTickBrush");
            }
        }

        /// <summary>
        /// MinorTickCount is a double, not an int, so fractional values such as 2.5 are stored as
        /// given. Any code that uses it as a count must decide how to round it.
        /// </summary>
        [ClientName("minorTickCount")]
        public double MinorTickCount
        {
            get
            {
                return _minorTickCount;
            }
            set
            {
                _minorTickCount = value;
                MarkDirty("MinorTickCount");
            }
        }

        [ClientName("scaleBrush")]
        public string ScaleBrush
        {
            get
            {
                return _scaleBrush;
            }
            set
            {
                _scaleBrush = value;
                MarkDirty("ScaleBrush");
            }
        }

        /// <summary>
        /// The backing properties hold appearance values for the gauge backing. Extents and
        /// oversweep are unchecked doubles, and BackingShape is free text.
        /// </summary>
        [ClientName("backingBrush")]
        public string BackingBrush
        {
            get
            {
                return _backingBrush;
            }
            set
            {
                _backingBrush = value;
                MarkDirty("BackingBrush");
            }
        }

        [ClientName("backingOutline")]
        public string BackingOutline
        {
            get
            {
                return _backingOutline;
            }
            set
            {
                _backingOutline = value;
                MarkDirty("BackingOutline");
            }
        }

        [ClientName("backingStrokeThickness")]
        public double BackingStrokeThickness
        {
            get
            {
                return _backingStrokeThickness;
            }
            set
            {
                _backingStrokeThickness = value;
                MarkDirty("BackingStrokeThickness");
            }
        }

        [ClientName("backingOuterExtent")]
        public double BackingOuterExtent
        {
            get
            {
                return _backingOuterExtent;
            }
            set
            {
                _backingOuterExtent = value;
                MarkDirty("BackingOuterExtent");
            }
        }

        [ClientName("backingOversweep")]
        public double BackingOversweep
        {
            get
            {
                return _backingOversweep;
            }
            set
            {
                _backingOversweep = value;
                MarkDirty("BackingOversweep");
            }
        }

        /// <summary>
        /// ScaleOversweep and BackingOversweep are separate values. Setting one does not change or
        /// report the other.
        /// </summary>
        [ClientName("scaleOversweep")]
        public double ScaleOversweep
        {
            get
            {
                return _scaleOversweep;
            }
            set
            {
                _scaleOversweep = value;
                MarkDirty("ScaleOversweep");
            }
        }

        [ClientName("scaleOversweepShape")]
        public string ScaleOversweepShape
        {
            get
            {
                return _scaleOversweepShape;
            }
            set
            {
                _scaleOversweepShape = value;
                MarkDirty("ScaleOversweepShape");
            }
        }

        [ClientName("backingCornerRadius")]
        public double BackingCornerRadius
        {
            get
            {
                return _backingCornerRadius;
            }
            set
            {
                _backingCornerRadius = value;
                MarkDirty("BackingCornerRadius");
            }
        }

        [ClientName("backingInnerExtent")]
        public double BackingInnerExtent
        {
            get
            {
                return _backingInnerExtent;
            }
            set
            {
                _backingInnerExtent = value;
                MarkDirty("BackingInnerExtent");
            }
        }

        [ClientName("backingShape")]
        public string BackingShape
        {
            get
            {
                return _backingShape;
            }
            set
            {
                _backingShape = value;
                MarkDirty("BackingShape");
            }
        }

        /// <summary>
        /// Holds nested range descriptions by reference. Replacing the whole array calls
        /// MarkDirty("Ranges"). A change made inside one range object does not pass through this
        /// setter.
        /// </summary>
        [ClientName("ranges")]
        public RadialGaugeRangeDescription[] Ranges
        {
            get
            {
                return _ranges;
            }
            set
            {
                _ranges = value;
                MarkDirty("Ranges");
            }
        }

        /// <summary>
        /// RadiusMultiplier accepts any double, including 0 and negative values.
        /// </summary>
        [ClientName("radiusMultiplier")]
        public double RadiusMultiplier
        {
            get
            {
                return _radiusMultiplier;
            }
            set
            {
                _radiusMultiplier = value;
                MarkDirty("RadiusMultiplier");
            }
        }

        /// <summary>
        /// The duplicate-label strategy is kept as a string, with no check against allowed names.
        /// </summary>
        [ClientName("duplicateLabelOmissionStrategy")]
        public string DuplicateLabelOmissionStrategy
        {
            get
            {
                return _duplicateLabelOmissionStrategy;
            }
            set
            {
                _duplicateLabelOmissionStrategy = value;
                MarkDirty("DuplicateLabelOmissionStrategy");
            }
        }

        /// <summary>
        /// The two dragging flags are independent bools. IsNeedleDraggingConstrained can be true
        /// while IsNeedleDraggingEnabled is false, since nothing links them.
        /// </summary>
        [ClientName("isNeedleDraggingEnabled")]
        public bool IsNeedleDraggingEnabled
        {
            get
            {
                return _isNeedleDraggingEnabled;
            }
            set
            {
                _isNeedleDraggingEnabled = value;
                MarkDirty("IsNeedleDraggingEnabled");
            }
        }

        [ClientName("isNeedleDraggingConstrained")]
        public bool IsNeedleDraggingConstrained
        {
            get
            {
                return _isNeedleDraggingConstrained;
            }
            set
            {
                _isNeedleDraggingConstrained = value;
                MarkDirty("IsNeedleDraggingConstrained");
            }
        }

        /// <summary>
        /// Font is stored apart from FontFamily, FontSize, FontWeight and FontStyle. None of these
        /// is built from the others, so setting Font leaves the separate parts unchanged.
        /// </summary>
        [ClientName("font")]
        public string Font
        {
            get
            {
                return _font;
            }
            set
            {
                _font = value;
                MarkDirty("Font");
            }
        }

        /// <summary>
        /// LabelFormat is a string kept beside the LabelFormatSpecifiers array. The two are set and
        /// marked dirty separately.
        /// </summary>
        [ClientName("labelFormat")]
        public string LabelFormat
        {
            get
            {
                return _labelFormat;
            }
            set
            {
                _labelFormat = value;
                MarkDirty("LabelFormat");
            }
        }

        /// <summary>
        /// Stores the array reference as given. Changing an element inside it does not call
        /// MarkDirty.
        /// </summary>
        [ClientName("labelFormatSpecifiers")]
        public FormatSpecifierDescription[] LabelFormatSpecifiers
        {
            get
            {
                return _labelFormatSpecifiers;
            }
            set
            {
                _labelFormatSpecifiers = value;
                MarkDirty("LabelFormatSpecifiers");
            }
        }

        /// <summary>
        /// Unlike the setters just above, this one calls MarkDirty through this., which is the same
        /// call. The value is not limited to 0 through 1.
        /// </summary>
        [ClientName("transitionProgress")]
        public double TransitionProgress
        {
            get
            {
                return _transitionProgress;
            }
            set
            {
                _transitionProgress = value;
                this.MarkDirty("TransitionProgress");
            }
        }

        /// <summary>
        /// PixelScalingRatio and ActualPixelScalingRatio are set and reported separately. Neither
        /// setter updates the other.
        /// </summary>
        [ClientName("pixelScalingRatio")]
        public double PixelScalingRatio
        {
            get
            {
                return _pixelScalingRatio;
            }
            set
            {
                _pixelScalingRatio = value;
                this.MarkDirty("PixelScalingRatio");
            }
        }

        [ClientName("actualPixelScalingRatio")]
        public double ActualPixelScalingRatio
        {
            get
            {
                return _actualPixelScalingRatio;
            }
            set
            {
                _actualPixelScalingRatio = value;
                this.MarkDirty("ActualPixelScalingRatio");
            }
        }

        /// <summary>
        /// This is the first of the five ...Ref properties marked NativeProperty. It stores a
        /// string reference through the differently named _formatLabel field and reports
        /// "FormatLabelRef", matching the property name rather than the field name.
        /// </summary>
        [NativeProperty]
        [ClientName("formatLabelRef")]
        public string FormatLabelRef
        {
            get
            {
                return _formatLabel;
            }
            set
            {
                _formatLabel = value;
                MarkDirty("FormatLabelRef");
            }
        }

        /// <summary>
        /// Like FormatLabelRef, this holds a string reference to a label-alignment handler, not the
        /// handler itself. Null or any other text is stored unchanged.
        /// </summary>
        [NativeProperty]
        [ClientName("alignLabelRef")]
        public string AlignLabelRef
        {
            get
            {
                return _alignLabel;
            }
            set
            {
                _alignLabel = value;
                MarkDirty("AlignLabelRef");
            }
        }

        /// <summary>
        /// The value-changed handler reference is stored in _valueChanged. Setting Value does not
        /// read or use this reference anywhere in this class.
        /// </summary>
        [NativeProperty]
        [ClientName("valueChangedRef")]
        public string ValueChangedRef
        {
            get
            {
                return _valueChanged;
            }
            set
            {
                _valueChanged = value;
                MarkDirty("ValueChangedRef");
            }
        }

        /// <summary>
        /// The capitalized field backs this reference. Setting ActualMinimumValue does not read or
        /// call this reference anywhere in this class.
        /// </summary>
        [NativeProperty]
        [ClientName("actualMinimumValueChangeRef")]
        public string ActualMinimumValueChangeRef
        {
            get
            {
                return _ActualMinimumValueChange;
            }
            set
            {
                _ActualMinimumValueChange = value;
                MarkDirty("ActualMinimumValueChangeRef");
            }
        }

        /// <summary>
        /// This mirrors ActualMinimumValueChangeRef for the maximum and reports
        /// "ActualMaximumValueChangeRef" on each assignment, even when the value does not change.
        /// </summary>
        [NativeProperty]
        [ClientName("actualMaximumValueChangeRef")]
        public string ActualMaximumValueChangeRef
        {
            get
            {
                return _ActualMaximumValueChange;
            }
            set
            {
                _ActualMaximumValueChange = value;
                MarkDirty("ActualMaximumValueChangeRef");
            }
        }
    }
}

/*
 * Holds the settings and state of an input group as plain values, and reports itself through a
 * Type getter that always returns "InputGroup". Each public property pairs a private field with a
 * setter that stores the value and then calls the inherited MarkDirty with the property's own
 * PascalCase name; ClientNameAttribute gives the matching camelCase name. The members form an
 * Actual set, an unprefixed set, four prefixed sets (LineType, BoxType, BorderType, SearchType),
 * state flags, an id and the child Inputs array. No accessor reads another member, so no value
 * here is derived from another and callers may assign properties in any order.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// The class adds no logic beyond accessors. Its constructor leaves every field at its language
    /// default: 0.0 for each double, false for each bool, and null for each string and for the
    /// Inputs array. A consumer that reads an unassigned property therefore gets one of those
    /// defaults, never a computed or themed value.
    /// </summary>
    [DontHideAttribute]
    [DontObfuscateAttribute]
    public class InputGroupDescription : Description
    {
        /// <summary>
        /// _displayType, _density and _baseTheme are free-form strings. Nothing in this class
        /// checks them against a set of allowed values, so any text is stored exactly as given,
        /// including an empty string or null.
        /// </summary>
        private string _displayType;
        private string _density;
        /// <summary>
        /// _actualDensity sits beside _density, but neither setter writes the other field. Setting
        /// Density to "compact" on a fresh instance leaves ActualDensity null until something
        /// assigns it directly.
        /// </summary>
        private string _actualDensity;
        private string _baseTheme;
        /// <summary>
        /// The _actual fields from here down to _actualBackgroundColor make up 25 values. They
        /// cover the same names as the unprefixed fields below plus _focusBorderColor. That partner
        /// is declared apart, next to the state flags, rather than in the unprefixed block.
        /// </summary>
        private string _actualBorderColor;
        private string _actualFocusBorderColor;
        /// <summary>
        /// Widths, radii and paddings are doubles with no unit conversion or range check in this
        /// class. A value of -4.0 or double.NaN is stored and returned unchanged.
        /// </summary>
        private double _actualBorderWidth;
        private double _actualFocusBorderWidth;
        private double _actualCornerRadiusBottomRight;
        private double _actualCornerRadiusBottomLeft;
        private double _actualCornerRadiusTopLeft;
        private double _actualCornerRadiusTopRight;
        private double _actualContentPaddingBottom;
        private double _actualContentPaddingLeft;
        private double _actualContentPaddingRight;
        private double _actualContentPaddingTop;
        /// <summary>
        /// Three underline widths are kept per set: resting, ripple and hover. The focus state has
        /// no width field of its own in any set here, only focus colors and opacities.
        /// </summary>
        private double _actualUnderlineWidth;
        private double _actualUnderlineRippleWidth;
        private double _actualHoverUnderlineWidth;
        private string _actualUnderlineColor;
        private string _actualUnderlineRippleColor;
        private string _actualHoverUnderlineColor;
        private string _actualFocusUnderlineColor;
        /// <summary>
        /// Five opacities are kept per set: resting, hover, focus, focus ripple and ripple. They
        /// are plain doubles and are not clamped here, so an assigned 1.5 reads back as 1.5.
        /// </summary>
        private double _actualUnderlineOpacity;
        private double _actualHoverUnderlineOpacity;
        private double _actualFocusUnderlineOpacity;
        private double _actualFocusUnderlineRippleOpacity;
        private double _actualUnderlineRippleOpacity;
        private string _actualBackgroundColor;
        /// <summary>
        /// These are the unprefixed style fields, 24 in this block. The focus border color belongs
        /// with them but lives in _focusBorderColor further down. Counting it, the block lines up
        /// name for name with the Actual block and with each prefixed block.
        /// </summary>
        private double _borderWidth;
        private double _focusBorderWidth;
        private string _borderColor;
        private double _cornerRadiusBottomRight;
        private double _cornerRadiusBottomLeft;
        private double _cornerRadiusTopLeft;
        private double _cornerRadiusTopRight;
        private double _contentPaddingBottom;
        private double _contentPaddingLeft;
        private double _contentPaddingRight;
        private double _contentPaddingTop;
        private double _underlineWidth;
        private double _underlineRippleWidth;
        private double _hoverUnderlineWidth;
        private string _underlineColor;
        private string _underlineRippleColor;
        private string _hoverUnderlineColor;
        private string _focusUnderlineColor;
        private double _underlineOpacity;
        private double _hoverUnderlineOpacity;
        private double _focusUnderlineOpacity;
        private double _focusUnderlineRippleOpacity;
        private double _underlineRippleOpacity;
        private string _backgroundColor;
        /// <summary>
        /// The LineType block holds 25 fields, the same names as the Actual block with a LineType
        /// prefix. Within the block, focus border color comes before border color, which is the
        /// reverse of the Actual block's order.
        /// </summary>
        private double _lineTypeBorderWidth;
        private double _lineTypeFocusBorderWidth;
        private string _lineTypeFocusBorderColor;
        private string _lineTypeBorderColor;
        private double _lineTypeCornerRadiusBottomRight;
        private double _lineTypeCornerRadiusBottomLeft;
        private double _lineTypeCornerRadiusTopLeft;
        private double _lineTypeCornerRadiusTopRight;
        private double _lineTypeContentPaddingBottom;
        private double _lineTypeContentPaddingLeft;
        private double _lineTypeContentPaddingRight;
        private double _lineTypeContentPaddingTop;
        private double _lineTypeUnderlineWidth;
        private double _lineTypeUnderlineRippleWidth;
        private double _lineTypeHoverUnderlineWidth;
        private string _lineTypeUnderlineColor;
        private string _lineTypeUnderlineRippleColor;
        private string _lineTypeHoverUnderlineColor;
        private string _lineTypeFocusUnderlineColor;
        private double _lineTypeUnderlineOpacity;
        private double _lineTypeHoverUnderlineOpacity;
        private double _lineTypeFocusUnderlineOpacity;
        private double _lineTypeFocusUnderlineRippleOpacity;
        private double _lineTypeUnderlineRippleOpacity;
        private string _lineTypeBackgroundColor;
        /// <summary>
        /// The BoxType block repeats the LineType layout field for field under a BoxType prefix.
        /// Values here are independent of the LineType and unprefixed fields, so setting one block
        /// never fills in another.
        /// </summary>
        private double _boxTypeBorderWidth;
        private double _boxTypeFocusBorderWidth;
        private string _boxTypeFocusBorderColor;
        private string _boxTypeBorderColor;
        private double _boxTypeCornerRadiusBottomRight;
        private double _boxTypeCornerRadiusBottomLeft;
        private double _boxTypeCornerRadiusTopLeft;
        private double _boxTypeCornerRadiusTopRight;
        private double _boxTypeContentPaddingBottom;
        private double _boxTypeContentPaddingLeft;
        private double _boxTypeContentPaddingRight;
        private double _boxTypeContentPaddingTop;
        private double _boxTypeUnderlineWidth;
        private double _boxTypeUnderlineRippleWidth;
        private double _boxTypeHoverUnderlineWidth;
        private string _boxTypeUnderlineColor;
        private string _boxTypeUnderlineRippleColor;
        private string _boxTypeHoverUnderlineColor;
        private string _boxTypeFocusUnderlineColor;
        private double _boxTypeUnderlineOpacity;
        private double _boxTypeHoverUnderlineOpacity;
        private double _boxTypeFocusUnderlineOpacity;
        private double _boxTypeFocusUnderlineRippleOpacity;
        private double _boxTypeUnderlineRippleOpacity;
        private string _boxTypeBackgroundColor;
        /// <summary>
        /// In the BorderType block the prefix is followed by the usual field names, which yields
        /// doubled names such as _borderTypeBorderWidth and _borderTypeBorderColor. The block holds
        /// 25 fields in the same order as LineType.
        /// </summary>
        private double _borderTypeBorderWidth;
        private double _borderTypeFocusBorderWidth;
        private string _borderTypeFocusBorderColor;
        private string _borderTypeBorderColor;
        private double _borderTypeCornerRadiusBottomRight;
        private double _borderTypeCornerRadiusBottomLeft;
        private double _borderTypeCornerRadiusTopLeft;
        private double _borderTypeCornerRadiusTopRight;
        private double _borderTypeContentPaddingBottom;
        private double _borderTypeContentPaddingLeft;
        private double _borderTypeContentPaddingRight;
        private double _borderTypeContentPaddingTop;
        private double _borderTypeUnderlineWidth;
        private double _borderTypeUnderlineRippleWidth;
        private double _borderTypeHoverUnderlineWidth;
        private string _borderTypeUnderlineColor;
        private string _borderTypeUnderlineRippleColor;
        private string _borderTypeHoverUnderlineColor;
        private string _borderTypeFocusUnderlineColor;
        private double _borderTypeUnderlineOpacity;
        private double _borderTypeHoverUnderlineOpacity;
        private double _borderTypeFocusUnderlineOpacity;
        private double _borderTypeFocusUnderlineRippleOpacity;
        private double _borderTypeUnderlineRippleOpacity;
        private string _borderTypeBackgroundColor;
        /// <summary>
        /// SearchType is the last of the four prefixed blocks and has the same 25 fields. Any name
        /// added to one block has to be added to the other four blocks and to the unprefixed and
        /// Actual sets if they are to stay aligned.
        /// </summary>
        private double _searchTypeBorderWidth;
        private double _searchTypeFocusBorderWidth;
        private string _searchTypeFocusBorderColor;
        private string _searchTypeBorderColor;
        private double _searchTypeCornerRadiusBottomRight;
        private double _searchTypeCornerRadiusBottomLeft;
        private double _searchTypeCornerRadiusTopLeft;
        private double _searchTypeCornerRadiusTopRight;
        private double _searchTypeContentPaddingBottom;
        private double _searchTypeContentPaddingLeft;
        private double _searchTypeContentPaddingRight;
        private double _searchTypeContentPaddingTop;
        private double _searchTypeUnderlineWidth;
        private double _searchTypeUnderlineRippleWidth;
        private double _searchTypeHoverUnderlineWidth;
        private string _searchTypeUnderlineColor;
        private string _searchTypeUnderlineRippleColor;
        private string _searchTypeHoverUnderlineColor;
        private string _searchTypeFocusUnderlineColor;
        private double _searchTypeUnderlineOpacity;
        private double _searchTypeHoverUnderlineOpacity;
        private double _searchTypeFocusUnderlineOpacity;
        private double _searchTypeFocusUnderlineRippleOpacity;
        private double _searchTypeUnderlineRippleOpacity;
        private string _searchTypeBackgroundColor;
        /// <summary>
        /// _isExpanded and _actualIsExpanded are separate booleans with no coupling in this class.
        /// On a fresh instance, setting IsExpanded to true still leaves ActualIsExpanded false.
        /// </summary>
        private bool _isExpanded;
        private bool _isHovered;
        private bool _isFocused;
        private bool _actualIsExpanded;
        /// <summary>
        /// This is the unprefixed partner of _actualFocusBorderColor. It is declared here instead
        /// of in the unprefixed block near _borderColor.
        /// </summary>
        private string _focusBorderColor;
        private string _id;
        private bool _disabled;
        /// <summary>
        /// This field holds whatever array reference the caller assigned. It is null until set, so
        /// readers must handle null as well as a zero-length array.
        /// </summary>
        private InputGroupItemDescription[] _inputs;

        /// <summary>
        /// Returns the same literal on every call and has no backing field or setter. It is
        /// therefore never passed to MarkDirty, and because it is virtual a derived class can
        /// return a different kind name.
        /// </summary>
        public virtual string Type
        {
            get { return "InputGroup"; }
        }

        /// <summary>
        /// No setter runs during construction, so MarkDirty is not called and nothing is reported
        /// as changed until the first assignment.
        /// </summary>
        public InputGroupDescription()
        {
        }

        /// <summary>
        /// The attribute argument "displayType" is the client-side name, while the setter passes
        /// "DisplayType" to MarkDirty. Neither string is derived from the other, so renaming the
        /// property means editing the attribute, the MarkDirty argument and the field together. The
        /// same applies to every property below.
        /// </summary>
        [ClientNameAttribute("displayType")]
        public string DisplayType
        {
            get { return _displayType; }
            // The field is assigned before MarkDirty is called, so anything that reads DisplayType
            // back during that call already sees the new value. There is no equality check, so
            // assigning the current value again still calls MarkDirty.
            set { _displayType = value; MarkDirty("DisplayType"); }
        }

        /// <summary>
        /// Density, ActualDensity and BaseTheme take any string. For example, assigning null stores
        /// null and still reports "Density" to MarkDirty.
        /// </summary>
        [ClientNameAttribute("density")]
        public string Density
        {
            get { return _density; }
            set { _density = value; MarkDirty("Density"); }
        }

        /// <summary>
        /// Although it is named as a resolved value, ActualDensity has a public setter and is only
        /// ever the last value written. Nothing in this class computes it from Density or
        /// BaseTheme.
        /// </summary>
        [ClientNameAttribute("actualDensity")]
        public string ActualDensity
        {
            get { return _actualDensity; }
            set { _actualDensity = value; MarkDirty("ActualDensity"); }
        }

        [ClientNameAttribute("baseTheme")]
        public string BaseTheme
        {
            get { return _baseTheme; }
            set { _baseTheme = value; MarkDirty("BaseTheme"); }
        }

        /// <summary>
        /// The getter returns only what was last assigned here. When this is null it does not fall
        /// back to BorderColor or to any prefixed border color: with BorderColor set to "red" and
        /// this never set, the getter returns null.
        /// </summary>
        [ClientNameAttribute("actualBorderColor")]
        public string ActualBorderColor
        {
            get { return _actualBorderColor; }
            set { _actualBorderColor = value; MarkDirty("ActualBorderColor"); }
        }

        /// <summary>
        /// This is the Actual counterpart of FocusBorderColor, which is declared near the end of
        /// the class rather than beside BorderColor.
        /// </summary>
        [ClientNameAttribute("actualFocusBorderColor")]
        public string ActualFocusBorderColor
        {
            get { return _actualFocusBorderColor; }
            set { _actualFocusBorderColor = value; MarkDirty("ActualFocusBorderColor"); }
        }

        /// <summary>
        /// On a fresh instance this reads 0.0 even if BorderWidth or LineTypeBorderWidth has been
        /// set. The Actual value changes only through this setter.
        /// </summary>
        [ClientNameAttribute("actualBorderWidth")]
        public double ActualBorderWidth
        {
            get { return _actualBorderWidth; }
            set { _actualBorderWidth = value; MarkDirty("ActualBorderWidth"); }
        }

        [ClientNameAttribute("actualFocusBorderWidth")]
        public double ActualFocusBorderWidth
        {
            get { return _actualFocusBorderWidth; }
            set { _actualFocusBorderWidth = value; MarkDirty("ActualFocusBorderWidth"); }
        }

        /// <summary>
        /// Each corner has its own property and its own MarkDirty call. Setting all four Actual
        /// corners to 8.0 takes four assignments and produces four calls, with the names ending
        /// BottomRight, BottomLeft, TopLeft and TopRight.
        /// </summary>
        [ClientNameAttribute("actualCornerRadiusBottomRight")]
        public double ActualCornerRadiusBottomRight
        {
            get { return _actualCornerRadiusBottomRight; }
            set { _actualCornerRadiusBottomRight = value; MarkDirty("ActualCornerRadiusBottomRight"); }
        }

        [ClientNameAttribute("actualCornerRadiusBottomLeft")]
        public double ActualCornerRadiusBottomLeft
        {
            get { return _actualCornerRadiusBottomLeft; }
            set { _actualCornerRadiusBottomLeft = value; MarkDirty("ActualCornerRadiusBottomLeft"); }
        }

        [ClientNameAttribute("actualCornerRadiusTopLeft")]
        public double ActualCornerRadiusTopLeft
        {
            get { return _actualCornerRadiusTopLeft; }
            set { _actualCornerRadiusTopLeft = value; MarkDirty("ActualCornerRadiusTopLeft"); }
        }

        [ClientNameAttribute("actualCornerRadiusTopRight")]
        public double ActualCornerRadiusTopRight
        {
            get { return _actualCornerRadiusTopRight; }
            set { _actualCornerRadiusTopRight = value; MarkDirty("ActualCornerRadiusTopRight"); }
        }

        /// <summary>
        /// The four content paddings work like the corners: one field and one MarkDirty name per
        /// side, with nothing here that keeps the sides equal or non-negative.
        /// </summary>
        [ClientNameAttribute("actualContentPaddingBottom")]
        public double ActualContentPaddingBottom
        {
            get { return _actualContentPaddingBottom; }
            set { _actualContentPaddingBottom = value; MarkDirty("ActualContentPaddingBottom"); }
        }

        [ClientNameAttribute("actualContentPaddingLeft")]
        public double ActualContentPaddingLeft
        {
            get { return _actualContentPaddingLeft; }
            set { _actualContentPaddingLeft = value; MarkDirty("ActualContentPaddingLeft"); }
        }

        [ClientNameAttribute("actualContentPaddingRight")]
        public double ActualContentPaddingRight
        {
            get { return _actualContentPaddingRight; }
            set { _actualContentPaddingRight = value; MarkDirty("ActualContentPaddingRight"); }
        }

        [ClientNameAttribute("actualContentPaddingTop")]
        public double ActualContentPaddingTop
        {
            get { return _actualContentPaddingTop; }
            set { _actualContentPaddingTop = value; MarkDirty("ActualContentPaddingTop"); }
        }

        /// <summary>
        /// This is the resting underline width. The ripple and hover widths that follow are
        /// separate values, so a ripple width smaller than this one is stored as given.
        /// </summary>
        [ClientNameAttribute("actualUnderlineWidth")]
        public double ActualUnderlineWidth
        {
            get { return _actualUnderlineWidth; }
            set { _actualUnderlineWidth = value; MarkDirty("ActualUnderlineWidth"); }
        }

        [ClientNameAttribute("actualUnderlineRippleWidth")]
        public double ActualUnderlineRippleWidth
        {
            get { return _actualUnderlineRippleWidth; }
            set { _actualUnderlineRippleWidth = value; MarkDirty("ActualUnderlineRippleWidth"); }
        }

        [ClientNameAttribute("actualHoverUnderlineWidth")]
        public double ActualHoverUnderlineWidth
        {
            get { return _actualHoverUnderlineWidth; }
            set { _actualHoverUnderlineWidth = value; MarkDirty("ActualHoverUnderlineWidth"); }
        }

        /// <summary>
        /// The four Actual underline colors (resting, ripple, hover, focus) are independent
        /// strings. Leaving one null does not borrow another; for example, a null
        /// ActualHoverUnderlineColor stays null even when ActualUnderlineColor is set.
        /// </summary>
        [ClientNameAttribute("actualUnderlineColor")]
        public string ActualUnderlineColor
        {
            get { return _actualUnderlineColor; }
            set { _actualUnderlineColor = value; MarkDirty("ActualUnderlineColor"); }
        }

        [ClientNameAttribute("actualUnderlineRippleColor")]
        public string ActualUnderlineRippleColor
        {
            get { return _actualUnderlineRippleColor; }
            set { _actualUnderlineRippleColor = value; MarkDirty("ActualUnderlineRippleColor"); }
        }

        [ClientNameAttribute("actualHoverUnderlineColor")]
        public string ActualHoverUnderlineColor
        {
            get { return _actualHoverUnderlineColor; }
            set { _actualHoverUnderlineColor = value; MarkDirty("ActualHoverUnderlineColor"); }
        }

        [ClientNameAttribute("actualFocusUnderlineColor")]
        public string ActualFocusUnderlineColor
        {
            get { return _actualFocusUnderlineColor; }
            set { _actualFocusUnderlineColor = value; MarkDirty("ActualFocusUnderlineColor"); }
        }

        /// <summary>
        /// This opacity is not clamped or rounded. 0.35 reads back as 0.35 and -1.0 reads back as
        /// -1.0.
        /// </summary>
        [ClientNameAttribute("actualUnderlineOpacity")]
        public double ActualUnderlineOpacity
        {
            get { return _actualUnderlineOpacity; }
            set { _actualUnderlineOpacity = value; MarkDirty("ActualUnderlineOpacity"); }
        }

        [ClientNameAttribute("actualHoverUnderlineOpacity")]
        public double ActualHoverUnderlineOpacity
        {
            get { return _actualHoverUnderlineOpacity; }
            set { _actualHoverUnderlineOpacity = value; MarkDirty("ActualHoverUnderlineOpacity"); }
        }

        [ClientNameAttribute("actualFocusUnderlineOpacity")]
        public double ActualFocusUnderlineOpacity
        {
            get { return _actualFocusUnderlineOpacity; }
            set { _actualFocusUnderlineOpacity = value; MarkDirty("ActualFocusUnderlineOpacity"); }
        }

        /// <summary>
        /// The focus ripple opacity is declared before the plain ripple opacity in every set in
        /// this class. The order is only declaration order and has no effect on the values.
        /// </summary>
        [ClientNameAttribute("actualFocusUnderlineRippleOpacity")]
        public double ActualFocusUnderlineRippleOpacity
        {
            get { return _actualFocusUnderlineRippleOpacity; }
            set { _actualFocusUnderlineRippleOpacity = value; MarkDirty("ActualFocusUnderlineRippleOpacity"); }
        }

        [ClientNameAttribute("actualUnderlineRippleOpacity")]
        public double ActualUnderlineRippleOpacity
        {
            get { return _actualUnderlineRippleOpacity; }
            set { _actualUnderlineRippleOpacity = value; MarkDirty("ActualUnderlineRippleOpacity"); }
        }

        /// <summary>
        /// The last of the 25 Actual style values. A fresh instance returns null here.
        /// </summary>
        [ClientNameAttribute("actualBackgroundColor")]
        public string ActualBackgroundColor
        {
            get { return _actualBackgroundColor; }
            set { _actualBackgroundColor = value; MarkDirty("ActualBackgroundColor"); }
        }

        /// <summary>
        /// This starts the unprefixed style properties. None of their setters updates the matching
        /// Actual property: after BorderWidth = 2.0, ActualBorderWidth still returns its previous
        /// value, which is 0.0 on a fresh instance.
        /// </summary>
        [ClientNameAttribute("borderWidth")]
        public double BorderWidth
        {
            get { return _borderWidth; }
            set { _borderWidth = value; MarkDirty("BorderWidth"); }
        }

        [ClientNameAttribute("focusBorderWidth")]
        public double FocusBorderWidth
        {
            get { return _focusBorderWidth; }
            set { _focusBorderWidth = value; MarkDirty("FocusBorderWidth"); }
        }

        /// <summary>
        /// The unprefixed focus border color is not next to this property. It is the
        /// FocusBorderColor property further down, and it reports "FocusBorderColor" to MarkDirty.
        /// </summary>
        [ClientNameAttribute("borderColor")]
        public string BorderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; MarkDirty("BorderColor"); }
        }

        /// <summary>
        /// These corner radii are unprefixed, so they are distinct from both the Actual corners and
        /// the four prefixed sets of corners. Each corner name exists in six forms across the
        /// class.
        /// </summary>
        [ClientNameAttribute("cornerRadiusBottomRight")]
        public double CornerRadiusBottomRight
        {
            get { return _cornerRadiusBottomRight; }
            set { _cornerRadiusBottomRight = value; MarkDirty("CornerRadiusBottomRight"); }
        }

        [ClientNameAttribute("cornerRadiusBottomLeft")]
        public double CornerRadiusBottomLeft
        {
            get { return _cornerRadiusBottomLeft; }
            set { _cornerRadiusBottomLeft = value; MarkDirty("CornerRadiusBottomLeft"); }
        }

        [ClientNameAttribute("cornerRadiusTopLeft")]
        public double CornerRadiusTopLeft
        {
            get { return _cornerRadiusTopLeft; }
            set { _cornerRadiusTopLeft = value; MarkDirty("CornerRadiusTopLeft"); }
        }

        [ClientNameAttribute("cornerRadiusTopRight")]
        public double CornerRadiusTopRight
        {
            get { return _cornerRadiusTopRight; }
            set { _cornerRadiusTopRight = value; MarkDirty("CornerRadiusTopRight"); }
        }

        /// <summary>
        /// The unprefixed paddings are stored separately from the LineType, BoxType, BorderType and
        /// SearchType paddings. Setting ContentPaddingTop to 6.0 leaves LineTypeContentPaddingTop
        /// at its own value.
        /// </summary>
        [ClientNameAttribute("contentPaddingBottom")]
        public double ContentPaddingBottom
        {
            get { return _contentPaddingBottom; }
            set { _contentPaddingBottom = value; MarkDirty("ContentPaddingBottom"); }
        }

        [ClientNameAttribute("contentPaddingLeft")]
        public double ContentPaddingLeft
        {
            get { return _contentPaddingLeft; }
            set { _contentPaddingLeft = value; MarkDirty("ContentPaddingLeft"); }
        }

        [ClientNameAttribute("contentPaddingRight")]
        public double ContentPaddingRight
        {
            get { return _contentPaddingRight; }
            set { _contentPaddingRight = value; MarkDirty("ContentPaddingRight"); }
        }

        [ClientNameAttribute("contentPaddingTop")]
        public double ContentPaddingTop
        {
            get { return _contentPaddingTop; }
            set { _contentPaddingTop = value; MarkDirty("ContentPaddingTop"); }
        }

        /// <summary>
        /// This is the resting underline width in the unprefixed set. Its Actual counterpart is
        /// ActualUnderlineWidth and its per-style counterparts carry the four prefixes.
        /// </summary>
        [ClientNameAttribute("underlineWidth")]
        public double UnderlineWidth
        {
            get { return _underlineWidth; }
            set { _underlineWidth = value; MarkDirty("UnderlineWidth"); }
        }

        [ClientNameAttribute("underlineRippleWidth")]
        public double UnderlineRippleWidth
        {
            get { return _underlineRippleWidth; }
            set { _underlineRippleWidth = value; MarkDirty("UnderlineRippleWidth"); }
        }

        [ClientNameAttribute("hoverUnderlineWidth")]
        public double HoverUnderlineWidth
        {
            get { return _hoverUnderlineWidth; }
            set { _hoverUnderlineWidth = value; MarkDirty("HoverUnderlineWidth"); }
        }

        /// <summary>
        /// These colors are stored as strings with no parsing. A format or named color is kept
        /// exactly as written, so any parsing or validation happens outside this class.
        /// </summary>
        [ClientNameAttribute("underlineColor")]
        public string UnderlineColor
        {
            get { return _underlineColor; }
            set { _underlineColor = value; MarkDirty("UnderlineColor"); }
        }

        [ClientNameAttribute("underlineRippleColor")]
        public string UnderlineRippleColor
        {
            get { return _underlineRippleColor; }
            set { _underlineRippleColor = value; MarkDirty("UnderlineRippleColor"); }
        }

        [ClientNameAttribute("hoverUnderlineColor")]
        public string HoverUnderlineColor
        {
            get { return _hoverUnderlineColor; }
            set { _hoverUnderlineColor = value; MarkDirty("HoverUnderlineColor"); }
        }

        [ClientNameAttribute("focusUnderlineColor")]
        public string FocusUnderlineColor
        {
            get { return _focusUnderlineColor; }
            set { _focusUnderlineColor = value; MarkDirty("FocusUnderlineColor"); }
        }

        /// <summary>
        /// The unprefixed opacities accept any double. Setting 0 is distinct from never setting,
        /// but both read back as 0.0, so a reader of this object cannot tell them apart.
        /// </summary>
        [ClientNameAttribute("underlineOpacity")]
        public double UnderlineOpacity
        {
            get { return _underlineOpacity; }
            set { _underlineOpacity = value; MarkDirty("UnderlineOpacity"); }
        }

        [ClientNameAttribute("hoverUnderlineOpacity")]
        public double HoverUnderlineOpacity
        {
            get { return _hoverUnderlineOpacity; }
            set { _hoverUnderlineOpacity = value; MarkDirty("HoverUnderlineOpacity"); }
        }

        /// <summary>
        /// This is the focus opacity for the underline; the focus ripple opacity that follows is a
        /// separate value.
        /// </summary>
        [ClientNameAttribute("focusUnderlineOpacity")]
        public double FocusUnderlineOpacity
        {
            get { return _focusUnderlineOpacity; }
            set { _focusUnderlineOpacity = value; MarkDirty("FocusUnderlineOpacity"); }
        }

        [ClientNameAttribute("focusUnderlineRippleOpacity")]
        public double FocusUnderlineRippleOpacity
        {
            get { return _focusUnderlineRippleOpacity; }
            set { _focusUnderlineRippleOpacity = value; MarkDirty("FocusUnderlineRippleOpacity"); }
        }

        [ClientNameAttribute("underlineRippleOpacity")]
        public double UnderlineRippleOpacity
        {
            get { return _underlineRippleOpacity; }
            set { _underlineRippleOpacity = value; MarkDirty("UnderlineRippleOpacity"); }
        }

        /// <summary>
        /// This is the last unprefixed style value declared in the block. The matching focus border
        /// color is still to come near the end of the class.
        /// </summary>
        [ClientNameAttribute("backgroundColor")]
        public string BackgroundColor
        {
            get { return _backgroundColor; }
            set { _backgroundColor = value; MarkDirty("BackgroundColor"); }
        }

        /// <summary>
        /// This is the first LineType property. Its client name "lineTypeBorderWidth" and MarkDirty
        /// name "LineTypeBorderWidth" both carry the prefix, which keeps the property distinct from
        /// the unprefixed BorderWidth.
        /// </summary>
        [ClientNameAttribute("lineTypeBorderWidth")]
        public double LineTypeBorderWidth
        {
            get { return _lineTypeBorderWidth; }
            set { _lineTypeBorderWidth = value; MarkDirty("LineTypeBorderWidth"); }
        }

        [ClientNameAttribute("lineTypeFocusBorderWidth")]
        public double LineTypeFocusBorderWidth
        {
            get { return _lineTypeFocusBorderWidth; }
            set { _lineTypeFocusBorderWidth = value; MarkDirty("LineTypeFocusBorderWidth"); }
        }

        /// <summary>
        /// In each prefixed set the focus border color comes before the plain border color, whereas
        /// the Actual set lists BorderColor first. Declaration order does not change behavior, but
        /// it can mislead when copying a block.
        /// </summary>
        [ClientNameAttribute("lineTypeFocusBorderColor")]
        public string LineTypeFocusBorderColor
        {
            get { return _lineTypeFocusBorderColor; }
            set { _lineTypeFocusBorderColor = value; MarkDirty("LineTypeFocusBorderColor"); }
        }

        [ClientNameAttribute("lineTypeBorderColor")]
        public string LineTypeBorderColor
        {
            get { return _lineTypeBorderColor; }
            set { _lineTypeBorderColor = value; MarkDirty("LineTypeBorderColor"); }
        }

        /// <summary>
        /// The LineType corner radii are separate from the corners of every other set. Assigning
        /// 4.0 to this property affects only this field.
        /// </summary>
        [ClientNameAttribute("lineTypeCornerRadiusBottomRight")]
        public double LineTypeCornerRadiusBottomRight
        {
            get { return _lineTypeCornerRadiusBottomRight; }
            set { _lineTypeCornerRadiusBottomRight = value; MarkDirty("LineTypeCornerRadiusBottomRight"); }
        }

        [ClientNameAttribute("lineTypeCornerRadiusBottomLeft")]
        public double LineTypeCornerRadiusBottomLeft
        {
            get { return _lineTypeCornerRadiusBottomLeft; }
            set { _lineTypeCornerRadiusBottomLeft = value; MarkDirty("LineTypeCornerRadiusBottomLeft"); }
        }

        [ClientNameAttribute("lineTypeCornerRadiusTopLeft")]
        public double LineTypeCornerRadiusTopLeft
        {
            get { return _lineTypeCornerRadiusTopLeft; }
            set { _lineTypeCornerRadiusTopLeft = value; MarkDirty("LineTypeCornerRadiusTopLeft"); }
        }

        [ClientNameAttribute("lineTypeCornerRadiusTopRight")]
        public double LineTypeCornerRadiusTopRight
        {
            get { return _lineTypeCornerRadiusTopRight; }
            set { _lineTypeCornerRadiusTopRight = value; MarkDirty("LineTypeCornerRadiusTopRight"); }
        }

        [ClientNameAttribute("lineTypeContentPaddingBottom")]
        public double LineTypeContentPaddingBottom
        {
            get { return _lineTypeContentPaddingBottom; }
            set { _lineTypeContentPaddingBottom = value; MarkDirty("LineTypeContentPaddingBottom"); }
        }

        [ClientNameAttribute("lineTypeContentPaddingLeft")]
        public double LineTypeContentPaddingLeft
        {
            get { return _lineTypeContentPaddingLeft; }
            set { _lineTypeContentPaddingLeft = value; MarkDirty("LineTypeContentPaddingLeft"); }
        }

        [ClientNameAttribute("lineTypeContentPaddingRight")]
        public double LineTypeContentPaddingRight
        {
            get { return _lineTypeContentPaddingRight; }
            set { _lineTypeContentPaddingRight = value; MarkDirty("LineTypeContentPaddingRight"); }
        }

        [ClientNameAttribute("lineTypeContentPaddingTop")]
        public double LineTypeContentPaddingTop
        {
            get { return _lineTypeContentPaddingTop; }
            set { _lineTypeContentPaddingTop = value; MarkDirty("LineTypeContentPaddingTop"); }
        }

        /// <summary>
        /// This is the LineType resting underline width. It is kept apart from
        /// LineTypeHoverUnderlineWidth and LineTypeUnderlineRippleWidth with no ordering constraint
        /// among the three.
        /// </summary>
        [ClientNameAttribute("lineTypeUnderlineWidth")]
        public double LineTypeUnderlineWidth
        {
            get { return _lineTypeUnderlineWidth; }
            set { _lineTypeUnderlineWidth = value; MarkDirty("LineTypeUnderlineWidth"); }
        }

        [ClientNameAttribute("lineTypeUnderlineRippleWidth")]
        public double LineTypeUnderlineRippleWidth
        {
            get { return _lineTypeUnderlineRippleWidth; }
            set { _lineTypeUnderlineRippleWidth = value; MarkDirty("LineTypeUnderlineRippleWidth"); }
        }

        [ClientNameAttribute("lineTypeHoverUnderlineWidth")]
        public double LineTypeHoverUnderlineWidth
        {
            get { return _lineTypeHoverUnderlineWidth; }
            set { _lineTypeHoverUnderlineWidth = value; MarkDirty("LineTypeHoverUnderlineWidth"); }
        }

        [ClientNameAttribute("lineTypeUnderlineColor")]
        public string LineTypeUnderlineColor
        {
            get { return _lineTypeUnderlineColor; }
            set { _lineTypeUnderlineColor = value; MarkDirty("LineTypeUnderlineColor"); }
        }

        [ClientNameAttribute("lineTypeUnderlineRippleColor")]
        public string LineTypeUnderlineRippleColor
        {
            get { return _lineTypeUnderlineRippleColor; }
            set { _lineTypeUnderlineRippleColor = value; MarkDirty("LineTypeUnderlineRippleColor"); }
        }

        [ClientNameAttribute("lineTypeHoverUnderlineColor")]
        public string LineTypeHoverUnderlineColor
        {
            get { return _lineTypeHoverUnderlineColor; }
            set { _lineTypeHoverUnderlineColor = value; MarkDirty("LineTypeHoverUnderlineColor"); }
        }

        [ClientNameAttribute("lineTypeFocusUnderlineColor")]
        public string LineTypeFocusUnderlineColor
        {
            get { return _lineTypeFocusUnderlineColor; }
            set { _lineTypeFocusUnderlineColor = value; MarkDirty("LineTypeFocusUnderlineColor"); }
        }

        /// <summary>
        /// The LineType opacities are stored unclamped, like every opacity in this class. For
        /// example, 2.0 stays 2.0.
        /// </summary>
        [ClientNameAttribute("lineTypeUnderlineOpacity")]
        public double LineTypeUnderlineOpacity
        {
            get { return _lineTypeUnderlineOpacity; }
            set { _lineTypeUnderlineOpacity = value; MarkDirty("LineTypeUnderlineOpacity"); }
        }

        [ClientNameAttribute("lineTypeHoverUnderlineOpacity")]
        public double LineTypeHoverUnderlineOpacity
        {
            get { return _lineTypeHoverUnderlineOpacity; }
            set { _lineTypeHoverUnderlineOpacity = value; MarkDirty("LineTypeHoverUnderlineOpacity"); }
        }

        [ClientNameAttribute("lineTypeFocusUnderlineOpacity")]
        public double LineTypeFocusUnderlineOpacity
        {
            get { return _lineTypeFocusUnderlineOpacity; }
            set { _lineTypeFocusUnderlineOpacity = value; MarkDirty("LineTypeFocusUnderlineOpacity"); }
        }

        [ClientNameAttribute("lineTypeFocusUnderlineRippleOpacity")]
        public double LineTypeFocusUnderlineRippleOpacity
        {
            get { return _lineTypeFocusUnderlineRippleOpacity; }
            set { _lineTypeFocusUnderlineRippleOpacity = value; MarkDirty("LineTypeFocusUnderlineRippleOpacity"); }
        }

        [ClientNameAttribute("lineTypeUnderlineRippleOpacity")]
        public double LineTypeUnderlineRippleOpacity
        {
            get { return _lineTypeUnderlineRippleOpacity; }
            set { _lineTypeUnderlineRippleOpacity = value; MarkDirty("LineTypeUnderlineRippleOpacity"); }
        }

        /// <summary>
        /// This closes the LineType block of 25 properties. Each one reports its own PascalCase
        /// name to MarkDirty.
        /// </summary>
        [ClientNameAttribute("lineTypeBackgroundColor")]
        public string LineTypeBackgroundColor
        {
            get { return _lineTypeBackgroundColor; }
            set { _lineTypeBackgroundColor = value; MarkDirty("LineTypeBackgroundColor"); }
        }

        /// <summary>
        /// This is the first BoxType property. The BoxType block mirrors the LineType block one for
        /// one, with the BoxType prefix in the field, the client name and the MarkDirty name.
        /// </summary>
        [ClientNameAttribute("boxTypeBorderWidth")]
        public double BoxTypeBorderWidth
        {
            get { return _boxTypeBorderWidth; }
            set { _boxTypeBorderWidth = value; MarkDirty("BoxTypeBorderWidth"); }
        }

        [ClientNameAttribute("boxTypeFocusBorderWidth")]
        public double BoxTypeFocusBorderWidth
        {
            get { return _boxTypeFocusBorderWidth; }
            set { _boxTypeFocusBorderWidth = value; MarkDirty("BoxTypeFocusBorderWidth"); }
        }

        /// <summary>
        /// As in the LineType set, the focus border color precedes the plain border color here,
        /// with both stored as raw strings.
        /// </summary>
        [ClientNameAttribute("boxTypeFocusBorderColor")]
        public string BoxTypeFocusBorderColor
        {
            get { return _boxTypeFocusBorderColor; }
            set { _boxTypeFocusBorderColor = value; MarkDirty("BoxTypeFocusBorderColor"); }
        }

        [ClientNameAttribute("boxTypeBorderColor")]
        public string BoxTypeBorderColor
        {
            get { return _boxTypeBorderColor; }
            set { _boxTypeBorderColor = value; MarkDirty("BoxTypeBorderColor"); }
        }

        [ClientNameAttribute("boxTypeCornerRadiusBottomRight")]
        public double BoxTypeCornerRadiusBottomRight
        {
            get { return _boxTypeCornerRadiusBottomRight; }
            set { _boxTypeCornerRadiusBottomRight = value; MarkDirty("BoxTypeCornerRadiusBottomRight"); }
        }

        [ClientNameAttribute("boxTypeCornerRadiusBottomLeft")]
        public double BoxTypeCornerRadiusBottomLeft
        {
            get { return _boxTypeCornerRadiusBottomLeft; }
            set { _boxTypeCornerRadiusBottomLeft = value; MarkDirty("BoxTypeCornerRadiusBottomLeft"); }
        }

        [ClientNameAttribute("boxTypeCornerRadiusTopLeft")]
        public double BoxTypeCornerRadiusTopLeft
        {
            get { return _boxTypeCornerRadiusTopLeft; }
            set { _boxTypeCornerRadiusTopLeft = value; MarkDirty("BoxTypeCornerRadiusTopLeft"); }
        }

        [ClientNameAttribute("boxTypeCornerRadiusTopRight")]
        public double BoxTypeCornerRadiusTopRight
        {
            get { return _boxTypeCornerRadiusTopRight; }
            set { _boxTypeCornerRadiusTopRight = value; MarkDirty("BoxTypeCornerRadiusTopRight"); }
        }

        [ClientNameAttribute("boxTypeContentPaddingBottom")]
        public double BoxTypeContentPaddingBottom
        {
            get { return _boxTypeContentPaddingBottom; }
            set { _boxTypeContentPaddingBottom = value; MarkDirty("BoxTypeContentPaddingBottom"); }
        }

        [ClientNameAttribute("boxTypeContentPaddingLeft")]
        public double BoxTypeContentPaddingLeft
        {
            get { return _boxTypeContentPaddingLeft; }
            set { _boxTypeContentPaddingLeft = value; MarkDirty("BoxTypeContentPaddingLeft"); }
        }

        [ClientNameAttribute("boxTypeContentPaddingRight")]
        public double BoxTypeContentPaddingRight
        {
            get { return _boxTypeContentPaddingRight; }
            set { _boxTypeContentPaddingRight = value; MarkDirty("BoxTypeContentPaddingRight"); }
        }

        [ClientNameAttribute("boxTypeContentPaddingTop")]
        public double BoxTypeContentPaddingTop
        {
            get { return _boxTypeContentPaddingTop; }
            set { _boxTypeContentPaddingTop = value; MarkDirty("BoxTypeContentPaddingTop"); }
        }

        /// <summary>
        /// The BoxType underline widths are independent of the LineType values. Giving both blocks
        /// the same width means setting the property in each block.
        /// </summary>
        [ClientNameAttribute("boxTypeUnderlineWidth")]
        public double BoxTypeUnderlineWidth
        {
            get { return _boxTypeUnderlineWidth; }
            set { _boxTypeUnderlineWidth = value; MarkDirty("BoxTypeUnderlineWidth"); }
        }

        [ClientNameAttribute("boxTypeUnderlineRippleWidth")]
        public double BoxTypeUnderlineRippleWidth
        {
            get { return _boxTypeUnderlineRippleWidth; }
            set { _boxTypeUnderlineRippleWidth = value; MarkDirty("BoxTypeUnderlineRippleWidth"); }
        }

        [ClientNameAttribute("boxTypeHoverUnderlineWidth")]
        public double BoxTypeHoverUnderlineWidth
        {
            get { return _boxTypeHoverUnderlineWidth; }
            set { _boxTypeHoverUnderlineWidth = value; MarkDirty("BoxTypeHoverUnderlineWidth"); }
        }

        [ClientNameAttribute("boxTypeUnderlineColor")]
        public string BoxTypeUnderlineColor
        {
            get { return _boxTypeUnderlineColor; }
            set { _boxTypeUnderlineColor = value; MarkDirty("BoxTypeUnderlineColor"); }
        }

        [ClientNameAttribute("boxTypeUnderlineRippleColor")]
        public string BoxTypeUnderlineRippleColor
        {
            get { return _boxTypeUnderlineRippleColor; }
            set { _boxTypeUnderlineRippleColor = value; MarkDirty("BoxTypeUnderlineRippleColor"); }
        }

        [ClientNameAttribute("boxTypeHoverUnderlineColor")]
        public string BoxTypeHoverUnderlineColor
        {
            get { return _boxTypeHoverUnderlineColor; }
            set { _boxTypeHoverUnderlineColor = value; MarkDirty("BoxTypeHoverUnderlineColor"); }
        }

        [ClientNameAttribute("boxTypeFocusUnderlineColor")]
        public string BoxTypeFocusUnderlineColor
        {
            get { return _boxTypeFocusUnderlineColor; }
            set { _boxTypeFocusUnderlineColor = value; MarkDirty("BoxTypeFocusUnderlineColor"); }
        }

        /// <summary>
        /// The BoxType resting opacity has no range limit; -0.5 is accepted and reported like any
        /// other value.
        /// </summary>
        [ClientNameAttribute("boxTypeUnderlineOpacity")]
        public double BoxTypeUnderlineOpacity
        {
            get { return _boxTypeUnderlineOpacity; }
            set { _boxTypeUnderlineOpacity = value; MarkDirty("BoxTypeUnderlineOpacity"); }
        }

        [ClientNameAttribute("boxTypeHoverUnderlineOpacity")]
        public double BoxTypeHoverUnderlineOpacity
        {
            get { return _boxTypeHoverUnderlineOpacity; }
            set { _boxTypeHoverUnderlineOpacity = value; MarkDirty("BoxTypeHoverUnderlineOpacity"); }
        }

        [ClientNameAttribute("boxTypeFocusUnderlineOpacity")]
        public double BoxTypeFocusUnderlineOpacity
        {
            get { return _boxTypeFocusUnderlineOpacity; }
            set { _boxTypeFocusUnderlineOpacity = value; MarkDirty("BoxTypeFocusUnderlineOpacity"); }
        }

        [ClientNameAttribute("boxTypeFocusUnderlineRippleOpacity")]
        public double BoxTypeFocusUnderlineRippleOpacity
        {
            get { return _boxTypeFocusUnderlineRippleOpacity; }
            set { _boxTypeFocusUnderlineRippleOpacity = value; MarkDirty("BoxTypeFocusUnderlineRippleOpacity"); }
        }

        [ClientNameAttribute("boxTypeUnderlineRippleOpacity")]
        public double BoxTypeUnderlineRippleOpacity
        {
            get { return _boxTypeUnderlineRippleOpacity; }
            set { _boxTypeUnderlineRippleOpacity = value; MarkDirty("BoxTypeUnderlineRippleOpacity"); }
        }

        /// <summary>
        /// This closes the BoxType block. A fresh instance returns null for this color.
        /// </summary>
        [ClientNameAttribute("boxTypeBackgroundColor")]
        public string BoxTypeBackgroundColor
        {
            get { return _boxTypeBackgroundColor; }
            set { _boxTypeBackgroundColor = value; MarkDirty("BoxTypeBackgroundColor"); }
        }

        /// <summary>
        /// This is the first BorderType property. The prefix followed by the property name gives
        /// doubled words such as BorderTypeBorderWidth; the client name "borderTypeBorderWidth"
        /// follows the same pattern, so both must be kept in step when renaming.
        /// </summary>
        [ClientNameAttribute("borderTypeBorderWidth")]
        public double BorderTypeBorderWidth
        {
            get { return _borderTypeBorderWidth; }
            set { _borderTypeBorderWidth = value; MarkDirty("BorderTypeBorderWidth"); }
        }

        [ClientNameAttribute("borderTypeFocusBorderWidth")]
        public double BorderTypeFocusBorderWidth
        {
            get { return _borderTypeFocusBorderWidth; }
            set { _borderTypeFocusBorderWidth = value; MarkDirty("BorderTypeFocusBorderWidth"); }
        }

        /// <summary>
        /// BorderTypeFocusBorderColor and BorderTypeBorderColor are separate strings. Setting only
        /// the plain border color leaves the focus one null.
        /// </summary>
        [ClientNameAttribute("borderTypeFocusBorderColor")]
        public string BorderTypeFocusBorderColor
        {
            get { return _borderTypeFocusBorderColor; }
            set { _borderTypeFocusBorderColor = value; MarkDirty("BorderTypeFocusBorderColor"); }
        }

        [ClientNameAttribute("borderTypeBorderColor")]
        public string BorderTypeBorderColor
        {
            get { return _borderTypeBorderColor; }
            set { _borderTypeBorderColor = value; MarkDirty("BorderTypeBorderColor"); }
        }

        [ClientNameAttribute("borderTypeCornerRadiusBottomRight")]
        public double BorderTypeCornerRadiusBottomRight
        {
            get { return _borderTypeCornerRadiusBottomRight; }
            set { _borderTypeCornerRadiusBottomRight = value; MarkDirty("BorderTypeCornerRadiusBottomRight"); }
        }

        [ClientNameAttribute("borderTypeCornerRadiusBottomLeft")]
        public double BorderTypeCornerRadiusBottomLeft
        {
            get { return _borderTypeCornerRadiusBottomLeft; }
            set { _borderTypeCornerRadiusBottomLeft = value; MarkDirty("BorderTypeCornerRadiusBottomLeft"); }
        }

        [ClientNameAttribute("borderTypeCornerRadiusTopLeft")]
        public double BorderTypeCornerRadiusTopLeft
        {
            get { return _borderTypeCornerRadiusTopLeft; }
            set { _borderTypeCornerRadiusTopLeft = value; MarkDirty("BorderTypeCornerRadiusTopLeft"); }
        }

        [ClientNameAttribute("borderTypeCornerRadiusTopRight")]
        public double BorderTypeCornerRadiusTopRight
        {
            get { return _borderTypeCornerRadiusTopRight; }
            set { _borderTypeCornerRadiusTopRight = value; MarkDirty("BorderTypeCornerRadiusTopRight"); }
        }

        [ClientNameAttribute("borderTypeContentPaddingBottom")]
        public double BorderTypeContentPaddingBottom
        {
            get { return _borderTypeContentPaddingBottom; }
            set { _borderTypeContentPaddingBottom = value; MarkDirty("BorderTypeContentPaddingBottom"); }
        }

        [ClientNameAttribute("borderTypeContentPaddingLeft")]
        public double BorderTypeContentPaddingLeft
        {
            get { return _borderTypeContentPaddingLeft; }
            set { _borderTypeContentPaddingLeft = value; MarkDirty("BorderTypeContentPaddingLeft"); }
        }

        [ClientNameAttribute("borderTypeContentPaddingRight")]
        public double BorderTypeContentPaddingRight
        {
            get { return _borderTypeContentPaddingRight; }
            set { _borderTypeContentPaddingRight = value; MarkDirty("BorderTypeContentPaddingRight"); }
        }

        [ClientNameAttribute("borderTypeContentPaddingTop")]
        public double BorderTypeContentPaddingTop
        {
            get { return _borderTypeContentPaddingTop; }
            set { _borderTypeContentPaddingTop = value; MarkDirty("BorderTypeContentPaddingTop"); }
        }

        /// <summary>
        /// Because the BorderType set carries underline values too, this class keeps a separate
        /// underline width for it alongside the border width above.
        /// </summary>
        [ClientNameAttribute("borderTypeUnderlineWidth")]
        public double BorderTypeUnderlineWidth
        {
            get { return _borderTypeUnderlineWidth; }
            set { _borderTypeUnderlineWidth = value; MarkDirty("BorderTypeUnderlineWidth"); }
        }

        [ClientNameAttribute("borderTypeUnderlineRippleWidth")]
        public double BorderTypeUnderlineRippleWidth
        {
            get { return _borderTypeUnderlineRippleWidth; }
            set { _borderTypeUnderlineRippleWidth = value; MarkDirty("BorderTypeUnderlineRippleWidth"); }
        }

        [ClientNameAttribute("borderTypeHoverUnderlineWidth")]
        public double BorderTypeHoverUnderlineWidth
        {
            get { return _borderTypeHoverUnderlineWidth; }
            set { _borderTypeHoverUnderlineWidth = value; MarkDirty("BorderTypeHoverUnderlineWidth"); }
        }

        [ClientNameAttribute("borderTypeUnderlineColor")]
        public string BorderTypeUnderlineColor
        {
            get { return _borderTypeUnderlineColor; }
            set { _borderTypeUnderlineColor = value; MarkDirty("BorderTypeUnderlineColor"); }
        }

        [ClientNameAttribute("borderTypeUnderlineRippleColor")]
        public string BorderTypeUnderlineRippleColor
        {
            get { return _borderTypeUnderlineRippleColor; }
            set { _borderTypeUnderlineRippleColor = value; MarkDirty("BorderTypeUnderlineRippleColor"); }
        }

        [ClientNameAttribute("borderTypeHoverUnderlineColor")]
        public string BorderTypeHoverUnderlineColor
        {
            get { return _borderTypeHoverUnderlineColor; }
            set { _borderTypeHoverUnderlineColor = value; MarkDirty("BorderTypeHoverUnderlineColor"); }
        }

        [ClientNameAttribute("borderTypeFocusUnderlineColor")]
        public string BorderTypeFocusUnderlineColor
        {
            get { return _borderTypeFocusUnderlineColor; }
            set { _borderTypeFocusUnderlineColor = value; MarkDirty("BorderTypeFocusUnderlineColor"); }
        }

        /// <summary>
        /// This is the BorderType resting underline opacity, stored unclamped like the others.
        /// </summary>
        [ClientNameAttribute("borderTypeUnderlineOpacity")]
        public double BorderTypeUnderlineOpacity
        {
            get { return _borderTypeUnderlineOpacity; }
            set { _borderTypeUnderlineOpacity = value; MarkDirty("BorderTypeUnderlineOpacity"); }
        }

        [ClientNameAttribute("borderTypeHoverUnderlineOpacity")]
        public double BorderTypeHoverUnderlineOpacity
        {
            get { return _borderTypeHoverUnderlineOpacity; }
            set { _borderTypeHoverUnderlineOpacity = value; MarkDirty("BorderTypeHoverUnderlineOpacity"); }
        }

        [ClientNameAttribute("borderTypeFocusUnderlineOpacity")]
        public double BorderTypeFocusUnderlineOpacity
        {
            get { return _borderTypeFocusUnderlineOpacity; }
            set { _borderTypeFocusUnderlineOpacity = value; MarkDirty("BorderTypeFocusUnderlineOpacity"); }
        }

        [ClientNameAttribute("borderTypeFocusUnderlineRippleOpacity")]
        public double BorderTypeFocusUnderlineRippleOpacity
        {
            get { return _borderTypeFocusUnderlineRippleOpacity; }
            set { _borderTypeFocusUnderlineRippleOpacity = value; MarkDirty("BorderTypeFocusUnderlineRippleOpacity"); }
        }

        [ClientNameAttribute("borderTypeUnderlineRippleOpacity")]
        public double BorderTypeUnderlineRippleOpacity
        {
            get { return _borderTypeUnderlineRippleOpacity; }
            set { _borderTypeUnderlineRippleOpacity = value; MarkDirty("BorderTypeUnderlineRippleOpacity"); }
        }

        /// <summary>
        /// This closes the BorderType block of 25 properties.
        /// </summary>
        [ClientNameAttribute("borderTypeBackgroundColor")]
        public string BorderTypeBackgroundColor
        {
            get { return _borderTypeBackgroundColor; }
            set { _borderTypeBackgroundColor = value; MarkDirty("BorderTypeBackgroundColor"); }
        }

        /// <summary>
        /// This is the first SearchType property, the last of the four prefixed blocks. It follows
        /// the same per-field pattern and has no link to the other blocks.
        /// </summary>
        [ClientNameAttribute("searchTypeBorderWidth")]
        public double SearchTypeBorderWidth
        {
            get { return _searchTypeBorderWidth; }
            set { _searchTypeBorderWidth = value; MarkDirty("SearchTypeBorderWidth"); }
        }

        [ClientNameAttribute("searchTypeFocusBorderWidth")]
        public double SearchTypeFocusBorderWidth
        {
            get { return _searchTypeFocusBorderWidth; }
            set { _searchTypeFocusBorderWidth = value; MarkDirty("SearchTypeFocusBorderWidth"); }
        }

        [ClientNameAttribute("searchTypeFocusBorderColor")]
        public string SearchTypeFocusBorderColor
        {
            get { return _searchTypeFocusBorderColor; }
            set { _searchTypeFocusBorderColor = value; MarkDirty("SearchTypeFocusBorderColor"); }
        }

        [ClientNameAttribute("searchTypeBorderColor")]
        public string SearchTypeBorderColor
        {
            get { return _searchTypeBorderColor; }
            set { _searchTypeBorderColor = value; MarkDirty("SearchTypeBorderColor"); }
        }

        /// <summary>
        /// The SearchType corners are four independent doubles. Setting TopLeft and TopRight to
        /// 10.0 leaves the bottom corners at their own values, which is 0.0 on a fresh instance.
        /// </summary>
        [ClientNameAttribute("searchTypeCornerRadiusBottomRight")]
        public double SearchTypeCornerRadiusBottomRight
        {
            get { return _searchTypeCornerRadiusBottomRight; }
            set { _searchTypeCornerRadiusBottomRight = value; MarkDirty("SearchTypeCornerRadiusBottomRight"); }
        }

        [ClientNameAttribute("searchTypeCornerRadiusBottomLeft")]
        public double SearchTypeCornerRadiusBottomLeft
        {
            get { return _searchTypeCornerRadiusBottomLeft; }
            set { _searchTypeCornerRadiusBottomLeft = value; MarkDirty("SearchTypeCornerRadiusBottomLeft"); }
        }

        [ClientNameAttribute("searchTypeCornerRadiusTopLeft")]
        public double SearchTypeCornerRadiusTopLeft
        {
            get { return _searchTypeCornerRadiusTopLeft; }
            set { _searchTypeCornerRadiusTopLeft = value; MarkDirty("SearchTypeCornerRadiusTopLeft"); }
        }

        [ClientNameAttribute("searchTypeCornerRadiusTopRight")]
        public double SearchTypeCornerRadiusTopRight
        {
            get { return _searchTypeCornerRadiusTopRight; }
            set { _searchTypeCornerRadiusTopRight = value; MarkDirty("SearchTypeCornerRadiusTopRight"); }
        }

        [ClientNameAttribute("searchTypeContentPaddingBottom")]
        public double SearchTypeContentPaddingBottom
        {
            get { return _searchTypeContentPaddingBottom; }
            set { _searchTypeContentPaddingBottom = value; MarkDirty("SearchTypeContentPaddingBottom"); }
        }

        [ClientNameAttribute("searchTypeContentPaddingLeft")]
        public double SearchTypeContentPaddingLeft
        {
            get { return _searchTypeContentPaddingLeft; }
            set { _searchTypeContentPaddingLeft = value; MarkDirty("SearchTypeContentPaddingLeft"); }
        }

        [ClientNameAttribute("searchTypeContentPaddingRight")]
        public double SearchTypeContentPaddingRight
        {
            get { return _searchTypeContentPaddingRight; }
            set { _searchTypeContentPaddingRight = value; MarkDirty("SearchTypeContentPaddingRight"); }
        }

        [ClientNameAttribute("searchTypeContentPaddingTop")]
        public double SearchTypeContentPaddingTop
        {
            get { return _searchTypeContentPaddingTop; }
            set { _searchTypeContentPaddingTop = value; MarkDirty("SearchTypeContentPaddingTop"); }
        }

        /// <summary>
        /// The SearchType underline widths are stored like the others. The resting, ripple and
        /// hover widths can each be set to any double.
        /// </summary>
        [ClientNameAttribute("searchTypeUnderlineWidth")]
        public double SearchTypeUnderlineWidth
        {
            get { return _searchTypeUnderlineWidth; }
            set { _searchTypeUnderlineWidth = value; MarkDirty("SearchTypeUnderlineWidth"); }
        }

        [ClientNameAttribute("searchTypeUnderlineRippleWidth")]
        public double SearchTypeUnderlineRippleWidth
        {
            get { return _searchTypeUnderlineRippleWidth; }
            set { _searchTypeUnderlineRippleWidth = value; MarkDirty("SearchTypeUnderlineRippleWidth"); }
        }

        [ClientNameAttribute("searchTypeHoverUnderlineWidth")]
        public double SearchTypeHoverUnderlineWidth
        {
            get { return _searchTypeHoverUnderlineWidth; }
            set { _searchTypeHoverUnderlineWidth = value; MarkDirty("SearchTypeHoverUnderlineWidth"); }
        }

        [ClientNameAttribute("searchTypeUnderlineColor")]
        public string SearchTypeUnderlineColor
        {
            get { return _searchTypeUnderlineColor; }
            set { _searchTypeUnderlineColor = value; MarkDirty("SearchTypeUnderlineColor"); }
        }

        [ClientNameAttribute("searchTypeUnderlineRippleColor")]
        public string SearchTypeUnderlineRippleColor
        {
            get { return _searchTypeUnderlineRippleColor; }
            set { _searchTypeUnderlineRippleColor = value; MarkDirty("SearchTypeUnderlineRippleColor"); }
        }

        [ClientNameAttribute("searchTypeHoverUnderlineColor")]
        public string SearchTypeHoverUnderlineColor
        {
            get { return _searchTypeHoverUnderlineColor; }
            set { _searchTypeHoverUnderlineColor = value; MarkDirty("SearchTypeHoverUnderlineColor"); }
        }

        [ClientNameAttribute("searchTypeFocusUnderlineColor")]
        public string SearchTypeFocusUnderlineColor
        {
            get { return _searchTypeFocusUnderlineColor; }
            set { _searchTypeFocusUnderlineColor = value; MarkDirty("SearchTypeFocusUnderlineColor"); }
        }

        /// <summary>
        /// This is the SearchType resting underline opacity. 1.0 and 0.0 are just ordinary values
        /// here, with no special handling.
        /// </summary>
        [ClientNameAttribute("searchTypeUnderlineOpacity")]
        public double SearchTypeUnderlineOpacity
        {
            get { return _searchTypeUnderlineOpacity; }
            set { _searchTypeUnderlineOpacity = value; MarkDirty("SearchTypeUnderlineOpacity"); }
        }

        [ClientNameAttribute("searchTypeHoverUnderlineOpacity")]
        public double SearchTypeHoverUnderlineOpacity
        {
            get { return _searchTypeHoverUnderlineOpacity; }
            set { _searchTypeHoverUnderlineOpacity = value; MarkDirty("SearchTypeHoverUnderlineOpacity"); }
        }

        [ClientNameAttribute("searchTypeFocusUnderlineOpacity")]
        public double SearchTypeFocusUnderlineOpacity
        {
            get { return _searchTypeFocusUnderlineOpacity; }
            set { _searchTypeFocusUnderlineOpacity = value; MarkDirty("SearchTypeFocusUnderlineOpacity"); }
        }

        [ClientNameAttribute("searchTypeFocusUnderlineRippleOpacity")]
        public double SearchTypeFocusUnderlineRippleOpacity
        {
            get { return _searchTypeFocusUnderlineRippleOpacity; }
            set { _searchTypeFocusUnderlineRippleOpacity = value; MarkDirty("SearchTypeFocusUnderlineRippleOpacity"); }
        }

        [ClientNameAttribute("searchTypeUnderlineRippleOpacity")]
        public double SearchTypeUnderlineRippleOpacity
        {
            get { return _searchTypeUnderlineRippleOpacity; }
            set { _searchTypeUnderlineRippleOpacity = value; MarkDirty("SearchTypeUnderlineRippleOpacity"); }
        }

        /// <summary>
        /// This is the last style property in the class. After it come only the state flags, the
        /// unprefixed focus border color, the id, the disabled flag and the inputs.
        /// </summary>
        [ClientNameAttribute("searchTypeBackgroundColor")]
        public string SearchTypeBackgroundColor
        {
            get { return _searchTypeBackgroundColor; }
            set { _searchTypeBackgroundColor = value; MarkDirty("SearchTypeBackgroundColor"); }
        }

        /// <summary>
        /// This is a plain flag. Setting it does not change ActualIsExpanded, IsFocused or
        /// IsHovered, and setting true twice calls MarkDirty twice with "IsExpanded".
        /// </summary>
        [ClientNameAttribute("isExpanded")]
        public bool IsExpanded
        {
            get { return _isExpanded; }
            set { _isExpanded = value; MarkDirty("IsExpanded"); }
        }

        /// <summary>
        /// Hover state is stored, not tracked. This class has no pointer handling, so the flag
        /// changes only when a caller assigns it.
        /// </summary>
        [ClientNameAttribute("isHovered")]
        public bool IsHovered
        {
            get { return _isHovered; }
            set { _isHovered = value; MarkDirty("IsHovered"); }
        }

        /// <summary>
        /// Focus state is also caller-assigned. Setting IsFocused does not change any focus border
        /// or focus underline value; those stay whatever was last written.
        /// </summary>
        [ClientNameAttribute("isFocused")]
        public bool IsFocused
        {
            get { return _isFocused; }
            set { _isFocused = value; MarkDirty("IsFocused"); }
        }

        /// <summary>
        /// This is separate from IsExpanded. A reader that wants the resolved state must read this
        /// property, because nothing here copies IsExpanded into it.
        /// </summary>
        [ClientNameAttribute("actualIsExpanded")]
        public bool ActualIsExpanded
        {
            get { return _actualIsExpanded; }
            set { _actualIsExpanded = value; MarkDirty("ActualIsExpanded"); }
        }

        /// <summary>
        /// This is the unprefixed partner of ActualFocusBorderColor. It is declared after the state
        /// flags, but its client name "focusBorderColor" and MarkDirty name follow the same pattern
        /// as every other property.
        /// </summary>
        [ClientNameAttribute("focusBorderColor")]
        public string FocusBorderColor
        {
            get { return _focusBorderColor; }
            set { _focusBorderColor = value; MarkDirty("FocusBorderColor"); }
        }

        /// <summary>
        /// The id is any string, including null or empty. The class does not check it for
        /// uniqueness or format.
        /// </summary>
        [ClientNameAttribute("id")]
        public string Id
        {
            get { return _id; }
            set { _id = value; MarkDirty("Id"); }
        }

        /// <summary>
        /// Disabled is a stored flag only. Setting it to true does not clear IsFocused or
        /// IsHovered.
        /// </summary>
        [ClientNameAttribute("disabled")]
        public bool Disabled
        {
            get { return _disabled; }
            set { _disabled = value; MarkDirty("Disabled"); }
        }

        /// <summary>
        /// Elements are InputGroupItemDescription objects. A null array and a zero-length array are
        /// both accepted, and they are different values to any reader.
        /// </summary>
        [ClientNameAttribute("inputs")]
        public InputGroupItemDescription[] Inputs
        {
            get { return _inputs; }
            // The array reference is stored as given, and MarkDirty fires only on this assignment.
            // Replacing an element inside the array, such as Inputs[0] = other, does not run this
            // setter, so MarkDirty is not called with "Inputs" for that change.
            set { _inputs = value; MarkDirty("Inputs"); }
        }
    }
}

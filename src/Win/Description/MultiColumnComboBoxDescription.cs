/*
 * Holds a flat set of settings for a multi-column combo box: a value, the fields it reads, colors,
 * sizes, labels, filtering and sorting, and names that refer to event handlers. Each setting lives
 * in a private backing field behind a public property. Each setter stores the new value and then
 * calls the inherited MarkDirty with the property's PascalCase name. No setter validates, clamps
 * or compares its input, so assigning the value already held still calls MarkDirty. Most
 * properties also carry a ClientName attribute with a camelCase spelling, which differs from the
 * string passed to MarkDirty.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontObfuscate]
    [DontHide]
    public class MultiColumnComboBoxDescription : Description
    {
        /// <summary>
        /// Read-only and virtual. It returns the same literal on every call, with no backing field,
        /// no setter and no MarkDirty call, so it is never reported as changed. A derived
        /// description can override it.
        /// </summary>
        public virtual string Type
        {
            get
            {
                // This literal is fixed. Unlike the settings below, no ClientName attribute is
                // attached, so its spelling is not tied to any camelCase name in this class.
                return "MultiColumnComboBox";
            }
        }

        /// <summary>
        /// The body is empty, so every backing field keeps its C# default until a setter runs. A
        /// new instance reads false for each bool, 0 for each width, padding, radius, opacity and
        /// font size, and null for each string, array and Value. MarkDirty is not called for any of
        /// them at construction.
        /// </summary>
        public MultiColumnComboBoxDescription()
        {
        }

        /// <summary>
        /// Defaults to false. The flag stays false until the property is assigned.
        /// </summary>
        private bool _showClearButton;
        [ClientName("showClearButton")]
        public bool ShowClearButton
        {
            get
            {
                return this._showClearButton;
            }
            set
            {
                // The field is written before MarkDirty runs, so anything MarkDirty reads back
                // through the getter already sees the new value. Swapping these two lines would
                // expose the old value during that call.
                this._showClearButton = value;
                // The string passed is the C# property name, not the ClientName value
                // "showClearButton". Renaming the property means changing this literal too, or the
                // name reported here falls out of step.
                MarkDirty("ShowClearButton");
            }
        }

        /// <summary>
        /// Holds the array reference given to the setter. It is null until assigned, and an empty
        /// array is stored as given.
        /// </summary>
        private string[] _fields;
        [ClientName("fields")]
        public string[] Fields
        {
            get
            {
                return this._fields;
            }
            set
            {
                // Arrays are reference types, so this keeps the caller's array, not a copy.
                // Changing an element of that array afterwards shows through the getter but makes
                // no MarkDirty call; only assigning the property again does.
                this._fields = value;
                MarkDirty("Fields");
            }
        }

        /// <summary>
        /// Stored as plain text with no parsing. Any string, including empty or null, is accepted
        /// and reported through MarkDirty unchanged.
        /// </summary>
        private string _backgroundColor;
        [ClientName("backgroundColor")]
        public string BackgroundColor
        {
            get
            {
                return this._backgroundColor;
            }
            set
            {
                this._backgroundColor = value;
                MarkDirty("BackgroundColor");
            }
        }

        /// <summary>
        /// Kept in its own field, independent of BackgroundColor. Setting either one never touches
        /// the other, and each reports under its own name.
        /// </summary>
        private string _actualBackgroundColor;
        [ClientName("actualBackgroundColor")]
        public string ActualBackgroundColor
        {
            get
            {
                return this._actualBackgroundColor;
            }
            set
            {
                // Any caller can assign this, just like the non-Actual property. The code gives it
                // no special treatment.
                this._actualBackgroundColor = value;
                MarkDirty("ActualBackgroundColor");
            }
        }

        /// <summary>
        /// A free-form string with no check against any set of allowed names. A misspelt theme is
        /// stored as given.
        /// </summary>
        private string _baseTheme;
        [ClientName("baseTheme")]
        public string BaseTheme
        {
            get
            {
                return this._baseTheme;
            }
            set
            {
                this._baseTheme = value;
                MarkDirty("BaseTheme");
            }
        }

        /// <summary>
        /// Separate from BaseTheme. Setting BaseTheme leaves this field unchanged, and it stays
        /// null until assigned directly.
        /// </summary>
        private string _actualBaseTheme;
        [ClientName("actualBaseTheme")]
        public string ActualBaseTheme
        {
            get
            {
                return this._actualBaseTheme;
            }
            set
            {
                this._actualBaseTheme = value;
                MarkDirty("ActualBaseTheme");
            }
        }

        /// <summary>
        /// Another unparsed color string, with the same null default as the other color fields.
        /// </summary>
        private string _borderColor;
        [ClientName("borderColor")]
        public string BorderColor
        {
            get
            {
                return this._borderColor;
            }
            set
            {
                this._borderColor = value;
                MarkDirty("BorderColor");
            }
        }

        /// <summary>
        /// Independent of BorderColor. Each has its own field and its own MarkDirty name.
        /// </summary>
        private string _actualBorderColor;
        [ClientName("actualBorderColor")]
        public string ActualBorderColor
        {
            get
            {
                return this._actualBorderColor;
            }
            set
            {
                this._actualBorderColor = value;
                MarkDirty("ActualBorderColor");
            }
        }

        /// <summary>
        /// A double with no range check. Negative numbers, NaN and infinities are stored and
        /// reported exactly as given; for example, -1 stays -1.
        /// </summary>
        private double _borderWidth;
        [ClientName("borderWidth")]
        public double BorderWidth
        {
            get
            {
                return this._borderWidth;
            }
            set
            {
                this._borderWidth = value;
                MarkDirty("BorderWidth");
            }
        }

        /// <summary>
        /// Starts at 0 like BorderWidth but is never derived from it here. Reading it after setting
        /// only BorderWidth still returns 0.
        /// </summary>
        private double _actualBorderWidth;
        [ClientName("actualBorderWidth")]
        public double ActualBorderWidth
        {
            get
            {
                return this._actualBorderWidth;
            }
            set
            {
                this._actualBorderWidth = value;
                MarkDirty("ActualBorderWidth");
            }
        }

        /// <summary>
        /// Defaults to false, so headers read as not visible until this is set to true.
        /// </summary>
        private bool _columnHeadersVisible;
        [ClientName("columnHeadersVisible")]
        public bool ColumnHeadersVisible
        {
            get
            {
                return this._columnHeadersVisible;
            }
            set
            {
                this._columnHeadersVisible = value;
                MarkDirty("ColumnHeadersVisible");
            }
        }

        /// <summary>
        /// Each side of the padding is its own setting. Setting all four sides therefore makes four
        /// MarkDirty calls, each naming one side.
        /// </summary>
        private double _contentPaddingBottom;
        [ClientName("contentPaddingBottom")]
        public double ContentPaddingBottom
        {
            get
            {
                return this._contentPaddingBottom;
            }
            set
            {
                // Stored as given; a negative padding such as -4 is kept as -4.
                this._contentPaddingBottom = value;
                MarkDirty("ContentPaddingBottom");
            }
        }

        /// <summary>
        /// Left side. Shares nothing with the other three sides, so setting it marks only
        /// "ContentPaddingLeft".
        /// </summary>
        private double _contentPaddingLeft;
        [ClientName("contentPaddingLeft")]
        public double ContentPaddingLeft
        {
            get
            {
                return this._contentPaddingLeft;
            }
            set
            {
                this._contentPaddingLeft = value;
                MarkDirty("ContentPaddingLeft");
            }
        }

        /// <summary>
        /// Right side, with the same independent store-then-mark pattern as the other sides.
        /// </summary>
        private double _contentPaddingRight;
        [ClientName("contentPaddingRight")]
        public double ContentPaddingRight
        {
            get
            {
                return this._contentPaddingRight;
            }
            set
            {
                this._contentPaddingRight = value;
                MarkDirty("ContentPaddingRight");
            }
        }

        /// <summary>
        /// Top side. Together with the three sides above, it makes up the four separate non-Actual
        /// paddings.
        /// </summary>
        private double _contentPaddingTop;
        [ClientName("contentPaddingTop")]
        public double ContentPaddingTop
        {
            get
            {
                return this._contentPaddingTop;
            }
            set
            {
                this._contentPaddingTop = value;
                MarkDirty("ContentPaddingTop");
            }
        }

        /// <summary>
        /// The Actual paddings mirror the four sides above with separate fields. Setting
        /// ContentPaddingBottom does not change this value.
        /// </summary>
        private double _actualContentPaddingBottom;
        [ClientName("actualContentPaddingBottom")]
        public double ActualContentPaddingBottom
        {
            get
            {
                return this._actualContentPaddingBottom;
            }
            set
            {
                this._actualContentPaddingBottom = value;
                MarkDirty("ActualContentPaddingBottom");
            }
        }

        /// <summary>
        /// Left-side Actual padding, independent of ContentPaddingLeft.
        /// </summary>
        private double _actualContentPaddingLeft;
        [ClientName("actualContentPaddingLeft")]
        public double ActualContentPaddingLeft
        {
            get
            {
                return this._actualContentPaddingLeft;
            }
            set
            {
                this._actualContentPaddingLeft = value;
                MarkDirty("ActualContentPaddingLeft");
            }
        }

        /// <summary>
        /// Right-side Actual padding, defaulting to 0 until set.
        /// </summary>
        private double _actualContentPaddingRight;
        [ClientName("actualContentPaddingRight")]
        public double ActualContentPaddingRight
        {
            get
            {
                return this._actualContentPaddingRight;
            }
            set
            {
                this._actualContentPaddingRight = value;
                MarkDirty("ActualContentPaddingRight");
            }
        }

        /// <summary>
        /// Top-side Actual padding. It completes the second set of four, each reported under its
        /// own Actual name.
        /// </summary>
        private double _actualContentPaddingTop;
        [ClientName("actualContentPaddingTop")]
        public double ActualContentPaddingTop
        {
            get
            {
                return this._actualContentPaddingTop;
            }
            set
            {
                this._actualContentPaddingTop = value;
                MarkDirty("ActualContentPaddingTop");
            }
        }

        /// <summary>
        /// The four corners are declared in the order bottom-right, bottom-left, top-left,
        /// top-right. Each is a separate double with no shared or combined value.
        /// </summary>
        private double _cornerRadiusBottomRight;
        [ClientName("cornerRadiusBottomRight")]
        public double CornerRadiusBottomRight
        {
            get
            {
                return this._cornerRadiusBottomRight;
            }
            set
            {
                // No check ties the radius to the border or the padding; a radius of 50 with a
                // border width of 0 is stored as is.
                this._cornerRadiusBottomRight = value;
                MarkDirty("CornerRadiusBottomRight");
            }
        }

        /// <summary>
        /// Bottom-left corner, stored and reported on its own.
        /// </summary>
        private double _cornerRadiusBottomLeft;
        [ClientName("cornerRadiusBottomLeft")]
        public double CornerRadiusBottomLeft
        {
            get
            {
                return this._cornerRadiusBottomLeft;
            }
            set
            {
                this._cornerRadiusBottomLeft = value;
                MarkDirty("CornerRadiusBottomLeft");
            }
        }

        /// <summary>
        /// Top-left corner. Setting it leaves the other three corners unchanged.
        /// </summary>
        private double _cornerRadiusTopLeft;
        [ClientName("cornerRadiusTopLeft")]
        public double CornerRadiusTopLeft
        {
            get
            {
                return this._cornerRadiusTopLeft;
            }
            set
            {
                this._cornerRadiusTopLeft = value;
                MarkDirty("CornerRadiusTopLeft");
            }
        }

        /// <summary>
        /// Top-right corner, the last of the four non-Actual radii.
        /// </summary>
        private double _cornerRadiusTopRight;
        [ClientName("cornerRadiusTopRight")]
        public double CornerRadiusTopRight
        {
            get
            {
                return this._cornerRadiusTopRight;
            }
            set
            {
                this._cornerRadiusTopRight = value;
                MarkDirty("CornerRadiusTopRight");
            }
        }

        /// <summary>
        /// Actual radii follow the same corner order as the non-Actual ones but live in separate
        /// fields, so setting CornerRadiusBottomRight leaves this at its previous value.
        /// </summary>
        private double _actualCornerRadiusBottomRight;
        [ClientName("actualCornerRadiusBottomRight")]
        public double ActualCornerRadiusBottomRight
        {
            get
            {
                return this._actualCornerRadiusBottomRight;
            }
            set
            {
                this._actualCornerRadiusBottomRight = value;
                MarkDirty("ActualCornerRadiusBottomRight");
            }
        }

        /// <summary>
        /// Bottom-left Actual radius, independent of its non-Actual twin.
        /// </summary>
        private double _actualCornerRadiusBottomLeft;
        [ClientName("actualCornerRadiusBottomLeft")]
        public double ActualCornerRadiusBottomLeft
        {
            get
            {
                return this._actualCornerRadiusBottomLeft;
            }
            set
            {
                this._actualCornerRadiusBottomLeft = value;
                MarkDirty("ActualCornerRadiusBottomLeft");
            }
        }

        /// <summary>
        /// Top-left Actual radius, set only by direct assignment.
        /// </summary>
        private double _actualCornerRadiusTopLeft;
        [ClientName("actualCornerRadiusTopLeft")]
        public double ActualCornerRadiusTopLeft
        {
            get
            {
                return this._actualCornerRadiusTopLeft;
            }
            set
            {
                this._actualCornerRadiusTopLeft = value;
                MarkDirty("ActualCornerRadiusTopLeft");
            }
        }

        /// <summary>
        /// Top-right Actual radius, closing the group of four.
        /// </summary>
        private double _actualCornerRadiusTopRight;
        [ClientName("actualCornerRadiusTopRight")]
        public double ActualCornerRadiusTopRight
        {
            get
            {
                return this._actualCornerRadiusTopRight;
            }
            set
            {
                this._actualCornerRadiusTopRight = value;
                MarkDirty("ActualCornerRadiusTopRight");
            }
        }

        /// <summary>
        /// A string array with the same reference semantics as Fields. Editing the caller's array
        /// in place is not reported; reassigning the property is.
        /// </summary>
        private string[] _dataSourceDesiredProperties;
        [ClientName("dataSourceDesiredProperties")]
        public string[] DataSourceDesiredProperties
        {
            get
            {
                return this._dataSourceDesiredProperties;
            }
            set
            {
                this._dataSourceDesiredProperties = value;
                MarkDirty("DataSourceDesiredProperties");
            }
        }

        /// <summary>
        /// Free text with no list of allowed values. For example, an empty string is stored and
        /// reported like any other value.
        /// </summary>
        private string _density;
        [ClientName("density")]
        public string Density
        {
            get
            {
                return this._density;
            }
            set
            {
                this._density = value;
                MarkDirty("Density");
            }
        }

        /// <summary>
        /// Kept apart from Density. Each can hold a different string at the same time.
        /// </summary>
        private string _actualDensity;
        [ClientName("actualDensity")]
        public string ActualDensity
        {
            get
            {
                return this._actualDensity;
            }
            set
            {
                this._actualDensity = value;
                MarkDirty("ActualDensity");
            }
        }

        /// <summary>
        /// Defaults to false. A new instance therefore reads as having no drop-down button until
        /// this is set.
        /// </summary>
        private bool _dropDownButtonVisible;
        [ClientName("dropDownButtonVisible")]
        public bool DropDownButtonVisible
        {
            get
            {
                return this._dropDownButtonVisible;
            }
            set
            {
                this._dropDownButtonVisible = value;
                MarkDirty("DropDownButtonVisible");
            }
        }

        /// <summary>
        /// The focus border color group has its own field per setting, separate from BorderColor,
        /// so setting one color never changes the other.
        /// </summary>
        private string _focusBorderColor;
        [ClientName("focusBorderColor")]
        public string FocusBorderColor
        {
            get
            {
                return this._focusBorderColor;
            }
            set
            {
                this._focusBorderColor = value;
                MarkDirty("FocusBorderColor");
            }
        }

        /// <summary>
        /// Independent of FocusBorderColor and set only by direct assignment.
        /// </summary>
        private string _actualFocusBorderColor;
        [ClientName("actualFocusBorderColor")]
        public string ActualFocusBorderColor
        {
            get
            {
                return this._actualFocusBorderColor;
            }
            set
            {
                this._actualFocusBorderColor = value;
                MarkDirty("ActualFocusBorderColor");
            }
        }

        /// <summary>
        /// Any double is accepted, including 0 and negatives.
        /// </summary>
        private double _focusBorderWidth;
        [ClientName("focusBorderWidth")]
        public double FocusBorderWidth
        {
            get
            {
                return this._focusBorderWidth;
            }
            set
            {
                this._focusBorderWidth = value;
                MarkDirty("FocusBorderWidth");
            }
        }

        /// <summary>
        /// Starts at 0 and changes only when assigned.
        /// </summary>
        private double _actualFocusBorderWidth;
        [ClientName("actualFocusBorderWidth")]
        public double ActualFocusBorderWidth
        {
            get
            {
                return this._actualFocusBorderWidth;
            }
            set
            {
                this._actualFocusBorderWidth = value;
                MarkDirty("ActualFocusBorderWidth");
            }
        }

        /// <summary>
        /// Focus underline color, an unparsed string that stays null until set.
        /// </summary>
        private string _focusUnderlineColor;
        [ClientName("focusUnderlineColor")]
        public string FocusUnderlineColor
        {
            get
            {
                return this._focusUnderlineColor;
            }
            set
            {
                this._focusUnderlineColor = value;
                MarkDirty("FocusUnderlineColor");
            }
        }

        /// <summary>
        /// Separate from FocusUnderlineColor, with its own MarkDirty name.
        /// </summary>
        private string _actualFocusUnderlineColor;
        [ClientName("actualFocusUnderlineColor")]
        public string ActualFocusUnderlineColor
        {
            get
            {
                return this._actualFocusUnderlineColor;
            }
            set
            {
                this._actualFocusUnderlineColor = value;
                MarkDirty("ActualFocusUnderlineColor");
            }
        }

        /// <summary>
        /// Opacity is stored without clamping. A value such as 1.5 or -0.2 is kept exactly and
        /// reported through MarkDirty.
        /// </summary>
        private double _focusUnderlineOpacity;
        [ClientName("focusUnderlineOpacity")]
        public double FocusUnderlineOpacity
        {
            get
            {
                return this._focusUnderlineOpacity;
            }
            set
            {
                this._focusUnderlineOpacity = value;
                MarkDirty("FocusUnderlineOpacity");
            }
        }

        /// <summary>
        /// Independent of FocusUnderlineOpacity; both default to 0.
        /// </summary>
        private double _actualFocusUnderlineOpacity;
        [ClientName("actualFocusUnderlineOpacity")]
        public double ActualFocusUnderlineOpacity
        {
            get
            {
                return this._actualFocusUnderlineOpacity;
            }
            set
            {
                this._actualFocusUnderlineOpacity = value;
                MarkDirty("ActualFocusUnderlineOpacity");
            }
        }

        /// <summary>
        /// Ripple opacity, again unclamped. Nothing links it to FocusUnderlineOpacity, so the two
        /// can differ freely.
        /// </summary>
        private double _focusUnderlineRippleOpacity;
        [ClientName("focusUnderlineRippleOpacity")]
        public double FocusUnderlineRippleOpacity
        {
            get
            {
                return this._focusUnderlineRippleOpacity;
            }
            set
            {
                this._focusUnderlineRippleOpacity = value;
                MarkDirty("FocusUnderlineRippleOpacity");
            }
        }

        /// <summary>
        /// Its own field and MarkDirty name; setting the non-Actual ripple opacity leaves it alone.
        /// </summary>
        private double _actualFocusUnderlineRippleOpacity;
        [ClientName("actualFocusUnderlineRippleOpacity")]
        public double ActualFocusUnderlineRippleOpacity
        {
            get
            {
                return this._actualFocusUnderlineRippleOpacity;
            }
            set
            {
                this._actualFocusUnderlineRippleOpacity = value;
                MarkDirty("ActualFocusUnderlineRippleOpacity");
            }
        }

        /// <summary>
        /// The hover underline has a color, an opacity and a width, each paired with an Actual
        /// field, so the group holds six independent values.
        /// </summary>
        private string _hoverUnderlineColor;
        [ClientName("hoverUnderlineColor")]
        public string HoverUnderlineColor
        {
            get
            {
                return this._hoverUnderlineColor;
            }
            set
            {
                this._hoverUnderlineColor = value;
                MarkDirty("HoverUnderlineColor");
            }
        }

        /// <summary>
        /// Independent of HoverUnderlineColor.
        /// </summary>
        private string _actualHoverUnderlineColor;
        [ClientName("actualHoverUnderlineColor")]
        public string ActualHoverUnderlineColor
        {
            get
            {
                return this._actualHoverUnderlineColor;
            }
            set
            {
                this._actualHoverUnderlineColor = value;
                MarkDirty("ActualHoverUnderlineColor");
            }
        }

        /// <summary>
        /// No clamp, as with the other opacities.
        /// </summary>
        private double _hoverUnderlineOpacity;
        [ClientName("hoverUnderlineOpacity")]
        public double HoverUnderlineOpacity
        {
            get
            {
                return this._hoverUnderlineOpacity;
            }
            set
            {
                this._hoverUnderlineOpacity = value;
                MarkDirty("HoverUnderlineOpacity");
            }
        }

        /// <summary>
        /// Defaults to 0 and is set only directly.
        /// </summary>
        private double _actualHoverUnderlineOpacity;
        [ClientName("actualHoverUnderlineOpacity")]
        public double ActualHoverUnderlineOpacity
        {
            get
            {
                return this._actualHoverUnderlineOpacity;
            }
            set
            {
                this._actualHoverUnderlineOpacity = value;
                MarkDirty("ActualHoverUnderlineOpacity");
            }
        }

        /// <summary>
        /// Hover underline width, any double accepted.
        /// </summary>
        private double _hoverUnderlineWidth;
        [ClientName("hoverUnderlineWidth")]
        public double HoverUnderlineWidth
        {
            get
            {
                return this._hoverUnderlineWidth;
            }
            set
            {
                this._hoverUnderlineWidth = value;
                MarkDirty("HoverUnderlineWidth");
            }
        }

        /// <summary>
        /// Kept apart from HoverUnderlineWidth; both start at 0.
        /// </summary>
        private double _actualHoverUnderlineWidth;
        [ClientName("actualHoverUnderlineWidth")]
        public double ActualHoverUnderlineWidth
        {
            get
            {
                return this._actualHoverUnderlineWidth;
            }
            set
            {
                this._actualHoverUnderlineWidth = value;
                MarkDirty("ActualHoverUnderlineWidth");
            }
        }

        /// <summary>
        /// A plain string with no lookup or check that it refers to anything. Null and empty are
        /// both accepted.
        /// </summary>
        private string _dataSourceRef;
        [ClientName("dataSourceRef")]
        public string DataSourceRef
        {
            get
            {
                return this._dataSourceRef;
            }
            set
            {
                this._dataSourceRef = value;
                MarkDirty("DataSourceRef");
            }
        }

        /// <summary>
        /// The label text is stored as given. Setting it does not change ActualLabelVisible or any
        /// other label field.
        /// </summary>
        private string _label;
        [ClientName("label")]
        public string Label
        {
            get
            {
                return this._label;
            }
            set
            {
                this._label = value;
                MarkDirty("Label");
            }
        }

        /// <summary>
        /// Label text color, an unparsed string.
        /// </summary>
        private string _labelTextColor;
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
                MarkDirty("LabelTextColor");
            }
        }

        /// <summary>
        /// Independent of LabelTextColor.
        /// </summary>
        private string _actualLabelTextColor;
        [ClientName("actualLabelTextColor")]
        public string ActualLabelTextColor
        {
            get
            {
                return this._actualLabelTextColor;
            }
            set
            {
                this._actualLabelTextColor = value;
                MarkDirty("ActualLabelTextColor");
            }
        }

        private string _labelFontFamily;
        /// <summary>
        /// The four label font settings carry NativeProperty in addition to ClientName. The label
        /// color settings above do not carry it.
        /// </summary>
        [NativeProperty]
        [ClientName("labelFontFamily")]
        public string LabelFontFamily
        {
            get
            {
                return this._labelFontFamily;
            }
            set
            {
                // Stored as given; no font name lookup happens here.
                this._labelFontFamily = value;
                MarkDirty("LabelFontFamily");
            }
        }

        /// <summary>
        /// A double defaulting to 0, with no lower bound; 0 is stored like any other size.
        /// </summary>
        private double _labelFontSize;
        [NativeProperty]
        [ClientName("labelFontSize")]
        public double LabelFontSize
        {
            get
            {
                return this._labelFontSize;
            }
            set
            {
                this._labelFontSize = value;
                MarkDirty("LabelFontSize");
            }
        }

        /// <summary>
        /// Font style as free text, null until set.
        /// </summary>
        private string _labelFontStyle;
        [NativeProperty]
        [ClientName("labelFontStyle")]
        public string LabelFontStyle
        {
            get
            {
                return this._labelFontStyle;
            }
            set
            {
                this._labelFontStyle = value;
                MarkDirty("LabelFontStyle");
            }
        }

        /// <summary>
        /// Font weight is a string here, not a number, so a value such as "bold" or "700" is stored
        /// verbatim.
        /// </summary>
        private string _labelFontWeight;
        [NativeProperty]
        [ClientName("labelFontWeight")]
        public string LabelFontWeight
        {
            get
            {
                return this._labelFontWeight;
            }
            set
            {
                this._labelFontWeight = value;
                MarkDirty("LabelFontWeight");
            }
        }

        /// <summary>
        /// A bool that defaults to false. This class has no non-Actual counterpart for it, and
        /// setting Label never updates it.
        /// </summary>
        private bool _actualLabelVisible;
        [ClientName("actualLabelVisible")]
        public bool ActualLabelVisible
        {
            get
            {
                return this._actualLabelVisible;
            }
            set
            {
                this._actualLabelVisible = value;
                MarkDirty("ActualLabelVisible");
            }
        }

        /// <summary>
        /// The text for the no-matches case, stored with no fallback. It remains null until
        /// assigned.
        /// </summary>
        private string _noMatchesFoundLabel;
        [ClientName("noMatchesFoundLabel")]
        public string NoMatchesFoundLabel
        {
            get
            {
                return this._noMatchesFoundLabel;
            }
            set
            {
                this._noMatchesFoundLabel = value;
                MarkDirty("NoMatchesFoundLabel");
            }
        }

        /// <summary>
        /// Separate from NoMatchesFoundLabel. Both can be null at once.
        /// </summary>
        private string _actualNoMatchesFoundLabel;
        [ClientName("actualNoMatchesFoundLabel")]
        public string ActualNoMatchesFoundLabel
        {
            get
            {
                return this._actualNoMatchesFoundLabel;
            }
            set
            {
                this._actualNoMatchesFoundLabel = value;
                MarkDirty("ActualNoMatchesFoundLabel");
            }
        }

        /// <summary>
        /// Background color for the no-matches label, kept apart from the main BackgroundColor.
        /// </summary>
        private string _noMatchesFoundLabelBackgroundColor;
        [ClientName("noMatchesFoundLabelBackgroundColor")]
        public string NoMatchesFoundLabelBackgroundColor
        {
            get
            {
                return this._noMatchesFoundLabelBackgroundColor;
            }
            set
            {
                this._noMatchesFoundLabelBackgroundColor = value;
                MarkDirty("NoMatchesFoundLabelBackgroundColor");
            }
        }

        /// <summary>
        /// Independent of NoMatchesFoundLabelBackgroundColor.
        /// </summary>
        private string _actualNoMatchesFoundLabelBackgroundColor;
        [ClientName("actualNoMatchesFoundLabelBackgroundColor")]
        public string ActualNoMatchesFoundLabelBackgroundColor
        {
            get
            {
                return this._actualNoMatchesFoundLabelBackgroundColor;
            }
            set
            {
                this._actualNoMatchesFoundLabelBackgroundColor = value;
                MarkDirty("ActualNoMatchesFoundLabelBackgroundColor");
            }
        }

        /// <summary>
        /// Text color for the no-matches label, separate from TextColor and LabelTextColor.
        /// </summary>
        private string _noMatchesFoundLabelTextColor;
        [ClientName("noMatchesFoundLabelTextColor")]
        public string NoMatchesFoundLabelTextColor
        {
            get
            {
                return this._noMatchesFoundLabelTextColor;
            }
            set
            {
                this._noMatchesFoundLabelTextColor = value;
                MarkDirty("NoMatchesFoundLabelTextColor");
            }
        }

        /// <summary>
        /// Its own field, set only directly.
        /// </summary>
        private string _actualNoMatchesFoundLabelTextColor;
        [ClientName("actualNoMatchesFoundLabelTextColor")]
        public string ActualNoMatchesFoundLabelTextColor
        {
            get
            {
                return this._actualNoMatchesFoundLabelTextColor;
            }
            set
            {
                this._actualNoMatchesFoundLabelTextColor = value;
                MarkDirty("ActualNoMatchesFoundLabelTextColor");
            }
        }

        /// <summary>
        /// Like the label fonts, the four no-matches font settings carry NativeProperty; the
        /// no-matches color settings do not.
        /// </summary>
        private string _noMatchesFoundLabelFontFamily;
        [NativeProperty]
        [ClientName("noMatchesFoundLabelFontFamily")]
        public string NoMatchesFoundLabelFontFamily
        {
            get
            {
                return this._noMatchesFoundLabelFontFamily;
            }
            set
            {
                this._noMatchesFoundLabelFontFamily = value;
                MarkDirty("NoMatchesFoundLabelFontFamily");
            }
        }

        /// <summary>
        /// Defaults to 0 and is stored unchecked.
        /// </summary>
        private double _noMatchesFoundLabelFontSize;
        [NativeProperty]
        [ClientName("noMatchesFoundLabelFontSize")]
        public double NoMatchesFoundLabelFontSize
        {
            get
            {
                return this._noMatchesFoundLabelFontSize;
            }
            set
            {
                this._noMatchesFoundLabelFontSize = value;
                MarkDirty("NoMatchesFoundLabelFontSize");
            }
        }

        /// <summary>
        /// Style string, stored verbatim.
        /// </summary>
        private string _noMatchesFoundLabelFontStyle;
        [NativeProperty]
        [ClientName("noMatchesFoundLabelFontStyle")]
        public string NoMatchesFoundLabelFontStyle
        {
            get
            {
                return this._noMatchesFoundLabelFontStyle;
            }
            set
            {
                this._noMatchesFoundLabelFontStyle = value;
                MarkDirty("NoMatchesFoundLabelFontStyle");
            }
        }

        /// <summary>
        /// Weight as a string, stored verbatim.
        /// </summary>
        private string _noMatchesFoundLabelFontWeight;
        [NativeProperty]
        [ClientName("noMatchesFoundLabelFontWeight")]
        public string NoMatchesFoundLabelFontWeight
        {
            get
            {
                return this._noMatchesFoundLabelFontWeight;
            }
            set
            {
                this._noMatchesFoundLabelFontWeight = value;
                MarkDirty("NoMatchesFoundLabelFontWeight");
            }
        }

        /// <summary>
        /// Placeholder text, independent of Text and Label. Setting Text does not clear it.
        /// </summary>
        private string _placeholder;
        [ClientName("placeholder")]
        public string Placeholder
        {
            get
            {
                return this._placeholder;
            }
            set
            {
                this._placeholder = value;
                MarkDirty("Placeholder");
            }
        }

        /// <summary>
        /// Defaults to false, so row separators read as off until enabled.
        /// </summary>
        private bool _rowSeparatorsVisible;
        [ClientName("rowSeparatorsVisible")]
        public bool RowSeparatorsVisible
        {
            get
            {
                return this._rowSeparatorsVisible;
            }
            set
            {
                this._rowSeparatorsVisible = value;
                MarkDirty("RowSeparatorsVisible");
            }
        }

        /// <summary>
        /// Main text color. It is a separate setting from the label and no-matches text colors.
        /// </summary>
        private string _textColor;
        [ClientName("textColor")]
        public string TextColor
        {
            get
            {
                return this._textColor;
            }
            set
            {
                this._textColor = value;
                MarkDirty("TextColor");
            }
        }

        /// <summary>
        /// Independent of TextColor.
        /// </summary>
        private string _actualTextColor;
        [ClientName("actualTextColor")]
        public string ActualTextColor
        {
            get
            {
                return this._actualTextColor;
            }
            set
            {
                this._actualTextColor = value;
                MarkDirty("ActualTextColor");
            }
        }

        /// <summary>
        /// The main font group also carries NativeProperty, matching the label and no-matches font
        /// groups.
        /// </summary>
        private string _fontFamily;
        [NativeProperty]
        [ClientName("fontFamily")]
        public string FontFamily
        {
            get
            {
                return this._fontFamily;
            }
            set
            {
                this._fontFamily = value;
                MarkDirty("FontFamily");
            }
        }

        /// <summary>
        /// Main font size. It defaults to 0 and is separate from the label and no-matches sizes.
        /// </summary>
        private double _fontSize;
        [NativeProperty]
        [ClientName("fontSize")]
        public double FontSize
        {
            get
            {
                return this._fontSize;
            }
            set
            {
                this._fontSize = value;
                MarkDirty("FontSize");
            }
        }

        /// <summary>
        /// Main font style string.
        /// </summary>
        private string _fontStyle;
        [NativeProperty]
        [ClientName("fontStyle")]
        public string FontStyle
        {
            get
            {
                return this._fontStyle;
            }
            set
            {
                this._fontStyle = value;
                MarkDirty("FontStyle");
            }
        }

        /// <summary>
        /// Main font weight, held as a string.
        /// </summary>
        private string _fontWeight;
        [NativeProperty]
        [ClientName("fontWeight")]
        public string FontWeight
        {
            get
            {
                return this._fontWeight;
            }
            set
            {
                this._fontWeight = value;
                MarkDirty("FontWeight");
            }
        }

        /// <summary>
        /// The resting underline group has separate color, opacity, ripple color, ripple opacity,
        /// ripple width and width settings, each paired with an Actual field.
        /// </summary>
        private string _underlineColor;
        [ClientName("underlineColor")]
        public string UnderlineColor
        {
            get
            {
                return this._underlineColor;
            }
            set
            {
                this._underlineColor = value;
                MarkDirty("UnderlineColor");
            }
        }

        /// <summary>
        /// Independent of UnderlineColor.
        /// </summary>
        private string _actualUnderlineColor;
        [ClientName("actualUnderlineColor")]
        public string ActualUnderlineColor
        {
            get
            {
                return this._actualUnderlineColor;
            }
            set
            {
                this._actualUnderlineColor = value;
                MarkDirty("ActualUnderlineColor");
            }
        }

        /// <summary>
        /// Unclamped; for example, 2.0 is stored as 2.0.
        /// </summary>
        private double _underlineOpacity;
        [ClientName("underlineOpacity")]
        public double UnderlineOpacity
        {
            get
            {
                return this._underlineOpacity;
            }
            set
            {
                this._underlineOpacity = value;
                MarkDirty("UnderlineOpacity");
            }
        }

        /// <summary>
        /// Kept apart from UnderlineOpacity.
        /// </summary>
        private double _actualUnderlineOpacity;
        [ClientName("actualUnderlineOpacity")]
        public double ActualUnderlineOpacity
        {
            get
            {
                return this._actualUnderlineOpacity;
            }
            set
            {
                this._actualUnderlineOpacity = value;
                MarkDirty("ActualUnderlineOpacity");
            }
        }

        /// <summary>
        /// Ripple color, distinct from UnderlineColor.
        /// </summary>
        private string _underlineRippleColor;
        [ClientName("underlineRippleColor")]
        public string UnderlineRippleColor
        {
            get
            {
                return this._underlineRippleColor;
            }
            set
            {
                this._underlineRippleColor = value;
                MarkDirty("UnderlineRippleColor");
            }
        }

        /// <summary>
        /// Independent of UnderlineRippleColor.
        /// </summary>
        private string _actualUnderlineRippleColor;
        [ClientName("actualUnderlineRippleColor")]
        public string ActualUnderlineRippleColor
        {
            get
            {
                return this._actualUnderlineRippleColor;
            }
            set
            {
                this._actualUnderlineRippleColor = value;
                MarkDirty("ActualUnderlineRippleColor");
            }
        }

        /// <summary>
        /// Ripple opacity, unclamped and separate from UnderlineOpacity.
        /// </summary>
        private double _underlineRippleOpacity;
        [ClientName("underlineRippleOpacity")]
        public double UnderlineRippleOpacity
        {
            get
            {
                return this._underlineRippleOpacity;
            }
            set
            {
                this._underlineRippleOpacity = value;
                MarkDirty("UnderlineRippleOpacity");
            }
        }

        /// <summary>
        /// Set only by direct assignment.
        /// </summary>
        private double _actualUnderlineRippleOpacity;
        [ClientName("actualUnderlineRippleOpacity")]
        public double ActualUnderlineRippleOpacity
        {
            get
            {
                return this._actualUnderlineRippleOpacity;
            }
            set
            {
                this._actualUnderlineRippleOpacity = value;
                MarkDirty("ActualUnderlineRippleOpacity");
            }
        }

        /// <summary>
        /// Ripple width, any double accepted.
        /// </summary>
        private double _underlineRippleWidth;
        [ClientName("underlineRippleWidth")]
        public double UnderlineRippleWidth
        {
            get
            {
                return this._underlineRippleWidth;
            }
            set
            {
                this._underlineRippleWidth = value;
                MarkDirty("UnderlineRippleWidth");
            }
        }

        /// <summary>
        /// Independent of UnderlineRippleWidth.
        /// </summary>
        private double _actualUnderlineRippleWidth;
        [ClientName("actualUnderlineRippleWidth")]
        public double ActualUnderlineRippleWidth
        {
            get
            {
                return this._actualUnderlineRippleWidth;
            }
            set
            {
                this._actualUnderlineRippleWidth = value;
                MarkDirty("ActualUnderlineRippleWidth");
            }
        }

        /// <summary>
        /// Underline width. Nothing ties it to HoverUnderlineWidth or UnderlineRippleWidth.
        /// </summary>
        private double _underlineWidth;
        [ClientName("underlineWidth")]
        public double UnderlineWidth
        {
            get
            {
                return this._underlineWidth;
            }
            set
            {
                this._underlineWidth = value;
                MarkDirty("UnderlineWidth");
            }
        }

        /// <summary>
        /// Defaults to 0 like its non-Actual twin but is stored separately.
        /// </summary>
        private double _actualUnderlineWidth;
        [ClientName("actualUnderlineWidth")]
        public double ActualUnderlineWidth
        {
            get
            {
                return this._actualUnderlineWidth;
            }
            set
            {
                this._actualUnderlineWidth = value;
                MarkDirty("ActualUnderlineWidth");
            }
        }

        /// <summary>
        /// Defaults to false, so a new instance reads as not allowing filtering.
        /// </summary>
        private bool _allowFilter;
        [ClientName("allowFilter")]
        public bool AllowFilter
        {
            get
            {
                return this._allowFilter;
            }
            set
            {
                this._allowFilter = value;
                MarkDirty("AllowFilter");
            }
        }

        /// <summary>
        /// Free text with no check against known modes.
        /// </summary>
        private string _sortMode;
        [ClientName("sortMode")]
        public string SortMode
        {
            get
            {
                return this._sortMode;
            }
            set
            {
                this._sortMode = value;
                MarkDirty("SortMode");
            }
        }

        /// <summary>
        /// TextField is a single string, while ValueField below is a string array, so the value
        /// side can name several fields and the text side only one.
        /// </summary>
        private string _textField;
        [ClientName("textField")]
        public string TextField
        {
            get
            {
                return this._textField;
            }
            set
            {
                this._textField = value;
                MarkDirty("TextField");
            }
        }

        /// <summary>
        /// The current text, stored as given. Setting it leaves Value and Placeholder unchanged.
        /// </summary>
        private string _text;
        [ClientName("text")]
        public string Text
        {
            get
            {
                return this._text;
            }
            set
            {
                this._text = value;
                MarkDirty("Text");
            }
        }

        /// <summary>
        /// An array held by reference. Replacing one element in the caller's array is not reported;
        /// assigning a new or the same array is.
        /// </summary>
        private string[] _valueField;
        [ClientName("valueField")]
        public string[] ValueField
        {
            get
            {
                return this._valueField;
            }
            set
            {
                this._valueField = value;
                MarkDirty("ValueField");
            }
        }

        /// <summary>
        /// A separate array field. Setting ValueField does not copy into it or share it.
        /// </summary>
        private string[] _actualValueField;
        [ClientName("actualValueField")]
        public string[] ActualValueField
        {
            get
            {
                return this._actualValueField;
            }
            set
            {
                this._actualValueField = value;
                MarkDirty("ActualValueField");
            }
        }

        /// <summary>
        /// Typed as object, so a value-type argument such as an int is boxed on assignment. Null is
        /// accepted and reported like any other value.
        /// </summary>
        private object _value;
        [ClientName("value")]
        public object Value
        {
            get
            {
                return this._value;
            }
            set
            {
                this._value = value;
                MarkDirty("Value");
            }
        }

        /// <summary>
        /// The backing field name drops the Ref suffix that the property and its ClientName carry.
        /// The value is a string naming a handler, not a delegate, so nothing is invoked here.
        /// </summary>
        private string _gotFocus;
        [NativeProperty]
        [ClientName("gotFocusRef")]
        public string GotFocusRef
        {
            get
            {
                return this._gotFocus;
            }
            set
            {
                this._gotFocus = value;
                // MarkDirty receives the property name "GotFocusRef", not the field name.
                MarkDirty("GotFocusRef");
            }
        }

        /// <summary>
        /// Same string-reference pattern as GotFocusRef, with NativeProperty and a ClientName
        /// ending in Ref.
        /// </summary>
        private string _lostFocus;
        [NativeProperty]
        [ClientName("lostFocusRef")]
        public string LostFocusRef
        {
            get
            {
                return this._lostFocus;
            }
            set
            {
                this._lostFocus = value;
                MarkDirty("LostFocusRef");
            }
        }

        /// <summary>
        /// Stores only a handler name. Assigning null or an empty string is accepted without
        /// complaint.
        /// </summary>
        private string _textValueChanged;
        [NativeProperty]
        [ClientName("textValueChangedRef")]
        public string TextValueChangedRef
        {
            get
            {
                return this._textValueChanged;
            }
            set
            {
                this._textValueChanged = value;
                MarkDirty("TextValueChangedRef");
            }
        }

        /// <summary>
        /// A string reference like the other Ref properties. Setting Value does not touch it.
        /// </summary>
        private string _selectedValueChanged;
        [NativeProperty]
        [ClientName("selectedValueChangedRef")]
        public string SelectedValueChangedRef
        {
            get
            {
                return this._selectedValueChanged;
            }
            set
            {
                this._selectedValueChanged = value;
                MarkDirty("SelectedValueChangedRef");
            }
        }

        /// <summary>
        /// Key-down handler name, stored and reported like the other Ref properties.
        /// </summary>
        private string _keyDown;
        [NativeProperty]
        [ClientName("keyDownRef")]
        public string KeyDownRef
        {
            get
            {
                return this._keyDown;
            }
            set
            {
                this._keyDown = value;
                MarkDirty("KeyDownRef");
            }
        }

        /// <summary>
        /// ChangeRef and ChangingRef are separate fields with separate MarkDirty names, so setting
        /// one leaves the other as it was.
        /// </summary>
        private string _change;
        [NativeProperty]
        [ClientName("changeRef")]
        public string ChangeRef
        {
            get
            {
                return this._change;
            }
            set
            {
                this._change = value;
                MarkDirty("ChangeRef");
            }
        }

        /// <summary>
        /// Holds its own handler name, independent of ChangeRef.
        /// </summary>
        private string _changing;
        [NativeProperty]
        [ClientName("changingRef")]
        public string ChangingRef
        {
            get
            {
                return this._changing;
            }
            set
            {
                this._changing = value;
                MarkDirty("ChangingRef");
            }
        }

        /// <summary>
        /// The field is spelled with a capital after the underscore, unlike most fields here. It is
        /// private, so the spelling has no effect outside the class.
        /// </summary>
        private string _TextChange;
        [NativeProperty]
        [ClientName("textChangeRef")]
        public string TextChangeRef
        {
            get
            {
                return this._TextChange;
            }
            set
            {
                this._TextChange = value;
                MarkDirty("TextChangeRef");
            }
        }

        /// <summary>
        /// ValueChangeRef is distinct from SelectedValueChangedRef and ChangeRef; each of the three
        /// holds its own string.
        /// </summary>
        private string _ValueChange;
        [NativeProperty]
        [ClientName("valueChangeRef")]
        public string ValueChangeRef
        {
            get
            {
                return this._ValueChange;
            }
            set
            {
                this._ValueChange = value;
                MarkDirty("ValueChangeRef");
            }
        }

        /// <summary>
        /// It defaults to 0. Unlike every other settable property in the class, it has no
        /// ClientName attribute, yet its setter still calls MarkDirty with "DefaultColumnWidth".
        /// </summary>
        private double _defaultColumnWidth;
        public double DefaultColumnWidth
        {
            get
            {
                return this._defaultColumnWidth;
            }
            set
            {
                // Any double is stored, including 0 and negatives, with no link to the other width
                // settings.
                this._defaultColumnWidth = value;
                MarkDirty("DefaultColumnWidth");
            }
        }
    }
}

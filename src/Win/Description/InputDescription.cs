/*
 * Holds the settings of a text input as plain properties on a type derived from
 * InputGroupItemDescription. Each setter stores its field and then calls MarkDirty with a name
 * string, and each property carries a ClientName. For the six event-reference properties that
 * string ends in Ref and differs from the backing field's name. Type overrides the base to return
 * "Input". Nothing in the class validates one value or relates it to another.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    #region InputDescription

    /// <summary>
    /// The empty constructor leaves every field at its default: strings null, bools false, and ints
    /// and FontSize 0.
    /// </summary>
    [DontHideAttribute]
    [DontObfuscateAttribute]
    public class InputDescription : InputGroupItemDescription
    {
        #region Fields

        /// <summary>
        /// BaseTheme accepts any string; nothing here checks it against a list of names.
        /// </summary>
        private string _baseTheme;
        /// <summary>
        /// Density and ActualDensity are stored separately; neither setter touches the other field.
        /// </summary>
        private string _density;
        private string _actualDensity;
        /// <summary>
        /// Mask, PromptChar, IncludeLiterals and ShowSpinner are independent; setting Mask does not
        /// update Value or any other field.
        /// </summary>
        private string _mask;
        /// <summary>
        /// A string, not a char, so it may be null, empty or longer than one character; the setter
        /// does not check its length.
        /// </summary>
        private string _promptChar;
        private bool _includeLiterals;
        private bool _showSpinner;
        /// <summary>
        /// ActualTextColor, ActualHoverTextColor, TextColor and HoverTextColor are four separate
        /// strings; nothing here derives an Actual value from its counterpart.
        /// </summary>
        private string _actualTextColor;
        private string _actualHoverTextColor;
        private string _textColor;
        private string _fontFamily;
        private double _fontSize;
        private string _fontStyle;
        private string _fontWeight;
        private string _inputType;
        private string _placeholder;
        private string _hoverTextColor;
        private string _id;
        private int _tabIndex;
        private string _for;
        private string _ariaLabel;
        private bool _isHover;
        private string _value;
        private bool _disabled;
        private bool _readonly;
        private string _textAlignment;
        /// <summary>
        /// SelectionStart and SelectionEnd are set one at a time with no cross-check. Between two
        /// assignments the pair can therefore hold a start greater than the end, for example 5 and
        /// 2.
        /// </summary>
        private int _selectionStart;
        private int _selectionEnd;
        /// <summary>
        /// The six event fields drop the Ref suffix that their properties and MarkDirty names
        /// carry; for example, _keyDown backs KeyDownRef.
        /// </summary>
        private string _keyDown;
        private string _keyUp;
        private string _keyPress;
        private string _change;
        private string _changing;
        private string _compositionEnd;

        #endregion //Fields

        #region Public Members

        /// <summary>
        /// Overrides the inherited Type, so code holding an InputGroupItemDescription reference
        /// also gets "Input".
        /// </summary>
        public override string Type { get { return "Input"; } }

        #endregion //Public Members

        #region Constructor

        /// <summary>
        /// Initializes a new <see cref="InputDescription"/>
        /// </summary>
        public InputDescription()
        {
            
        }

        #endregion //Constructor

        #region Properties

        #region Theme

        [ClientName("baseTheme")]
        public string BaseTheme
        {
            get { return _baseTheme; }
            set
            {
				_baseTheme = value;
                // The field is assigned before MarkDirty runs. No comparison is made, so MarkDirty
                // runs even if the value is unchanged.
                this.MarkDirty("BaseTheme");
            }
        }

        [ClientName("density")]
        public string Density
        {
            get { return _density; }
            set
            {
				_density = value;
                this.MarkDirty("Density");
            }
        }

        [ClientName("actualDensity")]
        public string ActualDensity
        {
            get { return _actualDensity; }
            set
            {
				_actualDensity = value;
                this.MarkDirty("ActualDensity");
            }
        }

		#endregion //Theme

        #region Input

        [ClientName("mask")]
        public string Mask
        {
            get { return _mask; }
            set
            {
				_mask = value;
                this.MarkDirty("Mask");
            }
        }

        [ClientName("promptChar")]
        public string PromptChar
        {
            get { return _promptChar; }
            set
            {
				_promptChar = value;
                this.MarkDirty("PromptChar");
            }
        }

        /// <summary>
        /// A bool, so it starts false and cannot be left unset; assigning false still calls
        /// MarkDirty.
        /// </summary>
        [ClientName("includeLiterals")]
        public bool IncludeLiterals
        {
            get { return _includeLiterals; }
            set
            {
				_includeLiterals = value;
                this.MarkDirty("IncludeLiterals");
            }
        }

        [ClientName("showSpinner")]
        public bool ShowSpinner
        {
            get { return _showSpinner; }
            set
            {
				_showSpinner = value;
                this.MarkDirty("ShowSpinner");
            }
        }

		#endregion //Input

		#region TextErrorPlaceholderColor

        [ClientName("actualTextColor")]
        public string ActualTextColor
        {
            get { return _actualTextColor; }
            set
            {
				_actualTextColor = value;
                this.MarkDirty("ActualTextColor");
            }
        }

        [ClientName("actualHoverTextColor")]
        public string ActualHoverTextColor
        {
            get { return _actualHoverTextColor; }
            set
            {
				_actualHoverTextColor = value;
                this.MarkDirty("ActualHoverTextColor");
            }
        }

        [ClientName("textColor")]
        public string TextColor
        {
            get { return _textColor; }
            set
            {
				_textColor = value;
                this.MarkDirty("TextColor");
            }
        }
		#endregion //TextErrorPlaceholderColor

		#region TextStyle

        /// <summary>
        /// NativeProperty marks the four font properties and the six Ref properties, and no others
        /// in this class.
        /// </summary>
        [NativeProperty]
        [ClientName("fontFamily")]
        public string FontFamily
        {
            get { return _fontFamily; }
            set
            {
				_fontFamily = value;
                this.MarkDirty("FontFamily");
            }
        }

        [NativeProperty]
        [ClientName("fontSize")]
        public double FontSize
        {
            // The field has no initializer, so FontSize is 0 until set.
            get { return _fontSize; }
            set
            {
				_fontSize = value;
                this.MarkDirty("FontSize");
            }
        }

        [NativeProperty]
        [ClientName("fontStyle")]
        public string FontStyle
        {
            get { return _fontStyle; }
            set
            {
				_fontStyle = value;
                this.MarkDirty("FontStyle");
            }
        }

        [NativeProperty]
        [ClientName("fontWeight")]
        public string FontWeight
        {
            get { return _fontWeight; }
            set
            {
				_fontWeight = value;
                this.MarkDirty("FontWeight");
            }
        }
		#endregion //TextStyle

		#region Element

        /// <summary>
        /// InputType is a free string; the setter stores whatever it is given without checking it.
        /// </summary>
        [ClientName("inputType")]
        public string InputType
        {
            get { return _inputType; }
            set
            {
				_inputType = value;
                this.MarkDirty("InputType");
            }
        }

        [ClientName("placeholder")]
        public string Placeholder
        {
            get { return _placeholder; }
            set
            {
				_placeholder = value;
                this.MarkDirty("Placeholder");
            }
        }

        [ClientName("hoverTextColor")]
        public string HoverTextColor
        {
            get { return _hoverTextColor; }
            set
            {
				_hoverTextColor = value;
                this.MarkDirty("HoverTextColor");
            }
        }

        [ClientName("id")]
        public string Id
        {
            get { return _id; }
            set
            {
				_id = value;
                this.MarkDirty("Id");
            }
        }

        /// <summary>
        /// Any int is accepted, including negative values.
        /// </summary>
        [ClientName("tabIndex")]
        public int TabIndex
        {
            get { return _tabIndex; }
            set
            {
				_tabIndex = value;
                this.MarkDirty("TabIndex");
            }
        }

        /// <summary>
        /// The property For, the field _for and the ClientName "for" share one name in three
        /// casings; the lowercase form appears only inside a string literal.
        /// </summary>
        [ClientName("for")]
        public string For
        {
            get { return _for; }
            set
            {
				_for = value;
                this.MarkDirty("For");
            }
        }

        [ClientName("ariaLabel")]
        public string AriaLabel
        {
            get { return _ariaLabel; }
            set
            {
				_ariaLabel = value;
                this.MarkDirty("AriaLabel");
            }
        }

        /// <summary>
        /// IsHover is a plain flag; setting it does not swap the hover colors into the Actual
        /// fields.
        /// </summary>
        [ClientName("isHover")]
        public bool IsHover
        {
            get { return _isHover; }
            set
            {
				_isHover = value;
                this.MarkDirty("IsHover");
            }
        }

		#endregion //Element

		#region Input

        /// <summary>
        /// Value is a string independent of Mask and PromptChar; storing it does not apply the mask
        /// here.
        /// </summary>
        [ClientName("value")]
        public string Value
        {
            get { return _value; }
            set
            {
				_value = value;
                this.MarkDirty("Value");
            }
        }

        [ClientName("disabled")]
        public bool Disabled
        {
            get { return _disabled; }
            set
            {
				_disabled = value;
                this.MarkDirty("Disabled");
            }
        }

        /// <summary>
        /// Readonly and Disabled are separate flags; setting one leaves the other as it was.
        /// </summary>
        [ClientName("readonly")]
        public bool Readonly
        {
            get { return _readonly; }
            set
            {
				_readonly = value;
                this.MarkDirty("Readonly");
            }
        }

        /// <summary>
        /// TextAlignment is stored as any string, with no check against a set of names.
        /// </summary>
        [ClientName("textAlignment")]
        public string TextAlignment
        {
            get { return _textAlignment; }
            set
            {
				_textAlignment = value;
                this.MarkDirty("TextAlignment");
            }
        }

        /// <summary>
        /// Stored as an int with no range check against the length of Value.
        /// </summary>
        [ClientName("selectionStart")]
        public int SelectionStart
        {
            get { return _selectionStart; }
            set
            {
				_selectionStart = value;
                this.MarkDirty("SelectionStart");
            }
        }

        [ClientName("selectionEnd")]
        public int SelectionEnd
        {
            get { return _selectionEnd; }
            set
            {
				_selectionEnd = value;
                this.MarkDirty("SelectionEnd");
            }
        }

		#endregion //Input

		#region Ref

        /// <summary>
        /// Each Ref property holds a string rather than a delegate, and its ClientName, such as
        /// keyDownRef, keeps the Ref suffix.
        /// </summary>
        [NativeProperty]
        [ClientName("keyDownRef")]
        public string KeyDownRef
        {
            get { return _keyDown; }
            set
            {
				_keyDown = value;
                // The name passed to MarkDirty is KeyDownRef, the property's name, not the field
                // name _keyDown.
                this.MarkDirty("KeyDownRef");
            }
        }

        [NativeProperty]
        [ClientName("keyUpRef")]
        public string KeyUpRef
        {
            get { return _keyUp; }
            set
            {
				_keyUp = value;
                this.MarkDirty("KeyUpRef");
            }
        }

        [NativeProperty]
        [ClientName("keyPressRef")]
        public string KeyPressRef
        {
            get { return _keyPress; }
            set
            {
				_keyPress = value;
                this.MarkDirty("KeyPressRef");
            }
        }

        [NativeProperty]
        [ClientName("changeRef")]
        public string ChangeRef
        {
            get { return _change; }
            set
            {
				_change = value;
                this.MarkDirty("ChangeRef");
            }
        }

        [NativeProperty]
        [ClientName("changingRef")]
        public string ChangingRef
        {
            get { return _changing; }
            set
            {
				_changing = value;
                this.MarkDirty("ChangingRef");
            }
        }

        /// <summary>
        /// CompositionEndRef follows the same pattern: the string field _compositionEnd, the
        /// ClientName compositionEndRef and the MarkDirty name CompositionEndRef.
        /// </summary>
        [NativeProperty]
        [ClientName("compositionEndRef")]
        public string CompositionEndRef
        {
            get { return _compositionEnd; }
            set
            {
				_compositionEnd = value;
                this.MarkDirty("CompositionEndRef");
            }
        }
		#endregion //Ref

		#endregion //Properties
    }

    #endregion //InputDescription

}

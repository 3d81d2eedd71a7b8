/*
 * Holds the settable values of a label item in an input group as plain fields. Each field is
 * exposed through a property whose setter stores the value and then calls MarkDirty with the C#
 * property name. ClientNameAttribute gives each property a camelCase name, and Type returns
 * "Label" in place of the base InputGroupItem value. Colors, theme, density and layout values are
 * kept as strings, font size as a double, tab index as an int, and hover, value and disabled as
 * bools. Nothing is validated or compared, so any string, including null, is stored and marked
 * dirty.
 */
using Infragistics.Portable.Runtime;
using System;

namespace Infragistics.Win.Description
{
    [DontHideAttribute]
    [DontObfuscateAttribute]
    public class LabelDescription : InputGroupItemDescription
    {
        /// <summary>
        /// Overrides the base value, so code that reads Type through an InputGroupItemDescription
        /// reference sees "Label" for this class.
        /// </summary>
        public override string Type
        {
            get
            {
                return "Label";
            }
        }

        /// <summary>
        /// Leaves every field at its default: null for strings, 0 for FontSize and TabIndex, and
        /// false for the bools.
        /// </summary>
        public LabelDescription()
        {
        
        }
      
        /// <summary>
        /// Every setter follows one pattern: assign, then call MarkDirty with the C# name rather
        /// than the camelCase one. So BaseTheme is marked as "BaseTheme" while its attribute says
        /// "baseTheme". Setting the same value twice still marks the property dirty, because no
        /// comparison is made.
        /// </summary>
        private string _baseTheme;
        [ClientNameAttribute("baseTheme")]
        public string BaseTheme
        {
            set
            {
                _baseTheme = value;
                MarkDirty("BaseTheme");
            }
            get
            {
                return _baseTheme;
            }
        }
      
        /// <summary>
        /// Density and ActualDensity are separate fields; setting one does not update the other.
        /// </summary>
        private string _density;
        [ClientNameAttribute("density")]
        public string Density
        {
            set
            {
                _density = value;
                MarkDirty("Density");
            }
            get
            {
                return _density;
            }
        }
      
        private string _actualDensity;
        [ClientNameAttribute("actualDensity")]
        public string ActualDensity
        {
            set
            {
                _actualDensity = value;
                MarkDirty("ActualDensity");
            }
            get
            {
                return _actualDensity;
            }
        }
      
        /// <summary>
        /// Each Actual color property is independent of its settable counterpart below, for example
        /// ActualTextColor and TextColor; each is stored and marked on its own.
        /// </summary>
        private string _actualTextColor;
        [ClientNameAttribute("actualTextColor")]
        public string ActualTextColor
        {
            set
            {
                _actualTextColor = value;
                MarkDirty("ActualTextColor");
            }
            get
            {
                return _actualTextColor;
            }
        }
      
        private string _actualHighlightTextColor;
        [ClientNameAttribute("actualHighlightTextColor")]
        public string ActualHighlightTextColor
        {
            set
            {
                _actualHighlightTextColor = value;
                MarkDirty("ActualHighlightTextColor");
            }
            get
            {
                return _actualHighlightTextColor;
            }
        }
      
        private string _actualHoverHighlightTextColor;
        [ClientNameAttribute("actualHoverHighlightTextColor")]
        public string ActualHoverHighlightTextColor
        {
            set
            {
                _actualHoverHighlightTextColor = value;
                MarkDirty("ActualHoverHighlightTextColor");
            }
            get
            {
                return _actualHoverHighlightTextColor;
            }
        }
      
        private string _actualHoverTextColor;
        [ClientNameAttribute("actualHoverTextColor")]
        public string ActualHoverTextColor
        {
            set
            {
                _actualHoverTextColor = value;
                MarkDirty("ActualHoverTextColor");
            }
            get
            {
                return _actualHoverTextColor;
            }
        }
      
        /// <summary>
        /// Settable colors are plain strings. No parsing or format check happens here, so any text
        /// is stored exactly as given.
        /// </summary>
        private string _textColor;
        [ClientNameAttribute("textColor")]
        public string TextColor
        {
            set
            {
                _textColor = value;
                MarkDirty("TextColor");
            }
            get
            {
                return _textColor;
            }
        }
      
        private string _highlightTextColor;
        [ClientNameAttribute("highlightTextColor")]
        public string HighlightTextColor
        {
            set
            {
                _highlightTextColor = value;
                MarkDirty("HighlightTextColor");
            }
            get
            {
                return _highlightTextColor;
            }
        }
      
        private string _hoverHighlightTextColor;
        [ClientNameAttribute("hoverHighlightTextColor")]
        public string HoverHighlightTextColor
        {
            set
            {
                _hoverHighlightTextColor = value;
                MarkDirty("HoverHighlightTextColor");
            }
            get
            {
                return _hoverHighlightTextColor;
            }
        }
      
        /// <summary>
        /// The four font properties carry NativePropertyAttribute in addition to
        /// ClientNameAttribute; they are the only properties in this class that do.
        /// </summary>
        private string _fontFamily;
        [NativePropertyAttribute]
        [ClientNameAttribute("fontFamily")]
        public string FontFamily
        {
            set
            {
                _fontFamily = value;
                MarkDirty("FontFamily");
            }
            get
            {
                return _fontFamily;
            }
        }
      
        /// <summary>
        /// A double that defaults to 0, so an unset FontSize and one explicitly set to 0 hold the
        /// same field value; only an explicit set calls MarkDirty("FontSize").
        /// </summary>
        private double _fontSize;
        [NativePropertyAttribute]
        [ClientNameAttribute("fontSize")]
        public double FontSize
        {
            set
            {
                _fontSize = value;
                MarkDirty("FontSize");
            }
            get
            {
                return _fontSize;
            }
        }
      
        /// <summary>
        /// FontStyle and FontWeight are strings, so a weight is stored as text rather than as a
        /// number.
        /// </summary>
        private string _fontStyle;
        [NativePropertyAttribute]
        [ClientNameAttribute("fontStyle")]
        public string FontStyle
        {
            set
            {
                _fontStyle = value;
                MarkDirty("FontStyle");
            }
            get
            {
                return _fontStyle;
            }
        }
      
        private string _fontWeight;
        [NativePropertyAttribute]
        [ClientNameAttribute("fontWeight")]
        public string FontWeight
        {
            set
            {
                _fontWeight = value;
                MarkDirty("FontWeight");
            }
            get
            {
                return _fontWeight;
            }
        }
      
        private string _hoverTextColor;
        [ClientNameAttribute("hoverTextColor")]
        public string HoverTextColor
        {
            set
            {
                _hoverTextColor = value;
                MarkDirty("HoverTextColor");
            }
            get
            {
                return _hoverTextColor;
            }
        }
      
        /// <summary>
        /// Id is free text; nothing here checks that it is unique among items.
        /// </summary>
        private string _id;
        [ClientNameAttribute("id")]
        public string Id
        {
            set
            {
                _id = value;
                MarkDirty("Id");
            }
            get
            {
                return _id;
            }
        }
      
        /// <summary>
        /// Display and the flex and align properties below hold layout values as strings.
        /// </summary>
        private string _display;
        [ClientNameAttribute("display")]
        public string Display
        {
            set
            {
                _display = value;
                MarkDirty("Display");
            }
            get
            {
                return _display;
            }
        }
      
        private string _flexDirection;
        [ClientNameAttribute("flexDirection")]
        public string FlexDirection
        {
            set
            {
                _flexDirection = value;
                MarkDirty("FlexDirection");
            }
            get
            {
                return _flexDirection;
            }
        }
      
        /// <summary>
        /// FlexGrow is typed string rather than number, so a grow factor is stored as text, for
        /// example "1".
        /// </summary>
        private string _flexGrow;
        [ClientNameAttribute("flexGrow")]
        public string FlexGrow
        {
            set
            {
                _flexGrow = value;
                MarkDirty("FlexGrow");
            }
            get
            {
                return _flexGrow;
            }
        }
      
        private string _alignItems;
        [ClientNameAttribute("alignItems")]
        public string AlignItems
        {
            set
            {
                _alignItems = value;
                MarkDirty("AlignItems");
            }
            get
            {
                return _alignItems;
            }
        }
      
        private string _alignSelf;
        [ClientNameAttribute("alignSelf")]
        public string AlignSelf
        {
            set
            {
                _alignSelf = value;
                MarkDirty("AlignSelf");
            }
            get
            {
                return _alignSelf;
            }
        }
      
        /// <summary>
        /// Like FontSize, TabIndex defaults to 0, so an explicit 0 and an unset value share the
        /// same field value.
        /// </summary>
        private int _tabIndex;
        [ClientNameAttribute("tabIndex")]
        public int TabIndex
        {
            set
            {
                _tabIndex = value;
                MarkDirty("TabIndex");
            }
            get
            {
                return _tabIndex;
            }
        }
      
        /// <summary>
        /// For is stored as given, with no check against other items' Id values; its camelCase name
        /// is the literal "for".
        /// </summary>
        private string _for;
        [ClientNameAttribute("for")]
        public string For
        {
            set
            {
                _for = value;
                MarkDirty("For");
            }
            get
            {
                return _for;
            }
        }
      
        /// <summary>
        /// Stored independently of Text; setting Text does not fill AriaLabel.
        /// </summary>
        private string _ariaLabel;
        [ClientNameAttribute("ariaLabel")]
        public string AriaLabel
        {
            set
            {
                _ariaLabel = value;
                MarkDirty("AriaLabel");
            }
            get
            {
                return _ariaLabel;
            }
        }
      
        private string _text;
        [ClientNameAttribute("text")]
        public string Text
        {
            set
            {
                _text = value;
                MarkDirty("Text");
            }
            get
            {
                return _text;
            }
        }
      
        /// <summary>
        /// No code in this class assigns _isHover except this setter, so the flag changes only when
        /// a caller sets it.
        /// </summary>
        private bool _isHover;
        [ClientNameAttribute("isHover")]
        public bool IsHover
        {
            set
            {
                _isHover = value;
                MarkDirty("IsHover");
            }
            get
            {
                return _isHover;
            }
        }
      
        /// <summary>
        /// Value is a bool here, defaulting to false, unlike the string-typed properties above.
        /// </summary>
        private bool _value;
        [ClientNameAttribute("value")]
        public bool Value
        {
            set
            {
                _value = value;
                MarkDirty("Value");
            }
            get
            {
                return _value;
            }
        }
      
        /// <summary>
        /// Disabled defaults to false and is marked dirty as "Disabled", while its attribute name
        /// is "disabled".
        /// </summary>
        private bool _disabled;
        [ClientNameAttribute("disabled")]
        public bool Disabled
        {
            set
            {
                _disabled = value;
                MarkDirty("Disabled");
            }
            get
            {
                return _disabled;
            }
        }
    }
}

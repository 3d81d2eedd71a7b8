/*
 * Holds the settable state of a checkbox control as a flat set of properties: colors as strings,
 * widths and radii as doubles, identifiers and accessibility labels as strings, tab order as an
 * int, Boolean state flags, and string references for the bound value and the change event. Every
 * setter stores the value and then passes the property's own name to MarkDirty, without comparing
 * it to the old value. Each of those names is also a key in CheckboxDescriptionMetadata, which
 * supplies the type strings and registers the constructor under the "Checkbox" key that Type
 * returns.
 */
using System;

using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontObfuscate]
    [DontHide]
    public class CheckboxDescription : Description
    {
        /// <summary>
        /// Unlike the chart and cell descriptions, this class declares no marshal-by-value fields,
        /// so Type alone ties it to the "Checkbox" registration.
        /// </summary>
        public virtual string Type { get { return "Checkbox"; } }

        public  CheckboxDescription() : base() { }

            
        /// <summary>
        /// Held as a string. The metadata lists seven theme names for it, from Default through
        /// RevealDark, but the setter takes any text.
        /// </summary>
        private string _baseTheme;
        [ClientName("baseTheme")]
        public string BaseTheme 
        { 

            get
            {
                return _baseTheme;
            }
            set
            {
                _baseTheme = value;
                MarkDirty("BaseTheme");
                
            }
        }

            
        /// <summary>
        /// The color properties are strings here and typed "Brush" in the metadata; no parsing or
        /// validation happens when they are set.
        /// </summary>
        private string _uncheckedBackgroundColor;
        [ClientName("uncheckedBackgroundColor")]
        public string UncheckedBackgroundColor 
        { 

            get
            {
                return _uncheckedBackgroundColor;
            }
            set
            {
                _uncheckedBackgroundColor = value;
                MarkDirty("UncheckedBackgroundColor");
                
            }
        }

            
        /// <summary>
        /// Each Actual property is an ordinary settable field, separate from its unprefixed
        /// partner; nothing in this class copies one to the other.
        /// </summary>
        private string _actualUncheckedBackgroundColor;
        [ClientName("actualUncheckedBackgroundColor")]
        public string ActualUncheckedBackgroundColor 
        { 

            get
            {
                return _actualUncheckedBackgroundColor;
            }
            set
            {
                _actualUncheckedBackgroundColor = value;
                MarkDirty("ActualUncheckedBackgroundColor");
                
            }
        }

            
        /// <summary>
        /// Pairs with ActualCheckedBackgroundColor, which is declared much further down, after
        /// ActualCornerRadius, instead of next to this property.
        /// </summary>
        private string _checkedBackgroundColor;
        [ClientName("checkedBackgroundColor")]
        public string CheckedBackgroundColor 
        { 

            get
            {
                return _checkedBackgroundColor;
            }
            set
            {
                _checkedBackgroundColor = value;
                MarkDirty("CheckedBackgroundColor");
                
            }
        }

            
        /// <summary>
        /// TickColor and ActualTickColor are independent strings, both typed "Brush" in the
        /// metadata.
        /// </summary>
        private string _tickColor;
        [ClientName("tickColor")]
        public string TickColor 
        { 

            get
            {
                return _tickColor;
            }
            set
            {
                _tickColor = value;
                MarkDirty("TickColor");
                
            }
        }

            
        private string _actualTickColor;
        [ClientName("actualTickColor")]
        public string ActualTickColor 
        { 

            get
            {
                return _actualTickColor;
            }
            set
            {
                _actualTickColor = value;
                MarkDirty("ActualTickColor");
                
            }
        }

            
        /// <summary>
        /// Border colors come in unchecked and checked variants, each with its own Actual
        /// counterpart, making four strings in all.
        /// </summary>
        private string _uncheckedBorderColor;
        [ClientName("uncheckedBorderColor")]
        public string UncheckedBorderColor 
        { 

            get
            {
                return _uncheckedBorderColor;
            }
            set
            {
                _uncheckedBorderColor = value;
                MarkDirty("UncheckedBorderColor");
                
            }
        }

            
        private string _checkedBorderColor;
        [ClientName("checkedBorderColor")]
        public string CheckedBorderColor 
        { 

            get
            {
                return _checkedBorderColor;
            }
            set
            {
                _checkedBorderColor = value;
                MarkDirty("CheckedBorderColor");
                
            }
        }

            
        private string _actualUncheckedBorderColor;
        [ClientName("actualUncheckedBorderColor")]
        public string ActualUncheckedBorderColor 
        { 

            get
            {
                return _actualUncheckedBorderColor;
            }
            set
            {
                _actualUncheckedBorderColor = value;
                MarkDirty("ActualUncheckedBorderColor");
                
            }
        }

            
        private string _actualCheckedBorderColor;
        [ClientName("actualCheckedBorderColor")]
        public string ActualCheckedBorderColor 
        { 

            get
            {
                return _actualCheckedBorderColor;
            }
            set
            {
                _actualCheckedBorderColor = value;
                MarkDirty("ActualCheckedBorderColor");
                
            }
        }

            
        /// <summary>
        /// Width and radius values are doubles that default to 0. The setters store negative, NaN
        /// or infinite values unchanged.
        /// </summary>
        private double _borderWidth;
        [ClientName("borderWidth")]
        public double BorderWidth 
        { 

            get
            {
                return _borderWidth;
            }
            set
            {
                _borderWidth = value;
                MarkDirty("BorderWidth");
                
            }
        }

            
        /// <summary>
        /// Typed "Number:double" in metadata like BorderWidth, and likewise stored without range
        /// checks.
        /// </summary>
        private double _actualBorderWidth;
        [ClientName("actualBorderWidth")]
        public double ActualBorderWidth 
        { 

            get
            {
                return _actualBorderWidth;
            }
            set
            {
                _actualBorderWidth = value;
                MarkDirty("ActualBorderWidth");
                
            }
        }

            
        /// <summary>
        /// A double starting at 0, typed "Number:double" in metadata and stored without a range
        /// check.
        /// </summary>
        private double _cornerRadius;
        [ClientName("cornerRadius")]
        public double CornerRadius 
        { 

            get
            {
                return _cornerRadius;
            }
            set
            {
                _cornerRadius = value;
                MarkDirty("CornerRadius");
                
            }
        }

            
        /// <summary>
        /// Tick stroke width and its Actual counterpart are both doubles that stay at 0 until a
        /// value is set.
        /// </summary>
        private double _tickStrokeWidth;
        [ClientName("tickStrokeWidth")]
        public double TickStrokeWidth 
        { 

            get
            {
                return _tickStrokeWidth;
            }
            set
            {
                _tickStrokeWidth = value;
                MarkDirty("TickStrokeWidth");
                
            }
        }

            
        private double _actualTickStrokeWidth;
        [ClientName("actualTickStrokeWidth")]
        public double ActualTickStrokeWidth 
        { 

            get
            {
                return _actualTickStrokeWidth;
            }
            set
            {
                _actualTickStrokeWidth = value;
                MarkDirty("ActualTickStrokeWidth");
                
            }
        }

            
        /// <summary>
        /// ActualCornerRadius follows ActualTickStrokeWidth both in declaration order and in the
        /// metadata table.
        /// </summary>
        private double _actualCornerRadius;
        [ClientName("actualCornerRadius")]
        public double ActualCornerRadius 
        { 

            get
            {
                return _actualCornerRadius;
            }
            set
            {
                _actualCornerRadius = value;
                MarkDirty("ActualCornerRadius");
                
            }
        }

            
        /// <summary>
        /// Completes the four background color strings; its metadata entry is also "Brush".
        /// </summary>
        private string _actualCheckedBackgroundColor;
        [ClientName("actualCheckedBackgroundColor")]
        public string ActualCheckedBackgroundColor 
        { 

            get
            {
                return _actualCheckedBackgroundColor;
            }
            set
            {
                _actualCheckedBackgroundColor = value;
                MarkDirty("ActualCheckedBackgroundColor");
                
            }
        }

            
        /// <summary>
        /// InputId, Id, LabelId and Name are plain strings typed "String" in metadata, and they
        /// stay null until set.
        /// </summary>
        private string _inputId;
        [ClientName("inputId")]
        public string InputId 
        { 

            get
            {
                return _inputId;
            }
            set
            {
                _inputId = value;
                MarkDirty("InputId");
                
            }
        }

            
        /// <summary>
        /// Id is distinct from InputId; each is stored and passed to MarkDirty separately.
        /// </summary>
        private string _id;
        [ClientName("id")]
        public string Id 
        { 

            get
            {
                return _id;
            }
            set
            {
                _id = value;
                MarkDirty("Id");
                
            }
        }

            
        private string _labelId;
        [ClientName("labelId")]
        public string LabelId 
        { 

            get
            {
                return _labelId;
            }
            set
            {
                _labelId = value;
                MarkDirty("LabelId");
                
            }
        }

            
        private string _name;
        [ClientName("name")]
        public string Name 
        { 

            get
            {
                return _name;
            }
            set
            {
                _name = value;
                MarkDirty("Name");
                
            }
        }

            
        /// <summary>
        /// An int starting at 0, typed "Number:int" in the metadata; negative values are stored as
        /// given.
        /// </summary>
        private int _tabIndex;
        [ClientName("tabIndex")]
        public int TabIndex 
        { 

            get
            {
                return _tabIndex;
            }
            set
            {
                _tabIndex = value;
                MarkDirty("TabIndex");
                
            }
        }

            
        /// <summary>
        /// Declared as an int, not a bool, and typed "Number:int" in the metadata, so callers pass
        /// a number.
        /// </summary>
        private int _required;
        [ClientName("required")]
        public int Required 
        { 

            get
            {
                return _required;
            }
            set
            {
                _required = value;
                MarkDirty("Required");
                
            }
        }

            
        /// <summary>
        /// Both accessibility strings are typed "String" in metadata and stored without checks.
        /// </summary>
        private string _ariaLabelledBy;
        [ClientName("ariaLabelledBy")]
        public string AriaLabelledBy 
        { 

            get
            {
                return _ariaLabelledBy;
            }
            set
            {
                _ariaLabelledBy = value;
                MarkDirty("AriaLabelledBy");
                
            }
        }

            
        /// <summary>
        /// AriaLabel and AriaLabelledBy are independent, so setting one leaves the other null if it
        /// was never set.
        /// </summary>
        private string _ariaLabel;
        [ClientName("ariaLabel")]
        public string AriaLabel 
        { 

            get
            {
                return _ariaLabel;
            }
            set
            {
                _ariaLabel = value;
                MarkDirty("AriaLabel");
                
            }
        }

            
        /// <summary>
        /// A string whose metadata type is DataRef, preceded by a parenthesised list that pairs two
        /// prefixes with the name Value.
        /// </summary>
        private string _valueRef;
        [ClientName("valueRef")]
        public string ValueRef 
        { 

            get
            {
                return _valueRef;
            }
            set
            {
                _valueRef = value;
                // Records "ValueRef" with its Ref suffix, the same key the metadata uses for the
                // DataRef entry.
                MarkDirty("ValueRef");
                
            }
        }

            
        /// <summary>
        /// The metadata entries for Focused, Checked, Indeterminate and Disabled each prefix
        /// Boolean with a parenthesised list of three alternate names: IsFocused, IsChecked,
        /// IsIndeterminate and IsDisabled respectively.
        /// </summary>
        private bool _focused;
        [ClientName("focused")]
        public bool Focused 
        { 

            get
            {
                return _focused;
            }
            set
            {
                _focused = value;
                MarkDirty("Focused");
                
            }
        }

            
        /// <summary>
        /// Stored as a string; the metadata names After and Before as its two values.
        /// </summary>
        private string _labelPosition;
        [ClientName("labelPosition")]
        public string LabelPosition 
        { 

            get
            {
                return _labelPosition;
            }
            set
            {
                _labelPosition = value;
                MarkDirty("LabelPosition");
                
            }
        }

            
        /// <summary>
        /// A Boolean defaulting to false, with no alternate names in its metadata entry, unlike
        /// Checked or Disabled.
        /// </summary>
        private bool _disableRipple;
        [ClientName("disableRipple")]
        public bool DisableRipple 
        { 

            get
            {
                return _disableRipple;
            }
            set
            {
                _disableRipple = value;
                MarkDirty("DisableRipple");
                
            }
        }

            
        /// <summary>
        /// Checked and Indeterminate are stored in separate fields, so any combination of the two,
        /// including both true, can be held.
        /// </summary>
        private bool _checked;
        [ClientName("checked")]
        public bool Checked 
        { 

            get
            {
                return _checked;
            }
            set
            {
                _checked = value;
                // Only "Checked" reaches MarkDirty here, even though the metadata also knows this
                // flag as IsChecked.
                MarkDirty("Checked");
                
            }
        }

            
        private bool _indeterminate;
        [ClientName("indeterminate")]
        public bool Indeterminate 
        { 

            get
            {
                return _indeterminate;
            }
            set
            {
                _indeterminate = value;
                MarkDirty("Indeterminate");
                
            }
        }

            
        /// <summary>
        /// Defaults to false; setting it does not touch any other property in this class.
        /// </summary>
        private bool _disabled;
        [ClientName("disabled")]
        public bool Disabled 
        { 

            get
            {
                return _disabled;
            }
            set
            {
                _disabled = value;
                MarkDirty("Disabled");
                
            }
        }

            
        /// <summary>
        /// Like DisableRipple, this is a plain Boolean with no alternate names in the metadata.
        /// </summary>
        private bool _disableTransitions;
        [ClientName("disableTransitions")]
        public bool DisableTransitions 
        { 

            get
            {
                return _disableTransitions;
            }
            set
            {
                _disableTransitions = value;
                MarkDirty("DisableTransitions");
                
            }
        }

            
        /// <summary>
        /// The backing field drops the Ref suffix that the property, client name and metadata key
        /// share. The metadata maps this property as an event reference to change.
        /// </summary>
        private string _change;
        /// <summary>
        /// The only property in this class marked NativeProperty.
        /// </summary>
        [NativeProperty]
        [ClientName("changeRef")]
        public string ChangeRef 
        { 

            get
            {
                return _change;
            }
            set
            {
                _change = value;
                // Passes "ChangeRef", the metadata key, rather than the backing field's name.
                MarkDirty("ChangeRef");
                
            }
        }
    }
}

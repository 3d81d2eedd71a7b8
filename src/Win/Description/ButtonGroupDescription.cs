/*
 * Holds the settable state of a button group as plain properties: display style, theme, density,
 * selection, orientation, an id, a disabled flag, a multi-select flag, a child button array, an
 * event reference, and four parallel sets of fourteen item appearance values each (Actual,
 * unprefixed, Outlined, Flat). Every setter does the same two steps: it stores the value in its
 * backing field, then calls the inherited MarkDirty with the property's own C# name, so a change
 * is recorded even when the new value equals the old one. No setter validates, clamps or copies
 * its input. The Type string "ButtonGroup" is the key under which ButtonGroupDescriptionMetadata
 * registers this class's constructor and metadata, and every settable property name here is also a
 * key in that metadata dictionary.
 */
using System;
namespace Infragistics.Win.Description
{
	[Infragistics.Portable.Runtime.DontHideAttribute]
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class ButtonGroupDescription : Infragistics.Win.Description.Description
    {
        /// <summary>
        /// Backing fields for the properties below. The constructor assigns none of them, so
        /// strings and arrays stay null, doubles stay 0 and bools stay false until a setter runs.
        /// </summary>
        private string _displayType;
        private string _baseTheme;
        private string _density;
        private string _actualDensity;
        /// <summary>
        /// Holds the caller's array itself, not a copy, so later edits to its elements change this
        /// state without any MarkDirty call.
        /// </summary>
        private int[] _selectedIndices;
        /// <summary>
        /// Backing fields for the Actual group: two doubles for corner radius and border width, and
        /// twelve strings that the metadata types as Brush even though they are stored here as raw
        /// strings.
        /// </summary>
        private double _actualItemCornerRadius;
        private string _actualItemBackgroundColor;
        private string _actualItemDisabledBackgroundColor;
        private string _actualItemTextColor;
        private string _actualItemDisabledTextColor;
        private string _actualItemBorderColor;
        private string _actualItemDisabledBorderColor;
        private double _actualItemBorderWidth;
        private string _actualSelectedItemBackgroundColor;
        private string _actualSelectedItemTextColor;
        private string _actualItemHoverBackgroundColor;
        private string _actualItemHoverTextColor;
        private string _actualSelectedItemHoverBackgroundColor;
        private string _actualSelectedItemHoverTextColor;
        /// <summary>
        /// Backing fields for the unprefixed group, which has the same fourteen members as the
        /// Actual group but listed in a slightly different order.
        /// </summary>
        private double _itemCornerRadius;
        private string _itemBackgroundColor;
        private string _itemDisabledBackgroundColor;
        private string _itemTextColor;
        private string _itemDisabledTextColor;
        private string _itemHoverBackgroundColor;
        private string _itemBorderColor;
        private string _itemDisabledBorderColor;
        private double _itemBorderWidth;
        private string _itemHoverTextColor;
        private string _selectedItemBackgroundColor;
        private string _selectedItemTextColor;
        private string _selectedItemHoverBackgroundColor;
        private string _selectedItemHoverTextColor;
        /// <summary>
        /// Outlined group fields, one for one with the unprefixed group and sharing no storage with
        /// it.
        /// </summary>
        private double _outlinedItemCornerRadius;
        private string _outlinedItemBackgroundColor;
        private string _outlinedItemDisabledBackgroundColor;
        private string _outlinedItemTextColor;
        private string _outlinedItemDisabledTextColor;
        private string _outlinedItemHoverBackgroundColor;
        private string _outlinedItemBorderColor;
        private string _outlinedItemDisabledBorderColor;
        private double _outlinedItemBorderWidth;
        private string _outlinedItemHoverTextColor;
        private string _outlinedSelectedItemBackgroundColor;
        private string _outlinedSelectedItemTextColor;
        private string _outlinedSelectedItemHoverBackgroundColor;
        private string _outlinedSelectedItemHoverTextColor;
        /// <summary>
        /// Flat group fields, again one for one with the unprefixed group and stored separately.
        /// </summary>
        private double _flatItemCornerRadius;
        private string _flatItemBackgroundColor;
        private string _flatItemDisabledBackgroundColor;
        private string _flatItemTextColor;
        private string _flatItemDisabledTextColor;
        private string _flatItemHoverBackgroundColor;
        private string _flatItemBorderColor;
        private string _flatItemDisabledBorderColor;
        private double _flatItemBorderWidth;
        private string _flatItemHoverTextColor;
        private string _flatSelectedItemBackgroundColor;
        private string _flatSelectedItemTextColor;
        private string _flatSelectedItemHoverBackgroundColor;
        private string _flatSelectedItemHoverTextColor;
        private string _orientation;
        private string _id;
        private bool _disabled;
        private bool _isMultiSelect;
        /// <summary>
        /// Stored by reference like _selectedIndices; the metadata describes it as
        /// Collection:Button:ButtonGroupButtonCollection:Button.
        /// </summary>
        private Infragistics.Win.Description.ButtonDescription[] _buttons;
        /// <summary>
        /// Backs SelectionChangedRef; the field name drops the Ref suffix, so trace this value by
        /// the property name rather than by the field name.
        /// </summary>
        private string _selectionChanged;
        /// <summary>
        /// Returns the constant "ButtonGroup", the same key ButtonGroupDescriptionMetadata.Register
        /// passes to RegisterDescriptionConstructor and to Register; if either string changes
        /// alone, this value no longer matches that registration key.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "ButtonGroup";
            }
        }
        /// <summary>
        /// The factory lambda in ButtonGroupDescriptionMetadata.Register calls this parameterless
        /// constructor; it sets nothing, so every property starts at its type default.
        /// </summary>
        public ButtonGroupDescription()
        {
        }
        /// <summary>
        /// Accepts any string. The metadata lists Flat and Outlined as the names for this value,
        /// but nothing here rejects others: setting "Outlined" or "Foo" is stored the same way.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("displayType")]
        public string DisplayType
        {
            get
            {
                return this._displayType;
            }
            set
            {
                // The value is stored before MarkDirty runs, so if MarkDirty reads the property
                // back it sees the new value and not the old one.
                this._displayType = value;
                // MarkDirty receives the PascalCase property name ("DisplayType"), not the
                // camelCase client name ("displayType").
                this.MarkDirty("DisplayType");
            }
        }
        /// <summary>
        /// The metadata lists seven names for this value, starting with Default, but the setter
        /// stores any string, including null.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("baseTheme")]
        public string BaseTheme
        {
            get
            {
                return this._baseTheme;
            }
            set
            {
                this._baseTheme = value;
                this.MarkDirty("BaseTheme");
            }
        }
        /// <summary>
        /// The metadata names for this value are Auto, Comfortable, Cosy and Compact; the setter
        /// checks none of them.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("density")]
        public string Density
        {
            get
            {
                return this._density;
            }
            set
            {
                this._density = value;
                this.MarkDirty("Density");
            }
        }
        /// <summary>
        /// Uses the same four metadata names as Density but has its own field, so setting Density
        /// to "Compact" leaves ActualDensity unchanged, and the reverse holds too.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("actualDensity")]
        public string ActualDensity
        {
            get
            {
                return this._actualDensity;
            }
            set
            {
                this._actualDensity = value;
                this.MarkDirty("ActualDensity");
            }
        }
        /// <summary>
        /// Not checked against Buttons or IsMultiSelect: with three buttons, assigning { 0, 2, 7 }
        /// stores all three indices as given, duplicates are kept, and null is accepted.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("selectedIndices")]
        public int[] SelectedIndices
        {
            get
            {
                return this._selectedIndices;
            }
            set
            {
                // Only assigning a whole new array reaches this setter; writing SelectedIndices[0]
                // = 1 goes through the getter and never calls MarkDirty.
                this._selectedIndices = value;
                this.MarkDirty("SelectedIndices");
            }
        }
        /// <summary>
        /// Has its own field and is not derived from ItemCornerRadius here: setting
        /// ItemCornerRadius to 4 leaves this at its previous value, which is 0 if it was never set.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("actualItemCornerRadius")]
        public double ActualItemCornerRadius
        {
            get
            {
                return this._actualItemCornerRadius;
            }
            set
            {
                // Any double is stored as given, including negative values, NaN and infinity.
                this._actualItemCornerRadius = value;
                this.MarkDirty("ActualItemCornerRadius");
            }
        }
        /// <summary>
        /// The metadata types this as Brush, but the setter stores the string exactly as given,
        /// with no parsing.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("actualItemBackgroundColor")]
        public string ActualItemBackgroundColor
        {
            get
            {
                return this._actualItemBackgroundColor;
            }
            set
            {
                this._actualItemBackgroundColor = value;
                this.MarkDirty("ActualItemBackgroundColor");
            }
        }
        /// <summary>
        /// Each disabled variant is a separate field; Disabled being true does not switch the group
        /// to these values anywhere in this class.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("actualItemDisabledBackgroundColor")]
        public string ActualItemDisabledBackgroundColor
        {
            get
            {
                return this._actualItemDisabledBackgroundColor;
            }
            set
            {
                this._actualItemDisabledBackgroundColor = value;
                this.MarkDirty("ActualItemDisabledBackgroundColor");
            }
        }
        [Infragistics.Portable.Runtime.ClientNameAttribute("actualItemTextColor")]
        public string ActualItemTextColor
        {
            get
            {
                return this._actualItemTextColor;
            }
            set
            {
                this._actualItemTextColor = value;
                this.MarkDirty("ActualItemTextColor");
            }
        }
        [Infragistics.Portable.Runtime.ClientNameAttribute("actualItemDisabledTextColor")]
        public string ActualItemDisabledTextColor
        {
            get
            {
                return this._actualItemDisabledTextColor;
            }
            set
            {
                this._actualItemDisabledTextColor = value;
                this.MarkDirty("ActualItemDisabledTextColor");
            }
        }
        /// <summary>
        /// Independent of ItemBorderColor, OutlinedItemBorderColor and FlatItemBorderColor; each of
        /// the four has its own field and its own MarkDirty name.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("actualItemBorderColor")]
        public string ActualItemBorderColor
        {
            get
            {
                return this._actualItemBorderColor;
            }
            set
            {
                this._actualItemBorderColor = value;
                this.MarkDirty("ActualItemBorderColor");
            }
        }
        [Infragistics.Portable.Runtime.ClientNameAttribute("actualItemDisabledBorderColor")]
        public string ActualItemDisabledBorderColor
        {
            get
            {
                return this._actualItemDisabledBorderColor;
            }
            set
            {
                this._actualItemDisabledBorderColor = value;
                this.MarkDirty("ActualItemDisabledBorderColor");
            }
        }
        /// <summary>
        /// The second of the two doubles in the Actual group; like the corner radius, it is typed
        /// Number:double in the metadata.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("actualItemBorderWidth")]
        public double ActualItemBorderWidth
        {
            get
            {
                return this._actualItemBorderWidth;
            }
            set
            {
                this._actualItemBorderWidth = value;
                this.MarkDirty("ActualItemBorderWidth");
            }
        }
        /// <summary>
        /// In the Actual group the selected colors come before the hover colors, while the other
        /// three groups list hover first; the order has no effect on behavior here.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("actualSelectedItemBackgroundColor")]
        public string ActualSelectedItemBackgroundColor
        {
            get
            {
                return this._actualSelectedItemBackgroundColor;
            }
            set
            {
                this._actualSelectedItemBackgroundColor = value;
                this.MarkDirty("ActualSelectedItemBackgroundColor");
            }
        }
        [Infragistics.Portable.Runtime.ClientNameAttribute("actualSelectedItemTextColor")]
        public string ActualSelectedItemTextColor
        {
            get
            {
                return this._actualSelectedItemTextColor;
            }
            set
            {
                this._actualSelectedItemTextColor = value;
                this.MarkDirty("ActualSelectedItemTextColor");
            }
        }
        /// <summary>
        /// Setting ItemHoverBackgroundColor does not change this property; the Actual and
        /// unprefixed hover values are kept in separate fields.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("actualItemHoverBackgroundColor")]
        public string ActualItemHoverBackgroundColor
        {
            get
            {
                return this._actualItemHoverBackgroundColor;
            }
            set
            {
                this._actualItemHoverBackgroundColor = value;
                this.MarkDirty("ActualItemHoverBackgroundColor");
            }
        }
        [Infragistics.Portable.Runtime.ClientNameAttribute("actualItemHoverTextColor")]
        public string ActualItemHoverTextColor
        {
            get
            {
                return this._actualItemHoverTextColor;
            }
            set
            {
                this._actualItemHoverTextColor = value;
                this.MarkDirty("ActualItemHoverTextColor");
            }
        }
        /// <summary>
        /// The last two Actual members combine selected and hover; the Outlined and Flat groups
        /// have matching pairs.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("actualSelectedItemHoverBackgroundColor")]
        public string ActualSelectedItemHoverBackgroundColor
        {
            get
            {
                return this._actualSelectedItemHoverBackgroundColor;
            }
            set
            {
                this._actualSelectedItemHoverBackgroundColor = value;
                this.MarkDirty("ActualSelectedItemHoverBackgroundColor");
            }
        }
        [Infragistics.Portable.Runtime.ClientNameAttribute("actualSelectedItemHoverTextColor")]
        public string ActualSelectedItemHoverTextColor
        {
            get
            {
                return this._actualSelectedItemHoverTextColor;
            }
            set
            {
                this._actualSelectedItemHoverTextColor = value;
                this.MarkDirty("ActualSelectedItemHoverTextColor");
            }
        }
        /// <summary>
        /// Starts the unprefixed group of fourteen members, the same set the Actual, Outlined and
        /// Flat groups carry. Assigning 4 here marks only "ItemCornerRadius" dirty and leaves the
        /// other three corner radii unchanged.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("itemCornerRadius")]
        public double ItemCornerRadius
        {
            get
            {
                return this._itemCornerRadius;
            }
            set
            {
                this._itemCornerRadius = value;
                this.MarkDirty("ItemCornerRadius");
            }
        }
        /// <summary>
        /// Typed Brush in the metadata and stored here as an unparsed string.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("itemBackgroundColor")]
        public string ItemBackgroundColor
        {
            get
            {
                return this._itemBackgroundColor;
            }
            set
            {
                this._itemBackgroundColor = value;
                this.MarkDirty("ItemBackgroundColor");
            }
        }
        [Infragistics.Portable.Runtime.ClientNameAttribute("itemDisabledBackgroundColor")]
        public string ItemDisabledBackgroundColor
        {
            get
            {
                return this._itemDisabledBackgroundColor;
            }
            set
            {
                this._itemDisabledBackgroundColor = value;
                this.MarkDirty("ItemDisabledBackgroundColor");
            }
        }
        [Infragistics.Portable.Runtime.ClientNameAttribute("itemTextColor")]
        public string ItemTextColor
        {
            get
            {
                return this._itemTextColor;
            }
            set
            {
                this._itemTextColor = value;
                this.MarkDirty("ItemTextColor");
            }
        }
        [Infragistics.Portable.Runtime.ClientNameAttribute("itemDisabledTextColor")]
        public string ItemDisabledTextColor
        {
            get
            {
                return this._itemDisabledTextColor;
            }
            set
            {
                this._itemDisabledTextColor = value;
                this.MarkDirty("ItemDisabledTextColor");
            }
        }
        /// <summary>
        /// Changing this does not touch OutlinedItemHoverBackgroundColor or
        /// FlatItemHoverBackgroundColor.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("itemHoverBackgroundColor")]
        public string ItemHoverBackgroundColor
        {
            get
            {
                return this._itemHoverBackgroundColor;
            }
            set
            {
                this._itemHoverBackgroundColor = value;
                this.MarkDirty("ItemHoverBackgroundColor");
            }
        }
        [Infragistics.Portable.Runtime.ClientNameAttribute("itemBorderColor")]
        public string ItemBorderColor
        {
            get
            {
                return this._itemBorderColor;
            }
            set
            {
                this._itemBorderColor = value;
                this.MarkDirty("ItemBorderColor");
            }
        }
        [Infragistics.Portable.Runtime.ClientNameAttribute("itemDisabledBorderColor")]
        public string ItemDisabledBorderColor
        {
            get
            {
                return this._itemDisabledBorderColor;
            }
            set
            {
                this._itemDisabledBorderColor = value;
                this.MarkDirty("ItemDisabledBorderColor");
            }
        }
        /// <summary>
        /// Stored as a double with no lower bound, so 0 and negative widths are kept as given.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("itemBorderWidth")]
        public double ItemBorderWidth
        {
            get
            {
                return this._itemBorderWidth;
            }
            set
            {
                this._itemBorderWidth = value;
                this.MarkDirty("ItemBorderWidth");
            }
        }
        [Infragistics.Portable.Runtime.ClientNameAttribute("itemHoverTextColor")]
        public string ItemHoverTextColor
        {
            get
            {
                return this._itemHoverTextColor;
            }
            set
            {
                this._itemHoverTextColor = value;
                this.MarkDirty("ItemHoverTextColor");
            }
        }
        /// <summary>
        /// Starts the four selected-item members of the unprefixed group; nothing here links them
        /// to SelectedIndices.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("selectedItemBackgroundColor")]
        public string SelectedItemBackgroundColor
        {
            get
            {
                return this._selectedItemBackgroundColor;
            }
            set
            {
                this._selectedItemBackgroundColor = value;
                this.MarkDirty("SelectedItemBackgroundColor");
            }
        }
        [Infragistics.Portable.Runtime.ClientNameAttribute("selectedItemTextColor")]
        public string SelectedItemTextColor
        {
            get
            {
                return this._selectedItemTextColor;
            }
            set
            {
                this._selectedItemTextColor = value;
                this.MarkDirty("SelectedItemTextColor");
            }
        }
        [Infragistics.Portable.Runtime.ClientNameAttribute("selectedItemHoverBackgroundColor")]
        public string SelectedItemHoverBackgroundColor
        {
            get
            {
                return this._selectedItemHoverBackgroundColor;
            }
            set
            {
                this._selectedItemHoverBackgroundColor = value;
                this.MarkDirty("SelectedItemHoverBackgroundColor");
            }
        }
        [Infragistics.Portable.Runtime.ClientNameAttribute("selectedItemHoverTextColor")]
        public string SelectedItemHoverTextColor
        {
            get
            {
                return this._selectedItemHoverTextColor;
            }
            set
            {
                this._selectedItemHoverTextColor = value;
                this.MarkDirty("SelectedItemHoverTextColor");
            }
        }
        /// <summary>
        /// Starts the Outlined group, another fourteen members named with an Outlined prefix.
        /// Nothing in this class reads DisplayType to choose between the Outlined, Flat or
        /// unprefixed values; they are stored side by side.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("outlinedItemCornerRadius")]
        public double OutlinedItemCornerRadius
        {
            get
            {
                return this._outlinedItemCornerRadius;
            }
            set
            {
                this._outlinedItemCornerRadius = value;
                this.MarkDirty("OutlinedItemCornerRadius");
            }
        }
        [Infragistics.Portable.Runtime.ClientNameAttribute("outlinedItemBackgroundColor")]
        public string OutlinedItemBackgroundColor
        {
            get
            {
                return this._outlinedItemBackgroundColor;
            }
            set
            {
                this._outlinedItemBackgroundColor = value;
                this.MarkDirty("OutlinedItemBackgroundColor");
            }
        }
        /// <summary>
        /// Like the other disabled colors, it is stored whatever Disabled is set to.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("outlinedItemDisabledBackgroundColor")]
        public string OutlinedItemDisabledBackgroundColor
        {
            get
            {
                return this._outlinedItemDisabledBackgroundColor;
            }
            set
            {
                this._outlinedItemDisabledBackgroundColor = value;
                this.MarkDirty("OutlinedItemDisabledBackgroundColor");
            }
        }
        [Infragistics.Portable.Runtime.ClientNameAttribute("outlinedItemTextColor")]
        public string OutlinedItemTextColor
        {
            get
            {
                return this._outlinedItemTextColor;
            }
            set
            {
                this._outlinedItemTextColor = value;
                this.MarkDirty("OutlinedItemTextColor");
            }
        }
        [Infragistics.Portable.Runtime.ClientNameAttribute("outlinedItemDisabledTextColor")]
        public string OutlinedItemDisabledTextColor
        {
            get
            {
                return this._outlinedItemDisabledTextColor;
            }
            set
            {
                this._outlinedItemDisabledTextColor = value;
                this.MarkDirty("OutlinedItemDisabledTextColor");
            }
        }
        [Infragistics.Portable.Runtime.ClientNameAttribute("outlinedItemHoverBackgroundColor")]
        public string OutlinedItemHoverBackgroundColor
        {
            get
            {
                return this._outlinedItemHoverBackgroundColor;
            }
            set
            {
                this._outlinedItemHoverBackgroundColor = value;
                this.MarkDirty("OutlinedItemHoverBackgroundColor");
            }
        }
        [Infragistics.Portable.Runtime.ClientNameAttribute("outlinedItemBorderColor")]
        public string OutlinedItemBorderColor
        {
            get
            {
                return this._outlinedItemBorderColor;
            }
            set
            {
                this._outlinedItemBorderColor = value;
                this.MarkDirty("OutlinedItemBorderColor");
            }
        }
        [Infragistics.Portable.Runtime.ClientNameAttribute("outlinedItemDisabledBorderColor")]
        public string OutlinedItemDisabledBorderColor
        {
            get
            {
                return this._outlinedItemDisabledBorderColor;
            }
            set
            {
                this._outlinedItemDisabledBorderColor = value;
                this.MarkDirty("OutlinedItemDisabledBorderColor");
            }
        }
        /// <summary>
        /// Independent of ItemBorderWidth; setting both to different numbers keeps both.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("outlinedItemBorderWidth")]
        public double OutlinedItemBorderWidth
        {
            get
            {
                return this._outlinedItemBorderWidth;
            }
            set
            {
                this._outlinedItemBorderWidth = value;
                this.MarkDirty("OutlinedItemBorderWidth");
            }
        }
        [Infragistics.Portable.Runtime.ClientNameAttribute("outlinedItemHoverTextColor")]
        public string OutlinedItemHoverTextColor
        {
            get
            {
                return this._outlinedItemHoverTextColor;
            }
            set
            {
                this._outlinedItemHoverTextColor = value;
                this.MarkDirty("OutlinedItemHoverTextColor");
            }
        }
        /// <summary>
        /// The Outlined selected members mirror SelectedItemBackgroundColor and the three after it.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("outlinedSelectedItemBackgroundColor")]
        public string OutlinedSelectedItemBackgroundColor
        {
            get
            {
                return this._outlinedSelectedItemBackgroundColor;
            }
            set
            {
                this._outlinedSelectedItemBackgroundColor = value;
                this.MarkDirty("OutlinedSelectedItemBackgroundColor");
            }
        }
        [Infragistics.Portable.Runtime.ClientNameAttribute("outlinedSelectedItemTextColor")]
        public string OutlinedSelectedItemTextColor
        {
            get
            {
                return this._outlinedSelectedItemTextColor;
            }
            set
            {
                this._outlinedSelectedItemTextColor = value;
                this.MarkDirty("OutlinedSelectedItemTextColor");
            }
        }
        [Infragistics.Portable.Runtime.ClientNameAttribute("outlinedSelectedItemHoverBackgroundColor")]
        public string OutlinedSelectedItemHoverBackgroundColor
        {
            get
            {
                return this._outlinedSelectedItemHoverBackgroundColor;
            }
            set
            {
                this._outlinedSelectedItemHoverBackgroundColor = value;
                this.MarkDirty("OutlinedSelectedItemHoverBackgroundColor");
            }
        }
        [Infragistics.Portable.Runtime.ClientNameAttribute("outlinedSelectedItemHoverTextColor")]
        public string OutlinedSelectedItemHoverTextColor
        {
            get
            {
                return this._outlinedSelectedItemHoverTextColor;
            }
            set
            {
                this._outlinedSelectedItemHoverTextColor = value;
                this.MarkDirty("OutlinedSelectedItemHoverTextColor");
            }
        }
        /// <summary>
        /// Starts the Flat group of fourteen members, stored separately from the Outlined group
        /// even when DisplayType is "Flat".
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("flatItemCornerRadius")]
        public double FlatItemCornerRadius
        {
            get
            {
                return this._flatItemCornerRadius;
            }
            set
            {
                this._flatItemCornerRadius = value;
                this.MarkDirty("FlatItemCornerRadius");
            }
        }
        [Infragistics.Portable.Runtime.ClientNameAttribute("flatItemBackgroundColor")]
        public string FlatItemBackgroundColor
        {
            get
            {
                return this._flatItemBackgroundColor;
            }
            set
            {
                this._flatItemBackgroundColor = value;
                this.MarkDirty("FlatItemBackgroundColor");
            }
        }
        [Infragistics.Portable.Runtime.ClientNameAttribute("flatItemDisabledBackgroundColor")]
        public string FlatItemDisabledBackgroundColor
        {
            get
            {
                return this._flatItemDisabledBackgroundColor;
            }
            set
            {
                this._flatItemDisabledBackgroundColor = value;
                this.MarkDirty("FlatItemDisabledBackgroundColor");
            }
        }
        [Infragistics.Portable.Runtime.ClientNameAttribute("flatItemTextColor")]
        public string FlatItemTextColor
        {
            get
            {
                return this._flatItemTextColor;
            }
            set
            {
                this._flatItemTextColor = value;
                this.MarkDirty("FlatItemTextColor");
            }
        }
        [Infragistics.Portable.Runtime.ClientNameAttribute("flatItemDisabledTextColor")]
        public string FlatItemDisabledTextColor
        {
            get
            {
                return this._flatItemDisabledTextColor;
            }
            set
            {
                this._flatItemDisabledTextColor = value;
                this.MarkDirty("FlatItemDisabledTextColor");
            }
        }
        [Infragistics.Portable.Runtime.ClientNameAttribute("flatItemHoverBackgroundColor")]
        public string FlatItemHoverBackgroundColor
        {
            get
            {
                return this._flatItemHoverBackgroundColor;
            }
            set
            {
                this._flatItemHoverBackgroundColor = value;
                this.MarkDirty("FlatItemHoverBackgroundColor");
            }
        }
        /// <summary>
        /// One of four separate border colors for normal items, one per group.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("flatItemBorderColor")]
        public string FlatItemBorderColor
        {
            get
            {
                return this._flatItemBorderColor;
            }
            set
            {
                this._flatItemBorderColor = value;
                this.MarkDirty("FlatItemBorderColor");
            }
        }
        [Infragistics.Portable.Runtime.ClientNameAttribute("flatItemDisabledBorderColor")]
        public string FlatItemDisabledBorderColor
        {
            get
            {
                return this._flatItemDisabledBorderColor;
            }
            set
            {
                this._flatItemDisabledBorderColor = value;
                this.MarkDirty("FlatItemDisabledBorderColor");
            }
        }
        /// <summary>
        /// Number:double in the metadata, like every other corner radius and border width.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("flatItemBorderWidth")]
        public double FlatItemBorderWidth
        {
            get
            {
                return this._flatItemBorderWidth;
            }
            set
            {
                this._flatItemBorderWidth = value;
                this.MarkDirty("FlatItemBorderWidth");
            }
        }
        [Infragistics.Portable.Runtime.ClientNameAttribute("flatItemHoverTextColor")]
        public string FlatItemHoverTextColor
        {
            get
            {
                return this._flatItemHoverTextColor;
            }
            set
            {
                this._flatItemHoverTextColor = value;
                this.MarkDirty("FlatItemHoverTextColor");
            }
        }
        /// <summary>
        /// The Flat selected members complete the group; the last of them is
        /// FlatSelectedItemHoverTextColor.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("flatSelectedItemBackgroundColor")]
        public string FlatSelectedItemBackgroundColor
        {
            get
            {
                return this._flatSelectedItemBackgroundColor;
            }
            set
            {
                this._flatSelectedItemBackgroundColor = value;
                this.MarkDirty("FlatSelectedItemBackgroundColor");
            }
        }
        [Infragistics.Portable.Runtime.ClientNameAttribute("flatSelectedItemTextColor")]
        public string FlatSelectedItemTextColor
        {
            get
            {
                return this._flatSelectedItemTextColor;
            }
            set
            {
                this._flatSelectedItemTextColor = value;
                this.MarkDirty("FlatSelectedItemTextColor");
            }
        }
        [Infragistics.Portable.Runtime.ClientNameAttribute("flatSelectedItemHoverBackgroundColor")]
        public string FlatSelectedItemHoverBackgroundColor
        {
            get
            {
                return this._flatSelectedItemHoverBackgroundColor;
            }
            set
            {
                this._flatSelectedItemHoverBackgroundColor = value;
                this.MarkDirty("FlatSelectedItemHoverBackgroundColor");
            }
        }
        [Infragistics.Portable.Runtime.ClientNameAttribute("flatSelectedItemHoverTextColor")]
        public string FlatSelectedItemHoverTextColor
        {
            get
            {
                return this._flatSelectedItemHoverTextColor;
            }
            set
            {
                this._flatSelectedItemHoverTextColor = value;
                this.MarkDirty("FlatSelectedItemHoverTextColor");
            }
        }
        /// <summary>
        /// The metadata names for this value are Horizontal and Vertical; any other string, or
        /// null, is stored unchanged.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("orientation")]
        public string Orientation
        {
            get
            {
                return this._orientation;
            }
            set
            {
                this._orientation = value;
                this.MarkDirty("Orientation");
            }
        }
        /// <summary>
        /// Typed String in the metadata; nothing here enforces uniqueness or a non-empty value.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("id")]
        public string Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
                this.MarkDirty("Id");
            }
        }
        /// <summary>
        /// Its metadata entry carries the prefix (w:IsDisabled,xam:IsDisabled,wf:IsDisabled) ahead
        /// of Boolean. Setting it changes only this flag and does not alter Buttons or
        /// SelectedIndices.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("disabled")]
        public bool Disabled
        {
            get
            {
                return this._disabled;
            }
            set
            {
                this._disabled = value;
                this.MarkDirty("Disabled");
            }
        }
        /// <summary>
        /// Setting this to false does not trim SelectedIndices, so a stored { 0, 2 } stays two
        /// entries long.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("isMultiSelect")]
        public bool IsMultiSelect
        {
            get
            {
                return this._isMultiSelect;
            }
            set
            {
                this._isMultiSelect = value;
                this.MarkDirty("IsMultiSelect");
            }
        }
        /// <summary>
        /// Replacing the array marks "Buttons" dirty, but changing or swapping an element inside
        /// the same array does not. Null is accepted and no element is checked.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("buttons")]
        public Infragistics.Win.Description.ButtonDescription[] Buttons
        {
            get
            {
                return this._buttons;
            }
            set
            {
                // The caller keeps its reference to the same array after this assignment.
                this._buttons = value;
                this.MarkDirty("Buttons");
            }
        }
        /// <summary>
        /// An EventRef value representing a JavaScript delegate function that will be called back when the selection is changed.
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute]
        [Infragistics.Portable.Runtime.ClientNameAttribute("selectionChangedRef")]
        public string SelectionChangedRef
        {
            // Reads _selectionChanged. It is the only property in this class with
            // NativePropertyAttribute, and its metadata entry is EventRef::selectionChanged.
            get
            {
                return this._selectionChanged;
            }
            set
            {
                // MarkDirty receives the property name "SelectionChangedRef", not the field name
                // or the client name.
                this._selectionChanged = value;
                this.MarkDirty("SelectionChangedRef");
            }
        }
    }
}

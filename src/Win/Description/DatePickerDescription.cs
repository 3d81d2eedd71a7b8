/*
 * Describes a date picker as a flat set of settable properties and registers how that description
 * is built and typed. DatePickerDescription keeps each value in a private field. Every setter
 * passes the property's own name to the inherited MarkDirty. DatePickerDescriptionMetadata builds
 * one static dictionary that maps property names to type strings. Its Register gives a context a
 * factory for new descriptions and that dictionary, both under the key "DatePicker".
 * DatePickerDescriptionModule registers the calendar, button, icon and input group modules before
 * the date picker metadata, all against the same context.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    #region Description Class

    /// <summary>
    /// Carries the date picker's settings as plain values. No setter validates or compares, so any
    /// value is stored and MarkDirty is called even when the new value equals the old one.
    /// </summary>
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    [Infragistics.Portable.Runtime.DontHideAttribute]
    public class DatePickerDescription : global::Infragistics.Win.Description.Description
    {
        /// <summary>
        /// Value, Today, MinDate and MaxDate are non-nullable DateTime fields, so before any set
        /// they hold default(DateTime), which is DateTime.MinValue, rather than an empty date.
        /// </summary>
        private System.DateTime _value;
        private System.DateTime _today;
        private string _label;
        private string _labelTextColor;
        private string _labelFontFamily;
        /// <summary>
        /// Both double font sizes start at 0, and every string field starts at null until its
        /// setter runs.
        /// </summary>
        private double _labelFontSize;
        private string _labelFontStyle;
        private string _labelFontWeight;
        private string _placeholder;
        private System.DateTime _minDate;
        private System.DateTime _maxDate;
        private string _density;
        private string _baseTheme;
        private string _textFontFamily;
        private double _textFontSize;
        private string _textFontStyle;
        private string _textFontWeight;
        private string _textColor;
        private string _iconColor;
        /// <summary>
        /// The bool fields start false, which agrees with the "Defaults to false" notes on their
        /// properties.
        /// </summary>
        private bool _showClearButton;
        private bool _showTodayButton;
        private bool _allowTextInput;
        private bool _openOnFocus;
        private string _firstDayOfWeek;
        private string _firstWeekOfYear;
        private bool _showWeekNumbers;
        private string _dateFormat;
        private string _formatString;
        private bool _isDisabled;
        /// <summary>
        /// The six event fields hold plain strings for the matching Ref properties. _ValueChange is
        /// the backing field of ValueChangeRef.
        /// </summary>
        private string _selectedValueChanged;
        private string _gotFocus;
        private string _lostFocus;
        private string _keyDown;
        private string _changing;
        private string _ValueChange;

        /// <summary>
        /// Returns the same "DatePicker" literal that DatePickerDescriptionMetadata.Register uses
        /// as the key for both the factory and the metadata.
        /// </summary>
        public virtual string Type { get { return "DatePicker"; } }
        /// <summary>
        /// The constructor sets nothing, so no setter runs during construction and this class makes
        /// no MarkDirty call there.
        /// </summary>
        public DatePickerDescription() { }
        /// <summary>
        /// Specifies the selected value.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("value")]
        public System.DateTime Value
        {
            get
            {
                return this._value;
            }
            // Any DateTime is stored. Nothing here keeps Value between MinDate and MaxDate, so
            // this object records that range but does not enforce it.
            set
            {
                // The field is assigned before MarkDirty, so anything MarkDirty reads from this
                // object already sees the new value.
                this._value = value;
                // MarkDirty gets the C# property name "Value", not the client name "value" from
                // ClientNameAttribute. The same name is the key FillMetadata uses for this
                // property.
                this.MarkDirty("Value");
            }
        }

        /// <summary>
        /// Specifies which date is "today".
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("today")]
        public System.DateTime Today
        {
            get
            {
                return this._today;
            }
            set
            {
                // Today is only what the caller sets; no code here reads the system clock, so it
                // stays DateTime.MinValue until assigned.
                this._today = value;
                this.MarkDirty("Today");
            }
        }

        /// <summary>
        /// Gets or sets the label of the date picker.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("label")]
        public string Label
        {
            get
            {
                return this._label;
            }
            set
            {
                this._label = value;
                this.MarkDirty("Label");
            }
        }

        /// <summary>
        /// Specifies the text color for the label.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("labelTextColor")]
        public string LabelTextColor
        {
            get
            {
                return this._labelTextColor;
            }
            set
            {
                // The colour is held as a string even though FillMetadata types it as Brush, so no
                // parsing or checking happens on set.
                this._labelTextColor = value;
                this.MarkDirty("LabelTextColor");
            }
        }

        /// <summary>
        /// Specifies the font family of the label text.
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute]
        [Infragistics.Portable.Runtime.ClientNameAttribute("labelFontFamily")]
        public string LabelFontFamily
        {
            get
            {
                return this._labelFontFamily;
            }
            set
            {
                this._labelFontFamily = value;
                this.MarkDirty("LabelFontFamily");
            }
        }

        /// <summary>
        /// Specifies the font size of the label text.
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute]
        [Infragistics.Portable.Runtime.ClientNameAttribute("labelFontSize")]
        public double LabelFontSize
        {
            get
            {
                return this._labelFontSize;
            }
            set
            {
                // Any double is accepted, including 0, negatives and NaN; FillMetadata records it
                // as Number:double.
                this._labelFontSize = value;
                this.MarkDirty("LabelFontSize");
            }
        }

        /// <summary>
        /// Specifies the font style of the label text.
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute]
        [Infragistics.Portable.Runtime.ClientNameAttribute("labelFontStyle")]
        public string LabelFontStyle
        {
            get
            {
                return this._labelFontStyle;
            }
            set
            {
                this._labelFontStyle = value;
                this.MarkDirty("LabelFontStyle");
            }
        }

        /// <summary>
        /// Specifies the font weight of the label text.
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute]
        [Infragistics.Portable.Runtime.ClientNameAttribute("labelFontWeight")]
        public string LabelFontWeight
        {
            get
            {
                return this._labelFontWeight;
            }
            set
            {
                this._labelFontWeight = value;
                this.MarkDirty("LabelFontWeight");
            }
        }

        /// <summary>
        /// Specifies the placeholder displayed when the date picker is empty.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("placeholder")]
        public string Placeholder
        {
            get
            {
                return this._placeholder;
            }
            set
            {
                this._placeholder = value;
                this.MarkDirty("Placeholder");
            }
        }

        /// <summary>
        /// Specifies the minimum date that can be selected.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("minDate")]
        public System.DateTime MinDate
        {
            get
            {
                return this._minDate;
            }
            set
            {
                // MinDate and MaxDate have separate setters, and nothing requires MinDate to fall
                // on or before MaxDate.
                this._minDate = value;
                this.MarkDirty("MinDate");
            }
        }

        /// <summary>
        /// Specifies the maximum date that can be selected.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("maxDate")]
        public System.DateTime MaxDate
        {
            get
            {
                return this._maxDate;
            }
            set
            {
                this._maxDate = value;
                this.MarkDirty("MaxDate");
            }
        }

        /// <summary>
        /// Get or set the density of the control.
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
                // Density is stored as free text. The allowed names Auto, Comfortable, Cosy and
                // Compact appear only in the Density@names metadata entry and are not checked
                // here.
                this._density = value;
                this.MarkDirty("Density");
            }
        }

        /// <summary>
        /// Sets the theme of the component.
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
                // The same applies to BaseTheme: the setter accepts any string, and the permitted
                // theme names live only in BaseTheme@names.
                this._baseTheme = value;
                this.MarkDirty("BaseTheme");
            }
        }

        /// <summary>
        /// Specifies the font family of the main text.
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute]
        [Infragistics.Portable.Runtime.ClientNameAttribute("textFontFamily")]
        public string TextFontFamily
        {
            get
            {
                return this._textFontFamily;
            }
            set
            {
                // TextFontFamily, TextFontSize, TextFontStyle and TextFontWeight each have their
                // own field and dirty name, so setting one leaves the others unchanged.
                this._textFontFamily = value;
                this.MarkDirty("TextFontFamily");
            }
        }

        /// <summary>
        /// Specifies the font size of the main text.
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute]
        [Infragistics.Portable.Runtime.ClientNameAttribute("textFontSize")]
        public double TextFontSize
        {
            get
            {
                return this._textFontSize;
            }
            set
            {
                this._textFontSize = value;
                this.MarkDirty("TextFontSize");
            }
        }

        /// <summary>
        /// Specifies the font style of the main text.
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute]
        [Infragistics.Portable.Runtime.ClientNameAttribute("textFontStyle")]
        public string TextFontStyle
        {
            get
            {
                return this._textFontStyle;
            }
            set
            {
                this._textFontStyle = value;
                this.MarkDirty("TextFontStyle");
            }
        }

        /// <summary>
        /// Specifies the font weight of the main text.
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute]
        [Infragistics.Portable.Runtime.ClientNameAttribute("textFontWeight")]
        public string TextFontWeight
        {
            get
            {
                return this._textFontWeight;
            }
            set
            {
                this._textFontWeight = value;
                this.MarkDirty("TextFontWeight");
            }
        }

        /// <summary>
        /// Specifies the text color.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("textColor")]
        public string TextColor
        {
            get
            {
                return this._textColor;
            }
            set
            {
                // TextColor and IconColor are strings here but typed Brush in the metadata, just
                // like LabelTextColor.
                this._textColor = value;
                this.MarkDirty("TextColor");
            }
        }

        /// <summary>
        /// Specifies the toggle icons' color.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("iconColor")]
        public string IconColor
        {
            get
            {
                return this._iconColor;
            }
            set
            {
                this._iconColor = value;
                this.MarkDirty("IconColor");
            }
        }

        /// <summary>
        /// Specifies whether to show a button that clears the current value. Defaults to false.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("showClearButton")]
        public bool ShowClearButton
        {
            get
            {
                return this._showClearButton;
            }
            set
            {
                this._showClearButton = value;
                this.MarkDirty("ShowClearButton");
            }
        }

        /// <summary>
        /// Specifies whether the calendar should display a button for setting today's date. Defaults to false.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("showTodayButton")]
        public bool ShowTodayButton
        {
            get
            {
                return this._showTodayButton;
            }
            set
            {
                this._showTodayButton = value;
                this.MarkDirty("ShowTodayButton");
            }
        }

        /// <summary>
        /// Enables/Disables the date picker text input. Defaults to false.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("allowTextInput")]
        public bool AllowTextInput
        {
            get
            {
                return this._allowTextInput;
            }
            set
            {
                this._allowTextInput = value;
                this.MarkDirty("AllowTextInput");
            }
        }

        /// <summary>
        /// Whether the date picker should open when focused. Defaults to false.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("openOnFocus")]
        public bool OpenOnFocus
        {
            get
            {
                return this._openOnFocus;
            }
            set
            {
                this._openOnFocus = value;
                this.MarkDirty("OpenOnFocus");
            }
        }

        /// <summary>
        /// Specifies which day is considered to be the first day of the week when perfoming week calculations.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("firstDayOfWeek")]
        public string FirstDayOfWeek
        {
            get
            {
                return this._firstDayOfWeek;
            }
            set
            {
                // Kept as a string rather than System.DayOfWeek; FillMetadata maps it to the
                // exported type DayOfWeek with the names Sunday through Saturday.
                this._firstDayOfWeek = value;
                this.MarkDirty("FirstDayOfWeek");
            }
        }

        /// <summary>
        /// Specifies how to determine the first calendar week of a year.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("firstWeekOfYear")]
        public string FirstWeekOfYear
        {
            get
            {
                return this._firstWeekOfYear;
            }
            set
            {
                // Also free text; the metadata lists FirstDay, FirstFullWeek and FirstFourDayWeek
                // as its names.
                this._firstWeekOfYear = value;
                this.MarkDirty("FirstWeekOfYear");
            }
        }

        /// <summary>
        /// Specifies whether to show the week numbers on the calendar. Defaults to false.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("showWeekNumbers")]
        public bool ShowWeekNumbers
        {
            get
            {
                return this._showWeekNumbers;
            }
            set
            {
                this._showWeekNumbers = value;
                this.MarkDirty("ShowWeekNumbers");
            }
        }

        /// <summary>
        /// Specifies a predefined format of the date to be displayed in the input when it is not in edit mode.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("dateFormat")]
        public string DateFormat
        {
            get
            {
                return this._dateFormat;
            }
            set
            {
                // DateFormat takes a named format, DateShort or DateLong in the metadata, while
                // FormatString is free text. Both are stored side by side, and neither setter
                // clears the other.
                this._dateFormat = value;
                this.MarkDirty("DateFormat");
            }
        }

        /// <summary>
        /// Specifies the format string used to compose the text displayed in the input before and after edit mode.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("formatString")]
        public string FormatString
        {
            get
            {
                return this._formatString;
            }
            set
            {
                this._formatString = value;
                this.MarkDirty("FormatString");
            }
        }

        /// <summary>
        /// If set to true, the calendar will not be interactive. Defaults to false.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("isDisabled")]
        public bool IsDisabled
        {
            get
            {
                return this._isDisabled;
            }
            set
            {
                this._isDisabled = value;
                this.MarkDirty("IsDisabled");
            }
        }

        /// <summary>
        /// Emitted after the date picker value changes, after user interaction only.
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute]
        [Infragistics.Portable.Runtime.ClientNameAttribute("selectedValueChangedRef")]
        public string SelectedValueChangedRef
        {
            get
            {
                return this._selectedValueChanged;
            }
            set
            {
                // The value goes into _selectedValueChanged. The metadata types this property as
                // EventRef::selectedValueChanged, so the event name after the double colon is the
                // client name without its Ref suffix.
                this._selectedValueChanged = value;
                this.MarkDirty("SelectedValueChangedRef");
            }
        }

        /// <summary>
        /// Emitted when the component gets focused.
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute]
        [Infragistics.Portable.Runtime.ClientNameAttribute("gotFocusRef")]
        public string GotFocusRef
        {
            get
            {
                return this._gotFocus;
            }
            set
            {
                // Like the other Ref properties, this one stores whatever string it is given, null
                // included, and marks itself dirty under its property name.
                this._gotFocus = value;
                this.MarkDirty("GotFocusRef");
            }
        }

        /// <summary>
        /// Emitted when the component loses focus.
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute]
        [Infragistics.Portable.Runtime.ClientNameAttribute("lostFocusRef")]
        public string LostFocusRef
        {
            get
            {
                return this._lostFocus;
            }
            set
            {
                this._lostFocus = value;
                this.MarkDirty("LostFocusRef");
            }
        }

        /// <summary>
        /// Emitted when the component gets a key down.
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute]
        [Infragistics.Portable.Runtime.ClientNameAttribute("keyDownRef")]
        public string KeyDownRef
        {
            get
            {
                return this._keyDown;
            }
            set
            {
                this._keyDown = value;
                this.MarkDirty("KeyDownRef");
            }
        }

        /// <summary>
        /// Emitted when an invalid date is entered during text editing, or during change event.
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute]
        [Infragistics.Portable.Runtime.ClientNameAttribute("changingRef")]
        public string ChangingRef
        {
            get
            {
                return this._changing;
            }
            set
            {
                this._changing = value;
                this.MarkDirty("ChangingRef");
            }
        }

        /// <summary>
        /// Fired when a editing or non-editing part of the DatePicker is modified, user initiated.
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute]
        [Infragistics.Portable.Runtime.ClientNameAttribute("valueChangeRef")]
        public string ValueChangeRef
        {
            get
            {
                return this._ValueChange;
            }
            set
            {
                // Although the backing field is _ValueChange, the name passed to MarkDirty is
                // still the property name ValueChangeRef.
                this._ValueChange = value;
                this.MarkDirty("ValueChangeRef");
            }
        }
    }
    #endregion

    /// <summary>
    /// Holds one dictionary that is shared by every context this class is registered with, mapping
    /// each DatePickerDescription property name to a type string.
    /// </summary>
    public class DatePickerDescriptionMetadata
    {
        /// <summary>
        /// Stays null until the first EnsureMetadata call. After that the same instance is reused
        /// and handed to every context, so nothing in it can vary by context.
        /// </summary>
        private static global::System.Collections.Generic.Dictionary<string, string> _metadata;

        /// <summary>
        /// Builds the dictionary on first use. Then, once per context as HasMetadata reports it, it
        /// marks the dictionary seen and registers five event-argument metadata types.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // The null test means the dictionary is built only once; later calls reuse it for any
            // context.
            if (DatePickerDescriptionMetadata._metadata == null)
            {
                DatePickerDescriptionMetadata._metadata = new global::System.Collections.Generic.Dictionary<string, string>();
                DatePickerDescriptionMetadata.FillMetadata(DatePickerDescriptionMetadata._metadata);
            }

            // A context that already has this dictionary returns here, which skips MarkSeen and
            // the event-argument registrations. Register still goes on to add the factory and
            // metadata after this return.
            if (context.HasMetadata(DatePickerDescriptionMetadata._metadata))
                return;

            // MarkSeen runs before the nested registrations, so those five calls happen only on a
            // pass where HasMetadata was false.
            context.MarkSeen(DatePickerDescriptionMetadata._metadata);

            SelectedValueChangedEventArgsDescriptionMetadata.Register(context);
            GotFocusEventArgsDescriptionMetadata.Register(context);
            LostFocusEventArgsDescriptionMetadata.Register(context);
            KeyEventArgsDescriptionMetadata.Register(context);
            InputChangeEventArgsDescriptionMetadata.Register(context);
        }

        /// <summary>
        /// Writes through the dictionary indexer, so a key already present is overwritten rather
        /// than causing an exception. Because the method is internal, code in the same assembly can
        /// call it on any dictionary.
        /// </summary>
        internal static void FillMetadata(global::System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // Keys are C# property names, matching the names passed to MarkDirty. Values name a
            // type such as Date, String, Brush or Boolean.
            metadata["Value"] = "Date";
            metadata["Today"] = "Date";
            metadata["Label"] = "String";
            metadata["LabelTextColor"] = "Brush";
            // The parenthesised prefix holds comma-separated entries, each a tag, a colon, a
            // target name and an optional slash plus transform. Here web maps LabelFontFamily onto
            // labelTextStyle through FontFamilyTransform, while xam and wf keep the property name
            // with no transform. The base type follows the closing parenthesis.
            metadata["LabelFontFamily"] = "(w:LabelFontFamily/FontFamilyTransform,xam:LabelFontFamily,wf:LabelFontFamily,web:labelTextStyle/FontFamilyTransform)String";
            // Number:double pairs the base type Number with the subtype double; the font sizes are
            // the only numeric entries in this dictionary.
            metadata["LabelFontSize"] = "(w:LabelFontSize,xam:LabelFontSize,wf:LabelFontSize,web:labelTextStyle/FontSizeTransform)Number:double";
            metadata["LabelFontStyle"] = "(w:LabelFontStyle/FontStyleTransform,xam:LabelFontFamily/FontStyleTransform,wf:LabelFontFamily/FontStyleTransform,web:labelTextStyle/FontStyleTransform)String";
            metadata["LabelFontWeight"] = "(w:LabelFontWeight/FontWeightTransform,xam:LabelFontFamily/FontWeightTransform,wf:LabelFontFamily/FontWeightTransform,web:labelTextStyle/FontWeightTransform)String";
            metadata["Placeholder"] = "String";
            metadata["MinDate"] = "Date";
            metadata["MaxDate"] = "Date";
            // ExportedType:string:ControlDisplayDensity marks a string-valued property exported as
            // ControlDisplayDensity. The companion key ending in @names lists its allowed names,
            // separated by semicolons.
            metadata["Density"] = "ExportedType:string:ControlDisplayDensity";
            metadata["Density@names"] = "Auto;Comfortable;Cosy;Compact";
            metadata["BaseTheme"] = "ExportedType:string:BaseControlTheme";
            metadata["BaseTheme@names"] = "Default;DenaliLight;MaterialLight;SlingshotLight;SlingshotDark;RevealLight;RevealDark";
            metadata["TextFontFamily"] = "(w:TextFontFamily/FontFamilyTransform,xam:TextFontFamily,wf:TextFontFamily,web:textStyle/FontFamilyTransform)String";
            metadata["TextFontSize"] = "(w:TextFontSize,xam:TextFontSize,wf:TextFontSize,web:textStyle/FontSizeTransform)Number:double";
            metadata["TextFontStyle"] = "(w:TextFontStyle/FontStyleTransform,xam:TextFontFamily/FontStyleTransform,wf:TextFontFamily/FontStyleTransform,web:textStyle/FontStyleTransform)String";
            metadata["TextFontWeight"] = "(w:TextFontWeight/FontWeightTransform,xam:TextFontFamily/FontWeightTransform,wf:TextFontFamily/FontWeightTransform,web:textStyle/FontWeightTransform)String";
            metadata["TextColor"] = "Brush";
            metadata["IconColor"] = "Brush";
            metadata["ShowClearButton"] = "Boolean";
            metadata["ShowTodayButton"] = "Boolean";
            metadata["AllowTextInput"] = "Boolean";
            metadata["OpenOnFocus"] = "Boolean";
            metadata["FirstDayOfWeek"] = "ExportedType:string:DayOfWeek";
            metadata["FirstDayOfWeek@names"] = "Sunday;Monday;Tuesday;Wednesday;Thursday;Friday;Saturday";
            metadata["FirstWeekOfYear"] = "ExportedType:string:FirstWeek";
            metadata["FirstWeekOfYear@names"] = "FirstDay;FirstFullWeek;FirstFourDayWeek";
            metadata["ShowWeekNumbers"] = "Boolean";
            metadata["DateFormat"] = "ExportedType:string:DateFormats";
            metadata["DateFormat@names"] = "DateShort;DateLong";
            metadata["FormatString"] = "String";
            metadata["IsDisabled"] = "Boolean";
            // EventRef entries leave the middle section empty, and the text after the second colon
            // is the event's client name.
            metadata["SelectedValueChangedRef"] = "EventRef::selectedValueChanged";
            metadata["GotFocusRef"] = "EventRef::gotFocus";
            metadata["LostFocusRef"] = "EventRef::lostFocus";
            metadata["KeyDownRef"] = "EventRef::keyDown";
            metadata["ChangingRef"] = "EventRef::changing";
            metadata["ValueChangeRef"] = "EventRef::valueChange";
        }

        /// <summary>
        /// EnsureMetadata runs first because it creates _metadata; on a first call,
        /// context.Register would otherwise receive null. The factory and the metadata are both
        /// keyed "DatePicker", the value of DatePickerDescription.Type.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            DatePickerDescriptionMetadata.EnsureMetadata(context);

            // The lambda builds a new DatePickerDescription each time it is invoked, so no
            // instance is shared between the descriptions it creates.
            context.RegisterDescriptionConstructor("DatePicker", ()=> { return new DatePickerDescription(); });
            context.Register("DatePicker", _metadata);
        }

    }

    /// <summary>
    /// Registers the date picker together with the modules it depends on, in a fixed order, against
    /// one context.
    /// </summary>
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class DatePickerDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            // The calendar, button, icon and input group modules are registered before the date
            // picker metadata. Calling this method again reruns all five registrations, and the
            // date picker's EnsureMetadata then stops early at its HasMetadata check.
            Infragistics.Win.Description.CalendarDescriptionModule.Register(context);
            Infragistics.Win.Description.ButtonDescriptionModule.Register(context);
            Infragistics.Win.Description.IconDescriptionModule.Register(context);
            Infragistics.Win.Description.InputGroupDescriptionModule.Register(context);
            Infragistics.Win.Description.DatePickerDescriptionMetadata.Register(context);
        }
    }
}

/*
 * Describes a calendar control as a plain bag of settings: dates, display density, theme, colours,
 * font, week layout and two event references. Every setter stores the value and then calls
 * MarkDirty with the C# property name, so the base Description can tell which settings were
 * assigned, while the ClientName attribute gives the camelCase name used on the client side.
 * CalendarDescriptionMetadata registers a factory for this class under "Calendar" and a table that
 * types each property by the same C# name.
 */
using Infragistics.Portable.Runtime;
using System;

namespace Infragistics.Win.Description
{
    [DontHide]
    [DontObfuscate]
    public class CalendarDescription : Description
    {
        /// <summary>
        /// The four dates start as default(DateTime), that is DateTime.MinValue, until assigned; no
        /// ordering between MinDate, MaxDate and Value is enforced here, so callers must keep it
        /// themselves.
        /// </summary>
        private System.DateTime _value;
        private System.DateTime _today;
        private System.DateTime _minDate;
        private System.DateTime _maxDate;
        /// <summary>
        /// Density, BaseTheme, FirstDayOfWeek and FirstWeekOfYear are stored as strings; the
        /// metadata lists their allowed names, for example Density takes Auto, Comfortable, Cosy or
        /// Compact.
        /// </summary>
        private string _density;
        private string _baseTheme;
        /// <summary>
        /// Colour settings are strings typed as Brush in the metadata and stay null until assigned.
        /// </summary>
        private string _backgroundColor;
        private string _selectedDateBackgroundColor;
        private string _selectedFocusDateBackgroundColor;
        private string _focusDateBackgroundColor;
        private string _hoverBackgroundColor;
        private string _textColor;
        private string _selectedDateTextColor;
        private string _focusDateTextColor;
        private string _currentDateTextColor;
        private string _currentDateBorderColor;
        private bool _showTodayButton;
        private string _fontFamily;
        /// <summary>
        /// Zero until assigned, as double fields default to 0.
        /// </summary>
        private double _fontSize;
        private string _fontStyle;
        private string _fontWeight;
        private string _firstDayOfWeek;
        private string _firstWeekOfYear;
        private bool _showWeekNumbers;
        /// <summary>
        /// Backs SelectedValueChangedRef, and _ValueChange backs ValueChangeRef; both are typed
        /// EventRef in the metadata.
        /// </summary>
        private string _selectedValueChanged;
        private string _ValueChange;
        /// <summary>
        /// Must match the key "Calendar" that CalendarDescriptionMetadata.Register uses for the
        /// constructor and the table; virtual so a derived description can report its own name.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "Calendar";
            }
        }

        public CalendarDescription()
            : base()
        {
        }

        [ClientName("value")]
        public System.DateTime Value
        {
            get { return _value; }
            // Marks dirty even when the new value equals the old one, since no comparison is made.
            set { _value = value; this.MarkDirty("Value"); }
        }
        /// <summary>
        /// Today is its own setting and is not read from the system clock here.
        /// </summary>
        [ClientName("today")]
        public System.DateTime Today
        {
            get { return _today; }
            set { _today = value; this.MarkDirty("Today"); }
        }
        [ClientName("minDate")]
        public System.DateTime MinDate
        {
            get { return _minDate; }
            set { _minDate = value; this.MarkDirty("MinDate"); }
        }
        [ClientName("maxDate")]
        public System.DateTime MaxDate
        {
            get { return _maxDate; }
            set { _maxDate = value; this.MarkDirty("MaxDate"); }
        }
        [ClientName("density")]
        public string Density
        {
            get { return _density; }
            set { _density = value; this.MarkDirty("Density"); }
        }
        [ClientName("baseTheme")]
        public string BaseTheme
        {
            get { return _baseTheme; }
            set { _baseTheme = value; this.MarkDirty("BaseTheme"); }
        }
        [ClientName("backgroundColor")]
        public string BackgroundColor
        {
            get { return _backgroundColor; }
            set { _backgroundColor = value; this.MarkDirty("BackgroundColor"); }
        }
        [ClientName("selectedDateBackgroundColor")]
        public string SelectedDateBackgroundColor
        {
            get { return _selectedDateBackgroundColor; }
            set { _selectedDateBackgroundColor = value; this.MarkDirty("SelectedDateBackgroundColor"); }
        }
        [ClientName("selectedFocusDateBackgroundColor")]
        public string SelectedFocusDateBackgroundColor
        {
            get { return _selectedFocusDateBackgroundColor; }
            set { _selectedFocusDateBackgroundColor = value; this.MarkDirty("SelectedFocusDateBackgroundColor"); }
        }
        [ClientName("focusDateBackgroundColor")]
        public string FocusDateBackgroundColor
        {
            get { return _focusDateBackgroundColor; }
            set { _focusDateBackgroundColor = value; this.MarkDirty("FocusDateBackgroundColor"); }
        }
        [ClientName("hoverBackgroundColor")]
        public string HoverBackgroundColor
        {
            get { return _hoverBackgroundColor; }
            set { _hoverBackgroundColor = value; this.MarkDirty("HoverBackgroundColor"); }
        }
        [ClientName("textColor")]
        public string TextColor
        {
            get { return _textColor; }
            set { _textColor = value; this.MarkDirty("TextColor"); }
        }
        [ClientName("selectedDateTextColor")]
        public string SelectedDateTextColor
        {
            get { return _selectedDateTextColor; }
            set { _selectedDateTextColor = value; this.MarkDirty("SelectedDateTextColor"); }
        }
        [ClientName("focusDateTextColor")]
        public string FocusDateTextColor
        {
            get { return _focusDateTextColor; }
            set { _focusDateTextColor = value; this.MarkDirty("FocusDateTextColor"); }
        }
        [ClientName("currentDateTextColor")]
        public string CurrentDateTextColor
        {
            get { return _currentDateTextColor; }
            set { _currentDateTextColor = value; this.MarkDirty("CurrentDateTextColor"); }
        }
        [ClientName("currentDateBorderColor")]
        public string CurrentDateBorderColor
        {
            get { return _currentDateBorderColor; }
            set { _currentDateBorderColor = value; this.MarkDirty("CurrentDateBorderColor"); }
        }
        /// <summary>
        /// False until assigned, as bool fields default to false.
        /// </summary>
        [ClientName("showTodayButton")]
        public bool ShowTodayButton
        {
            get { return _showTodayButton; }
            set { _showTodayButton = value; this.MarkDirty("ShowTodayButton"); }
        }
        /// <summary>
        /// The four font properties carry NativeProperty as well as ClientName; their metadata
        /// entries map each one to a per-tag target and transform.
        /// </summary>
        [NativeProperty]
        [ClientName("fontFamily")]
        public string FontFamily
        {
            get { return _fontFamily; }
            set { _fontFamily = value; this.MarkDirty("FontFamily"); }
        }
        [NativeProperty]
        [ClientName("fontSize")]
        public double FontSize
        {
            // A value of 0 is stored and marked dirty like any other; no range is enforced.
            get { return _fontSize; }
            set { _fontSize = value; this.MarkDirty("FontSize"); }
        }
        [NativeProperty]
        [ClientName("fontStyle")]
        public string FontStyle
        {
            get { return _fontStyle; }
            set { _fontStyle = value; this.MarkDirty("FontStyle"); }
        }
        [NativeProperty]
        [ClientName("fontWeight")]
        public string FontWeight
        {
            get { return _fontWeight; }
            set { _fontWeight = value; this.MarkDirty("FontWeight"); }
        }
        /// <summary>
        /// Stored as a name such as Monday; the metadata lists Sunday through Saturday in that
        /// order.
        /// </summary>
        [ClientName("firstDayOfWeek")]
        public string FirstDayOfWeek
        {
            get { return _firstDayOfWeek; }
            set { _firstDayOfWeek = value; this.MarkDirty("FirstDayOfWeek"); }
        }
        /// <summary>
        /// Takes FirstDay, FirstFullWeek or FirstFourDayWeek, as listed in the metadata.
        /// </summary>
        [ClientName("firstWeekOfYear")]
        public string FirstWeekOfYear
        {
            get { return _firstWeekOfYear; }
            set { _firstWeekOfYear = value; this.MarkDirty("FirstWeekOfYear"); }
        }
        [ClientName("showWeekNumbers")]
        public bool ShowWeekNumbers
        {
            get { return _showWeekNumbers; }
            set { _showWeekNumbers = value; this.MarkDirty("ShowWeekNumbers"); }
        }

        /// <summary>
        /// The dirty name is the property name SelectedValueChangedRef, not the field name, so it
        /// matches the metadata key.
        /// </summary>
        [NativeProperty]
        [ClientName("selectedValueChangedRef")]
        public string SelectedValueChangedRef
        {
            get { return _selectedValueChanged; }
            set { _selectedValueChanged = value; this.MarkDirty("SelectedValueChangedRef"); }
        }
        [NativeProperty]
        [ClientName("valueChangeRef")]
        public string ValueChangeRef
        {
            get { return _ValueChange; }
            set { _ValueChange = value; this.MarkDirty("ValueChangeRef"); }
        }
    }
}

/*
 * Holds the settings of a data tooltip layer as plain values: strings, numbers, flags, name lists
 * and format specifier arrays, each kept in its own private field behind a public property.
 * Reading a property only returns its field. Writing one stores the value and then calls the
 * inherited MarkDirty with the property's C# name, so every assignment is reported, even one that
 * repeats the current value. Each property also carries a ClientNameAttribute holding a camelCase
 * form of its name, and the four font properties of each text group also carry
 * NativePropertyAttribute. No setter checks, converts or links values, so the order in which
 * properties are set makes no difference inside this class.
 */
namespace Infragistics.Win.Description {
    using System;

    /// <summary>
    /// Derives from AnnotationLayerDescription and adds a fixed Type name plus a flat set of
    /// independent settings. Margins, colors and fonts are repeated as separate scalar properties
    /// for each part of the tooltip that has them (value, header, summary title, summary value,
    /// summary label, summary units, units, title and label) rather than grouped into shared
    /// objects. A change to one part's styling therefore never touches another part's fields.
    /// </summary>
    [Infragistics.Portable.Runtime.DontHideAttribute]
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class DataToolTipLayerDescription : AnnotationLayerDescription
    {
        /// <summary>
        /// Fields have no initializers and the constructor sets none of them. A new instance
        /// therefore starts with null strings and arrays, 0 for every double and int, and false for
        /// every bool, and keeps those values until a setter runs.
        /// </summary>
        private string _targetAxisRef;
        private bool _useInterpolation;
        private string _groupingMode;
        /// <summary>
        /// A separate slot from _groupingMode. No code here copies one into the other or derives
        /// either from the other, so the two can hold different text at the same time.
        /// </summary>
        private string _actualGroupingMode;
        private double _positionOffsetX;
        private double _positionOffsetY;
        /// <summary>
        /// The default offsets are stored apart from _positionOffsetX and _positionOffsetY. Nothing
        /// here falls back from one pair to the other when a value is 0.
        /// </summary>
        private double _defaultPositionOffsetX;
        private double _defaultPositionOffsetY;
        /// <summary>
        /// Each axis keeps its own requested and actual mode strings, four fields in all. Writing
        /// the X pair leaves the Y pair untouched, and the other way round.
        /// </summary>
        private string _groupedPositionModeX;
        private string _actualGroupedPositionModeX;
        private string _groupedPositionModeY;
        private string _actualGroupedPositionModeY;
        private bool _shouldUpdateWhenSeriesDataChanges;
        /// <summary>
        /// The four name-list fields keep the exact array reference handed to the setter. Null and
        /// a zero-length array stay distinct values here, because nothing replaces one with the
        /// other.
        /// </summary>
        private string[] _includedSeries;
        private string[] _excludedSeries;
        private string[] _includedColumns;
        private string[] _excludedColumns;
        private string _valueFormatAbbreviation;
        /// <summary>
        /// Both fraction counts start at 0 and accept any int, including negative numbers. They are
        /// never compared with each other, so a minimum above the maximum is stored as given.
        /// </summary>
        private int _valueFormatMaxFractions;
        private int _valueFormatMinFractions;
        private string _valueFormatMode;
        private string _valueFormatCulture;
        private bool _valueFormatUseGrouping;
        private string _valueFormatString;
        /// <summary>
        /// Holds the caller's array of FormatSpecifierDescription objects. The value and header
        /// specifier arrays are separate fields, and neither falls back to the other in this class.
        /// </summary>
        private FormatSpecifierDescription[] _valueFormatSpecifiers;
        /// <summary>
        /// The value row has its own four margins, apart from the four value text margins below.
        /// Every side starts at 0.0.
        /// </summary>
        private double _valueRowMarginBottom;
        private double _valueRowMarginLeft;
        private double _valueRowMarginRight;
        private double _valueRowMarginTop;
        /// <summary>
        /// Starts false like every bool field here, because nothing in this class assigns it before
        /// a setter does. The same holds for _headerRowVisible.
        /// </summary>
        private bool _valueRowVisible;
        private string _valueTextWhenMissingData;
        private bool _valueTextUseSeriesColors;
        private double _valueTextMarginBottom;
        private double _valueTextMarginLeft;
        private double _valueTextMarginRight;
        private double _valueTextMarginTop;
        private string _valueTextColor;
        private string _valueTextFontFamily;
        private double _valueTextFontSize;
        private string _valueTextFontStyle;
        private string _valueTextFontWeight;
        /// <summary>
        /// Header formatting is split across a format string, a specifier array, a culture, a date
        /// pattern and a time pattern, all plain fields with no link between them.
        /// </summary>
        private string _headerFormatString;
        private FormatSpecifierDescription[] _headerFormatSpecifiers;
        private string _headerFormatCulture;
        private string _headerFormatDate;
        private string _headerFormatTime;
        private string _headerText;
        private string _headerTextColor;
        private double _headerTextMarginBottom;
        private double _headerTextMarginLeft;
        private double _headerTextMarginRight;
        private double _headerTextMarginTop;
        private double _headerRowMarginBottom;
        private double _headerRowMarginLeft;
        private double _headerRowMarginRight;
        private double _headerRowMarginTop;
        private bool _headerRowVisible;
        private string _headerTextFontFamily;
        private double _headerTextFontSize;
        private string _headerTextFontStyle;
        private string _headerTextFontWeight;
        /// <summary>
        /// The summary area holds four text groups (title, value, label and units), each with its
        /// own color and font fields. Only the title group also has text margins, and the summary
        /// row has its own four margins.
        /// </summary>
        private string _summaryTitleTextColor;
        private string _summaryTitleTextFontFamily;
        private double _summaryTitleTextFontSize;
        private string _summaryTitleTextFontStyle;
        private string _summaryTitleTextFontWeight;
        private string _summaryType;
        private string _summaryTitleText;
        private double _summaryTitleTextMarginBottom;
        private double _summaryTitleTextMarginLeft;
        private double _summaryTitleTextMarginRight;
        private double _summaryTitleTextMarginTop;
        private double _summaryRowMarginBottom;
        private double _summaryRowMarginLeft;
        private double _summaryRowMarginRight;
        private double _summaryRowMarginTop;
        private string _summaryValueTextColor;
        private string _summaryValueTextFontFamily;
        private double _summaryValueTextFontSize;
        private string _summaryValueTextFontStyle;
        private string _summaryValueTextFontWeight;
        private string _summaryLabelText;
        private string _summaryLabelTextColor;
        private string _summaryLabelTextFontFamily;
        private double _summaryLabelTextFontSize;
        private string _summaryLabelTextFontStyle;
        private string _summaryLabelTextFontWeight;
        private string _summaryUnitsText;
        private string _summaryUnitsTextColor;
        private string _summaryUnitsTextFontFamily;
        private double _summaryUnitsTextFontSize;
        private string _summaryUnitsTextFontStyle;
        private string _summaryUnitsTextFontWeight;
        /// <summary>
        /// Four badge margins plus a shape string. The shape is stored as free text with no list of
        /// allowed values.
        /// </summary>
        private double _badgeMarginBottom;
        private double _badgeMarginLeft;
        private double _badgeMarginRight;
        private double _badgeMarginTop;
        private string _badgeShape;
        /// <summary>
        /// The units group is separate from the summary units group further up. Its own text,
        /// color, margins and font fields do not share storage with _summaryUnitsText and its
        /// siblings.
        /// </summary>
        private string _unitsDisplayMode;
        private string _unitsText;
        private string _unitsTextColor;
        private double _unitsTextMarginBottom;
        private double _unitsTextMarginLeft;
        private double _unitsTextMarginRight;
        private double _unitsTextMarginTop;
        private string _unitsTextFontFamily;
        private double _unitsTextFontSize;
        private string _unitsTextFontStyle;
        private string _unitsTextFontWeight;
        /// <summary>
        /// The title group holds margins, a color and font settings, but this class has no field
        /// for title text itself.
        /// </summary>
        private double _titleTextMarginBottom;
        private double _titleTextMarginLeft;
        private double _titleTextMarginRight;
        private double _titleTextMarginTop;
        private string _titleTextColor;
        private string _titleTextFontFamily;
        private double _titleTextFontSize;
        private string _titleTextFontStyle;
        private string _titleTextFontWeight;
        /// <summary>
        /// The label group has a display mode, a color, margins and font settings. Like the title
        /// group, it stores no text string of its own.
        /// </summary>
        private string _labelDisplayMode;
        private string _labelTextColor;
        private double _labelTextMarginBottom;
        private double _labelTextMarginLeft;
        private double _labelTextMarginRight;
        private double _labelTextMarginTop;
        private string _labelTextFontFamily;
        private double _labelTextFontSize;
        private string _labelTextFontStyle;
        private string _labelTextFontWeight;
        
        /// <summary>
        /// Returns the same literal on every call, whatever the property values are. It is
        /// read-only here, so no MarkDirty call is tied to it.
        /// </summary>
        public override string Type
        {
            get
            {
                return "DataToolTipLayer";
            }
        }
        /// <summary>
        /// Calls only the base constructor and none of this class's setters. Constructing an
        /// instance therefore raises no MarkDirty call from this class, and every field keeps its
        /// type default.
        /// </summary>
        public DataToolTipLayerDescription()
            : base()
        {
        }

        /// <summary>
        /// A string reference name stored exactly as given. Null and an empty string are both
        /// accepted and kept, and nothing here resolves the name to an object.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("targetAxisRef")]
        public string TargetAxisRef
        {
            get
            {
                return _targetAxisRef;
            }
            set
            {
                // The field is assigned before MarkDirty runs, so the new value is already
                // readable when the change is reported. Every setter in this class uses the same
                // order.
                _targetAxisRef = value;
                // The key is the C# property name, not the camelCase text in ClientNameAttribute.
                // It is a string literal rather than nameof, so renaming the property leaves this
                // text unchanged unless it is edited by hand. The same applies to every setter
                // below.
                MarkDirty("TargetAxisRef");
            }
        }

        /// <summary>
        /// A flag that starts false. Assigning false again still calls MarkDirty, because the
        /// setter never compares the old value with the new one.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("useInterpolation")]
        public bool UseInterpolation
        {
            get
            {
                return _useInterpolation;
            }
            set
            {
                _useInterpolation = value;
                MarkDirty("UseInterpolation");
            }
        }

        /// <summary>
        /// A mode kept as free text rather than an enum, so any string, including null or text that
        /// matches no mode, is stored and marked dirty.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("groupingMode")]
        public string GroupingMode
        {
            get
            {
                return _groupingMode;
            }
            set
            {
                _groupingMode = value;
                MarkDirty("GroupingMode");
            }
        }

        /// <summary>
        /// Has a public setter like the requested mode above it. Writing it reports the change
        /// under its own name and leaves GroupingMode unchanged, so the two stay independent unless
        /// a caller sets both.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("actualGroupingMode")]
        public string ActualGroupingMode
        {
            get
            {
                return _actualGroupingMode;
            }
            set
            {
                _actualGroupingMode = value;
                MarkDirty("ActualGroupingMode");
            }
        }

        /// <summary>
        /// A double stored without range checks. Negative values, NaN and infinity pass through
        /// unchanged. For example, setting -12.5 stores -12.5 and reports it under the
        /// PositionOffsetX key.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("positionOffsetX")]
        public double PositionOffsetX
        {
            get
            {
                return _positionOffsetX;
            }
            set
            {
                _positionOffsetX = value;
                MarkDirty("PositionOffsetX");
            }
        }

        /// <summary>
        /// The Y counterpart of PositionOffsetX. Setting it leaves the X offset unchanged, and each
        /// axis raises its own MarkDirty key.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("positionOffsetY")]
        public double PositionOffsetY
        {
            get
            {
                return _positionOffsetY;
            }
            set
            {
                _positionOffsetY = value;
                MarkDirty("PositionOffsetY");
            }
        }

        /// <summary>
        /// Stored separately from PositionOffsetX. If PositionOffsetX is 0 and this is 8, both
        /// values stay as they are, because no code here picks one of them.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("defaultPositionOffsetX")]
        public double DefaultPositionOffsetX
        {
            get
            {
                return _defaultPositionOffsetX;
            }
            set
            {
                _defaultPositionOffsetX = value;
                MarkDirty("DefaultPositionOffsetX");
            }
        }

        /// <summary>
        /// The Y default, stored next to but apart from PositionOffsetY. The two are set and
        /// reported independently.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("defaultPositionOffsetY")]
        public double DefaultPositionOffsetY
        {
            get
            {
                return _defaultPositionOffsetY;
            }
            set
            {
                _defaultPositionOffsetY = value;
                MarkDirty("DefaultPositionOffsetY");
            }
        }

        /// <summary>
        /// A requested mode string for the X axis, kept as given with no check against a list of
        /// known modes.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("groupedPositionModeX")]
        public string GroupedPositionModeX
        {
            get
            {
                return _groupedPositionModeX;
            }
            set
            {
                _groupedPositionModeX = value;
                MarkDirty("GroupedPositionModeX");
            }
        }

        /// <summary>
        /// The actual X mode has its own setter and MarkDirty key. Writing GroupedPositionModeX
        /// does not change it, and writing it does not change GroupedPositionModeX.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("actualGroupedPositionModeX")]
        public string ActualGroupedPositionModeX
        {
            get
            {
                return _actualGroupedPositionModeX;
            }
            set
            {
                _actualGroupedPositionModeX = value;
                MarkDirty("ActualGroupedPositionModeX");
            }
        }

        /// <summary>
        /// The requested Y mode, independent of the X pair. It is reported under its own key when
        /// set.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("groupedPositionModeY")]
        public string GroupedPositionModeY
        {
            get
            {
                return _groupedPositionModeY;
            }
            set
            {
                _groupedPositionModeY = value;
                MarkDirty("GroupedPositionModeY");
            }
        }

        /// <summary>
        /// The actual Y mode. Like the X counterpart, it is a separate field that only a direct
        /// assignment changes.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("actualGroupedPositionModeY")]
        public string ActualGroupedPositionModeY
        {
            get
            {
                return _actualGroupedPositionModeY;
            }
            set
            {
                _actualGroupedPositionModeY = value;
                MarkDirty("ActualGroupedPositionModeY");
            }
        }

        /// <summary>
        /// A flag that starts false. It is only stored here, and nothing in this class reads it or
        /// acts on it.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("shouldUpdateWhenSeriesDataChanges")]
        public bool ShouldUpdateWhenSeriesDataChanges
        {
            get
            {
                return _shouldUpdateWhenSeriesDataChanges;
            }
            set
            {
                _shouldUpdateWhenSeriesDataChanges = value;
                MarkDirty("ShouldUpdateWhenSeriesDataChanges");
            }
        }

        /// <summary>
        /// The setter keeps the caller's array reference and calls MarkDirty once. Changing an
        /// element later, for example names[0] = "b", goes through no setter and so raises no
        /// MarkDirty call. Assign a new array, or the same one again, to report the change.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("includedSeries")]
        public string[] IncludedSeries
        {
            get
            {
                return _includedSeries;
            }
            set
            {
                _includedSeries = value;
                MarkDirty("IncludedSeries");
            }
        }

        /// <summary>
        /// Never compared with IncludedSeries. A name placed in both lists is stored in both, and
        /// any precedence between them is not decided in this class.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("excludedSeries")]
        public string[] ExcludedSeries
        {
            get
            {
                return _excludedSeries;
            }
            set
            {
                _excludedSeries = value;
                MarkDirty("ExcludedSeries");
            }
        }

        /// <summary>
        /// Works like IncludedSeries, but for column names. It stores the reference as given and
        /// reports only on assignment, not on element edits.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("includedColumns")]
        public string[] IncludedColumns
        {
            get
            {
                return _includedColumns;
            }
            set
            {
                _includedColumns = value;
                MarkDirty("IncludedColumns");
            }
        }

        /// <summary>
        /// Never compared with IncludedColumns. Null, empty and overlapping arrays are all stored
        /// as given.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("excludedColumns")]
        public string[] ExcludedColumns
        {
            get
            {
                return _excludedColumns;
            }
            set
            {
                _excludedColumns = value;
                MarkDirty("ExcludedColumns");
            }
        }

        /// <summary>
        /// Free-text abbreviation setting for value formatting. It is stored unparsed and has no
        /// link to ValueFormatMode.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("valueFormatAbbreviation")]
        public string ValueFormatAbbreviation
        {
            get
            {
                return _valueFormatAbbreviation;
            }
            set
            {
                _valueFormatAbbreviation = value;
                MarkDirty("ValueFormatAbbreviation");
            }
        }

        /// <summary>
        /// Any int is accepted. With MinFractions 4 and MaxFractions 2, both are stored as given
        /// and reported under separate keys, because neither setter reads the other field.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("valueFormatMaxFractions")]
        public int ValueFormatMaxFractions
        {
            get
            {
                return _valueFormatMaxFractions;
            }
            set
            {
                _valueFormatMaxFractions = value;
                MarkDirty("ValueFormatMaxFractions");
            }
        }

        /// <summary>
        /// Starts at 0 like MaxFractions. Setting 0 on a fresh instance changes nothing stored but
        /// still calls MarkDirty.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("valueFormatMinFractions")]
        public int ValueFormatMinFractions
        {
            get
            {
                return _valueFormatMinFractions;
            }
            set
            {
                _valueFormatMinFractions = value;
                MarkDirty("ValueFormatMinFractions");
            }
        }

        /// <summary>
        /// A mode string stored as given. It does not switch which of the other ValueFormat
        /// properties are kept, since all of them are always stored.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("valueFormatMode")]
        public string ValueFormatMode
        {
            get
            {
                return _valueFormatMode;
            }
            set
            {
                _valueFormatMode = value;
                MarkDirty("ValueFormatMode");
            }
        }

        /// <summary>
        /// A culture name kept as a plain string, not a CultureInfo. It is not parsed or checked
        /// here, so an unknown name is stored without error.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("valueFormatCulture")]
        public string ValueFormatCulture
        {
            get
            {
                return _valueFormatCulture;
            }
            set
            {
                _valueFormatCulture = value;
                MarkDirty("ValueFormatCulture");
            }
        }

        /// <summary>
        /// Starts false. Flipping it reports only this property and leaves the fraction counts and
        /// mode unchanged.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("valueFormatUseGrouping")]
        public bool ValueFormatUseGrouping
        {
            get
            {
                return _valueFormatUseGrouping;
            }
            set
            {
                _valueFormatUseGrouping = value;
                MarkDirty("ValueFormatUseGrouping");
            }
        }

        /// <summary>
        /// A format pattern stored without validation. A malformed pattern is kept and reported
        /// like any other value, because nothing here applies it.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("valueFormatString")]
        public string ValueFormatString
        {
            get
            {
                return _valueFormatString;
            }
            set
            {
                _valueFormatString = value;
                MarkDirty("ValueFormatString");
            }
        }

        /// <summary>
        /// Keeps the caller's array. Replacing a specifier inside the array afterwards raises no
        /// MarkDirty call, because only the setter reports changes.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("valueFormatSpecifiers")]
        public FormatSpecifierDescription[] ValueFormatSpecifiers
        {
            get
            {
                return _valueFormatSpecifiers;
            }
            set
            {
                _valueFormatSpecifiers = value;
                MarkDirty("ValueFormatSpecifiers");
            }
        }

        /// <summary>
        /// Each side of the value row margin is its own property. Setting Left to 4 and Top to 2
        /// gives two MarkDirty calls with two different keys and leaves Bottom and Right at their
        /// current values.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("valueRowMarginBottom")]
        public double ValueRowMarginBottom
        {
            get
            {
                return _valueRowMarginBottom;
            }
            set
            {
                _valueRowMarginBottom = value;
                MarkDirty("ValueRowMarginBottom");
            }
        }

        /// <summary>
        /// Left value row margin. It is a double with no lower bound, so negative values are stored
        /// as given.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("valueRowMarginLeft")]
        public double ValueRowMarginLeft
        {
            get
            {
                return _valueRowMarginLeft;
            }
            set
            {
                _valueRowMarginLeft = value;
                MarkDirty("ValueRowMarginLeft");
            }
        }

        /// <summary>
        /// Right value row margin, independent of the value text margins, which have separate
        /// fields.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("valueRowMarginRight")]
        public double ValueRowMarginRight
        {
            get
            {
                return _valueRowMarginRight;
            }
            set
            {
                _valueRowMarginRight = value;
                MarkDirty("ValueRowMarginRight");
            }
        }

        /// <summary>
        /// Top value row margin. It is reported under its own key when set.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("valueRowMarginTop")]
        public double ValueRowMarginTop
        {
            get
            {
                return _valueRowMarginTop;
            }
            set
            {
                _valueRowMarginTop = value;
                MarkDirty("ValueRowMarginTop");
            }
        }

        /// <summary>
        /// Starts false on a new instance. It is stored only, and no other property here reads it.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("valueRowVisible")]
        public bool ValueRowVisible
        {
            get
            {
                return _valueRowVisible;
            }
            set
            {
                _valueRowVisible = value;
                MarkDirty("ValueRowVisible");
            }
        }

        /// <summary>
        /// Text kept for missing values. Null and an empty string are both stored as given, and
        /// nothing here substitutes a default.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("valueTextWhenMissingData")]
        public string ValueTextWhenMissingData
        {
            get
            {
                return _valueTextWhenMissingData;
            }
            set
            {
                _valueTextWhenMissingData = value;
                MarkDirty("ValueTextWhenMissingData");
            }
        }

        /// <summary>
        /// Stored alongside ValueTextColor. Both values are kept, and this class does not choose
        /// between them.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("valueTextUseSeriesColors")]
        public bool ValueTextUseSeriesColors
        {
            get
            {
                return _valueTextUseSeriesColors;
            }
            set
            {
                _valueTextUseSeriesColors = value;
                MarkDirty("ValueTextUseSeriesColors");
            }
        }

        /// <summary>
        /// The bottom margin of the value text, separate from the value row margins above. Each of
        /// the four text sides has its own key.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("valueTextMarginBottom")]
        public double ValueTextMarginBottom
        {
            get
            {
                return _valueTextMarginBottom;
            }
            set
            {
                _valueTextMarginBottom = value;
                MarkDirty("ValueTextMarginBottom");
            }
        }

        /// <summary>
        /// Left value text margin. Any double is accepted.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("valueTextMarginLeft")]
        public double ValueTextMarginLeft
        {
            get
            {
                return _valueTextMarginLeft;
            }
            set
            {
                _valueTextMarginLeft = value;
                MarkDirty("ValueTextMarginLeft");
            }
        }

        /// <summary>
        /// Right value text margin. Setting it leaves the other three sides unchanged.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("valueTextMarginRight")]
        public double ValueTextMarginRight
        {
            get
            {
                return _valueTextMarginRight;
            }
            set
            {
                _valueTextMarginRight = value;
                MarkDirty("ValueTextMarginRight");
            }
        }

        /// <summary>
        /// Top value text margin. It is reported under its own key.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("valueTextMarginTop")]
        public double ValueTextMarginTop
        {
            get
            {
                return _valueTextMarginTop;
            }
            set
            {
                _valueTextMarginTop = value;
                MarkDirty("ValueTextMarginTop");
            }
        }

        /// <summary>
        /// A color kept as a string and not parsed here, so any text, including null, is stored.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("valueTextColor")]
        public string ValueTextColor
        {
            get
            {
                return _valueTextColor;
            }
            set
            {
                _valueTextColor = value;
                MarkDirty("ValueTextColor");
            }
        }

        /// <summary>
        /// The first of four font properties for the value text that carry NativePropertyAttribute.
        /// The color and margin properties do not carry it.
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("valueTextFontFamily")]
        public string ValueTextFontFamily
        {
            get
            {
                return _valueTextFontFamily;
            }
            set
            {
                _valueTextFontFamily = value;
                MarkDirty("ValueTextFontFamily");
            }
        }

        /// <summary>
        /// A double font size that starts at 0. Zero, negative values and NaN are all stored
        /// without checks.
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("valueTextFontSize")]
        public double ValueTextFontSize
        {
            get
            {
                return _valueTextFontSize;
            }
            set
            {
                _valueTextFontSize = value;
                MarkDirty("ValueTextFontSize");
            }
        }

        /// <summary>
        /// A font style kept as free text with no list of allowed styles.
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("valueTextFontStyle")]
        public string ValueTextFontStyle
        {
            get
            {
                return _valueTextFontStyle;
            }
            set
            {
                _valueTextFontStyle = value;
                MarkDirty("ValueTextFontStyle");
            }
        }

        /// <summary>
        /// A font weight kept as a string, not a number, so text such as a name or a digit string
        /// is stored as given.
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("valueTextFontWeight")]
        public string ValueTextFontWeight
        {
            get
            {
                return _valueTextFontWeight;
            }
            set
            {
                _valueTextFontWeight = value;
                MarkDirty("ValueTextFontWeight");
            }
        }

        /// <summary>
        /// A header format pattern stored unparsed. It has no link to HeaderFormatDate or
        /// HeaderFormatTime in this class.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("headerFormatString")]
        public string HeaderFormatString
        {
            get
            {
                return _headerFormatString;
            }
            set
            {
                _headerFormatString = value;
                MarkDirty("HeaderFormatString");
            }
        }

        /// <summary>
        /// The header's own specifier array, separate from ValueFormatSpecifiers. The reference is
        /// stored and only reassignment reports a change.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("headerFormatSpecifiers")]
        public FormatSpecifierDescription[] HeaderFormatSpecifiers
        {
            get
            {
                return _headerFormatSpecifiers;
            }
            set
            {
                _headerFormatSpecifiers = value;
                MarkDirty("HeaderFormatSpecifiers");
            }
        }

        /// <summary>
        /// A culture name for the header, separate from ValueFormatCulture. Setting one leaves the
        /// other unchanged.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("headerFormatCulture")]
        public string HeaderFormatCulture
        {
            get
            {
                return _headerFormatCulture;
            }
            set
            {
                _headerFormatCulture = value;
                MarkDirty("HeaderFormatCulture");
            }
        }

        /// <summary>
        /// A date pattern string kept as given. It is independent of HeaderFormatTime.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("headerFormatDate")]
        public string HeaderFormatDate
        {
            get
            {
                return _headerFormatDate;
            }
            set
            {
                _headerFormatDate = value;
                MarkDirty("HeaderFormatDate");
            }
        }

        /// <summary>
        /// A time pattern string. Both this and the date pattern can be set together, and each is
        /// reported under its own key.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("headerFormatTime")]
        public string HeaderFormatTime
        {
            get
            {
                return _headerFormatTime;
            }
            set
            {
                _headerFormatTime = value;
                MarkDirty("HeaderFormatTime");
            }
        }

        /// <summary>
        /// Header text stored as given. Null is accepted and kept.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("headerText")]
        public string HeaderText
        {
            get
            {
                return _headerText;
            }
            set
            {
                _headerText = value;
                MarkDirty("HeaderText");
            }
        }

        /// <summary>
        /// Header text color as a string, not checked against any color format.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("headerTextColor")]
        public string HeaderTextColor
        {
            get
            {
                return _headerTextColor;
            }
            set
            {
                _headerTextColor = value;
                MarkDirty("HeaderTextColor");
            }
        }

        /// <summary>
        /// The first of four header text margins, separate from the header row margins that follow.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("headerTextMarginBottom")]
        public double HeaderTextMarginBottom
        {
            get
            {
                return _headerTextMarginBottom;
            }
            set
            {
                _headerTextMarginBottom = value;
                MarkDirty("HeaderTextMarginBottom");
            }
        }

        /// <summary>
        /// Left header text margin. Any double is stored.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("headerTextMarginLeft")]
        public double HeaderTextMarginLeft
        {
            get
            {
                return _headerTextMarginLeft;
            }
            set
            {
                _headerTextMarginLeft = value;
                MarkDirty("HeaderTextMarginLeft");
            }
        }

        /// <summary>
        /// Right header text margin. It is reported under its own key.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("headerTextMarginRight")]
        public double HeaderTextMarginRight
        {
            get
            {
                return _headerTextMarginRight;
            }
            set
            {
                _headerTextMarginRight = value;
                MarkDirty("HeaderTextMarginRight");
            }
        }

        /// <summary>
        /// Top header text margin, independent of HeaderRowMarginTop.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("headerTextMarginTop")]
        public double HeaderTextMarginTop
        {
            get
            {
                return _headerTextMarginTop;
            }
            set
            {
                _headerTextMarginTop = value;
                MarkDirty("HeaderTextMarginTop");
            }
        }

        /// <summary>
        /// Header row margins are a second set of four sides. Setting HeaderRowMarginBottom to 6
        /// leaves HeaderTextMarginBottom at its current value.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("headerRowMarginBottom")]
        public double HeaderRowMarginBottom
        {
            get
            {
                return _headerRowMarginBottom;
            }
            set
            {
                _headerRowMarginBottom = value;
                MarkDirty("HeaderRowMarginBottom");
            }
        }

        /// <summary>
        /// Left header row margin. It is stored without bounds.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("headerRowMarginLeft")]
        public double HeaderRowMarginLeft
        {
            get
            {
                return _headerRowMarginLeft;
            }
            set
            {
                _headerRowMarginLeft = value;
                MarkDirty("HeaderRowMarginLeft");
            }
        }

        /// <summary>
        /// Right header row margin, reported separately from the other sides.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("headerRowMarginRight")]
        public double HeaderRowMarginRight
        {
            get
            {
                return _headerRowMarginRight;
            }
            set
            {
                _headerRowMarginRight = value;
                MarkDirty("HeaderRowMarginRight");
            }
        }

        /// <summary>
        /// Top header row margin. It is stored as given.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("headerRowMarginTop")]
        public double HeaderRowMarginTop
        {
            get
            {
                return _headerRowMarginTop;
            }
            set
            {
                _headerRowMarginTop = value;
                MarkDirty("HeaderRowMarginTop");
            }
        }

        /// <summary>
        /// Starts false, like ValueRowVisible. The two row flags are independent fields.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("headerRowVisible")]
        public bool HeaderRowVisible
        {
            get
            {
                return _headerRowVisible;
            }
            set
            {
                _headerRowVisible = value;
                MarkDirty("HeaderRowVisible");
            }
        }

        /// <summary>
        /// The header's font properties carry NativePropertyAttribute as the value text font
        /// properties do. They are stored apart from the value text fonts.
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("headerTextFontFamily")]
        public string HeaderTextFontFamily
        {
            get
            {
                return _headerTextFontFamily;
            }
            set
            {
                _headerTextFontFamily = value;
                MarkDirty("HeaderTextFontFamily");
            }
        }

        /// <summary>
        /// A double header font size that starts at 0, with no range check.
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("headerTextFontSize")]
        public double HeaderTextFontSize
        {
            get
            {
                return _headerTextFontSize;
            }
            set
            {
                _headerTextFontSize = value;
                MarkDirty("HeaderTextFontSize");
            }
        }

        /// <summary>
        /// Header font style, kept as free text.
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("headerTextFontStyle")]
        public string HeaderTextFontStyle
        {
            get
            {
                return _headerTextFontStyle;
            }
            set
            {
                _headerTextFontStyle = value;
                MarkDirty("HeaderTextFontStyle");
            }
        }

        /// <summary>
        /// Header font weight as a string. Setting it reports only this key.
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("headerTextFontWeight")]
        public string HeaderTextFontWeight
        {
            get
            {
                return _headerTextFontWeight;
            }
            set
            {
                _headerTextFontWeight = value;
                MarkDirty("HeaderTextFontWeight");
            }
        }

        /// <summary>
        /// The summary title color, one of four separate summary color strings (title, value, label
        /// and units).
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("summaryTitleTextColor")]
        public string SummaryTitleTextColor
        {
            get
            {
                return _summaryTitleTextColor;
            }
            set
            {
                _summaryTitleTextColor = value;
                MarkDirty("SummaryTitleTextColor");
            }
        }

        /// <summary>
        /// The summary title's font family carries NativePropertyAttribute, as the font family of
        /// every other text group does.
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("summaryTitleTextFontFamily")]
        public string SummaryTitleTextFontFamily
        {
            get
            {
                return _summaryTitleTextFontFamily;
            }
            set
            {
                _summaryTitleTextFontFamily = value;
                MarkDirty("SummaryTitleTextFontFamily");
            }
        }

        /// <summary>
        /// Summary title font size, a double that starts at 0.
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("summaryTitleTextFontSize")]
        public double SummaryTitleTextFontSize
        {
            get
            {
                return _summaryTitleTextFontSize;
            }
            set
            {
                _summaryTitleTextFontSize = value;
                MarkDirty("SummaryTitleTextFontSize");
            }
        }

        /// <summary>
        /// Summary title font style, stored unparsed.
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("summaryTitleTextFontStyle")]
        public string SummaryTitleTextFontStyle
        {
            get
            {
                return _summaryTitleTextFontStyle;
            }
            set
            {
                _summaryTitleTextFontStyle = value;
                MarkDirty("SummaryTitleTextFontStyle");
            }
        }

        /// <summary>
        /// Summary title font weight, stored as given.
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("summaryTitleTextFontWeight")]
        public string SummaryTitleTextFontWeight
        {
            get
            {
                return _summaryTitleTextFontWeight;
            }
            set
            {
                _summaryTitleTextFontWeight = value;
                MarkDirty("SummaryTitleTextFontWeight");
            }
        }

        /// <summary>
        /// The summary kind, kept as free text. It does not switch which summary text or font
        /// fields are stored, since all of them are always kept.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("summaryType")]
        public string SummaryType
        {
            get
            {
                return _summaryType;
            }
            set
            {
                _summaryType = value;
                MarkDirty("SummaryType");
            }
        }

        /// <summary>
        /// Title text for the summary area, stored as given. It is separate from SummaryLabelText
        /// and SummaryUnitsText.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("summaryTitleText")]
        public string SummaryTitleText
        {
            get
            {
                return _summaryTitleText;
            }
            set
            {
                _summaryTitleText = value;
                MarkDirty("SummaryTitleText");
            }
        }

        /// <summary>
        /// The summary title has four text margins of its own. Of the four summary text groups, it
        /// is the only one with text margins here.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("summaryTitleTextMarginBottom")]
        public double SummaryTitleTextMarginBottom
        {
            get
            {
                return _summaryTitleTextMarginBottom;
            }
            set
            {
                _summaryTitleTextMarginBottom = value;
                MarkDirty("SummaryTitleTextMarginBottom");
            }
        }

        /// <summary>
        /// Left summary title margin. Any double is accepted.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("summaryTitleTextMarginLeft")]
        public double SummaryTitleTextMarginLeft
        {
            get
            {
                return _summaryTitleTextMarginLeft;
            }
            set
            {
                _summaryTitleTextMarginLeft = value;
                MarkDirty("SummaryTitleTextMarginLeft");
            }
        }

        /// <summary>
        /// Right summary title margin, reported under its own key.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("summaryTitleTextMarginRight")]
        public double SummaryTitleTextMarginRight
        {
            get
            {
                return _summaryTitleTextMarginRight;
            }
            set
            {
                _summaryTitleTextMarginRight = value;
                MarkDirty("SummaryTitleTextMarginRight");
            }
        }

        /// <summary>
        /// Top summary title margin. It is stored without bounds.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("summaryTitleTextMarginTop")]
        public double SummaryTitleTextMarginTop
        {
            get
            {
                return _summaryTitleTextMarginTop;
            }
            set
            {
                _summaryTitleTextMarginTop = value;
                MarkDirty("SummaryTitleTextMarginTop");
            }
        }

        /// <summary>
        /// The summary row margins are apart from the summary title text margins. Setting one side
        /// here leaves the other seven margin fields unchanged.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("summaryRowMarginBottom")]
        public double SummaryRowMarginBottom
        {
            get
            {
                return _summaryRowMarginBottom;
            }
            set
            {
                _summaryRowMarginBottom = value;
                MarkDirty("SummaryRowMarginBottom");
            }
        }

        /// <summary>
        /// Left summary row margin.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("summaryRowMarginLeft")]
        public double SummaryRowMarginLeft
        {
            get
            {
                return _summaryRowMarginLeft;
            }
            set
            {
                _summaryRowMarginLeft = value;
                MarkDirty("SummaryRowMarginLeft");
            }
        }

        /// <summary>
        /// Right summary row margin.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("summaryRowMarginRight")]
        public double SummaryRowMarginRight
        {
            get
            {
                return _summaryRowMarginRight;
            }
            set
            {
                _summaryRowMarginRight = value;
                MarkDirty("SummaryRowMarginRight");
            }
        }

        /// <summary>
        /// Top summary row margin. It is stored as given.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("summaryRowMarginTop")]
        public double SummaryRowMarginTop
        {
            get
            {
                return _summaryRowMarginTop;
            }
            set
            {
                _summaryRowMarginTop = value;
                MarkDirty("SummaryRowMarginTop");
            }
        }

        /// <summary>
        /// Color string for the summary value. It is independent of ValueTextColor.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("summaryValueTextColor")]
        public string SummaryValueTextColor
        {
            get
            {
                return _summaryValueTextColor;
            }
            set
            {
                _summaryValueTextColor = value;
                MarkDirty("SummaryValueTextColor");
            }
        }

        /// <summary>
        /// Font family for the summary value, separate from ValueTextFontFamily.
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("summaryValueTextFontFamily")]
        public string SummaryValueTextFontFamily
        {
            get
            {
                return _summaryValueTextFontFamily;
            }
            set
            {
                _summaryValueTextFontFamily = value;
                MarkDirty("SummaryValueTextFontFamily");
            }
        }

        /// <summary>
        /// Summary value font size. It starts at 0 and is not range-checked.
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("summaryValueTextFontSize")]
        public double SummaryValueTextFontSize
        {
            get
            {
                return _summaryValueTextFontSize;
            }
            set
            {
                _summaryValueTextFontSize = value;
                MarkDirty("SummaryValueTextFontSize");
            }
        }

        /// <summary>
        /// Summary value font style, stored as free text.
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("summaryValueTextFontStyle")]
        public string SummaryValueTextFontStyle
        {
            get
            {
                return _summaryValueTextFontStyle;
            }
            set
            {
                _summaryValueTextFontStyle = value;
                MarkDirty("SummaryValueTextFontStyle");
            }
        }

        /// <summary>
        /// Summary value font weight, stored as given.
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("summaryValueTextFontWeight")]
        public string SummaryValueTextFontWeight
        {
            get
            {
                return _summaryValueTextFontWeight;
            }
            set
            {
                _summaryValueTextFontWeight = value;
                MarkDirty("SummaryValueTextFontWeight");
            }
        }

        /// <summary>
        /// Label text for the summary, stored as given. Null and empty are both kept.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("summaryLabelText")]
        public string SummaryLabelText
        {
            get
            {
                return _summaryLabelText;
            }
            set
            {
                _summaryLabelText = value;
                MarkDirty("SummaryLabelText");
            }
        }

        /// <summary>
        /// Summary label color string, not parsed.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("summaryLabelTextColor")]
        public string SummaryLabelTextColor
        {
            get
            {
                return _summaryLabelTextColor;
            }
            set
            {
                _summaryLabelTextColor = value;
                MarkDirty("SummaryLabelTextColor");
            }
        }

        /// <summary>
        /// Summary label font family. It is marked with NativePropertyAttribute like the other font
        /// family properties.
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("summaryLabelTextFontFamily")]
        public string SummaryLabelTextFontFamily
        {
            get
            {
                return _summaryLabelTextFontFamily;
            }
            set
            {
                _summaryLabelTextFontFamily = value;
                MarkDirty("SummaryLabelTextFontFamily");
            }
        }

        /// <summary>
        /// Summary label font size, a double that starts at 0.
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("summaryLabelTextFontSize")]
        public double SummaryLabelTextFontSize
        {
            get
            {
                return _summaryLabelTextFontSize;
            }
            set
            {
                _summaryLabelTextFontSize = value;
                MarkDirty("SummaryLabelTextFontSize");
            }
        }

        /// <summary>
        /// Summary label font style.
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("summaryLabelTextFontStyle")]
        public string SummaryLabelTextFontStyle
        {
            get
            {
                return _summaryLabelTextFontStyle;
            }
            set
            {
                _summaryLabelTextFontStyle = value;
                MarkDirty("SummaryLabelTextFontStyle");
            }
        }

        /// <summary>
        /// Summary label font weight. It is reported under its own key.
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("summaryLabelTextFontWeight")]
        public string SummaryLabelTextFontWeight
        {
            get
            {
                return _summaryLabelTextFontWeight;
            }
            set
            {
                _summaryLabelTextFontWeight = value;
                MarkDirty("SummaryLabelTextFontWeight");
            }
        }

        /// <summary>
        /// Units text for the summary, stored apart from UnitsText. Setting one never changes the
        /// other.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("summaryUnitsText")]
        public string SummaryUnitsText
        {
            get
            {
                return _summaryUnitsText;
            }
            set
            {
                _summaryUnitsText = value;
                MarkDirty("SummaryUnitsText");
            }
        }

        /// <summary>
        /// Summary units color string.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("summaryUnitsTextColor")]
        public string SummaryUnitsTextColor
        {
            get
            {
                return _summaryUnitsTextColor;
            }
            set
            {
                _summaryUnitsTextColor = value;
                MarkDirty("SummaryUnitsTextColor");
            }
        }

        /// <summary>
        /// Summary units font family. It carries NativePropertyAttribute.
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("summaryUnitsTextFontFamily")]
        public string SummaryUnitsTextFontFamily
        {
            get
            {
                return _summaryUnitsTextFontFamily;
            }
            set
            {
                _summaryUnitsTextFontFamily = value;
                MarkDirty("SummaryUnitsTextFontFamily");
            }
        }

        /// <summary>
        /// Summary units font size. Any double is stored.
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("summaryUnitsTextFontSize")]
        public double SummaryUnitsTextFontSize
        {
            get
            {
                return _summaryUnitsTextFontSize;
            }
            set
            {
                _summaryUnitsTextFontSize = value;
                MarkDirty("SummaryUnitsTextFontSize");
            }
        }

        /// <summary>
        /// Summary units font style, stored as free text.
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("summaryUnitsTextFontStyle")]
        public string SummaryUnitsTextFontStyle
        {
            get
            {
                return _summaryUnitsTextFontStyle;
            }
            set
            {
                _summaryUnitsTextFontStyle = value;
                MarkDirty("SummaryUnitsTextFontStyle");
            }
        }

        /// <summary>
        /// Summary units font weight, the last of the summary font properties.
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("summaryUnitsTextFontWeight")]
        public string SummaryUnitsTextFontWeight
        {
            get
            {
                return _summaryUnitsTextFontWeight;
            }
            set
            {
                _summaryUnitsTextFontWeight = value;
                MarkDirty("SummaryUnitsTextFontWeight");
            }
        }

        /// <summary>
        /// The first of four badge margins. Each side is stored and reported separately.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("badgeMarginBottom")]
        public double BadgeMarginBottom
        {
            get
            {
                return _badgeMarginBottom;
            }
            set
            {
                _badgeMarginBottom = value;
                MarkDirty("BadgeMarginBottom");
            }
        }

        /// <summary>
        /// Left badge margin.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("badgeMarginLeft")]
        public double BadgeMarginLeft
        {
            get
            {
                return _badgeMarginLeft;
            }
            set
            {
                _badgeMarginLeft = value;
                MarkDirty("BadgeMarginLeft");
            }
        }

        /// <summary>
        /// Right badge margin.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("badgeMarginRight")]
        public double BadgeMarginRight
        {
            get
            {
                return _badgeMarginRight;
            }
            set
            {
                _badgeMarginRight = value;
                MarkDirty("BadgeMarginRight");
            }
        }

        /// <summary>
        /// Top badge margin. It is stored without bounds.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("badgeMarginTop")]
        public double BadgeMarginTop
        {
            get
            {
                return _badgeMarginTop;
            }
            set
            {
                _badgeMarginTop = value;
                MarkDirty("BadgeMarginTop");
            }
        }

        /// <summary>
        /// The badge shape as free text. Any string, including null, is kept.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("badgeShape")]
        public string BadgeShape
        {
            get
            {
                return _badgeShape;
            }
            set
            {
                _badgeShape = value;
                MarkDirty("BadgeShape");
            }
        }

        /// <summary>
        /// A display mode for units, stored as a string. It does not clear or set UnitsText in this
        /// class.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("unitsDisplayMode")]
        public string UnitsDisplayMode
        {
            get
            {
                return _unitsDisplayMode;
            }
            set
            {
                _unitsDisplayMode = value;
                MarkDirty("UnitsDisplayMode");
            }
        }

        /// <summary>
        /// Units text for the tooltip rows, separate from SummaryUnitsText.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("unitsText")]
        public string UnitsText
        {
            get
            {
                return _unitsText;
            }
            set
            {
                _unitsText = value;
                MarkDirty("UnitsText");
            }
        }

        /// <summary>
        /// Units text color string.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("unitsTextColor")]
        public string UnitsTextColor
        {
            get
            {
                return _unitsTextColor;
            }
            set
            {
                _unitsTextColor = value;
                MarkDirty("UnitsTextColor");
            }
        }

        /// <summary>
        /// The first units text margin. The four sides are independent doubles.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("unitsTextMarginBottom")]
        public double UnitsTextMarginBottom
        {
            get
            {
                return _unitsTextMarginBottom;
            }
            set
            {
                _unitsTextMarginBottom = value;
                MarkDirty("UnitsTextMarginBottom");
            }
        }

        /// <summary>
        /// Left units text margin.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("unitsTextMarginLeft")]
        public double UnitsTextMarginLeft
        {
            get
            {
                return _unitsTextMarginLeft;
            }
            set
            {
                _unitsTextMarginLeft = value;
                MarkDirty("UnitsTextMarginLeft");
            }
        }

        /// <summary>
        /// Right units text margin.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("unitsTextMarginRight")]
        public double UnitsTextMarginRight
        {
            get
            {
                return _unitsTextMarginRight;
            }
            set
            {
                _unitsTextMarginRight = value;
                MarkDirty("UnitsTextMarginRight");
            }
        }

        /// <summary>
        /// Top units text margin.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("unitsTextMarginTop")]
        public double UnitsTextMarginTop
        {
            get
            {
                return _unitsTextMarginTop;
            }
            set
            {
                _unitsTextMarginTop = value;
                MarkDirty("UnitsTextMarginTop");
            }
        }

        /// <summary>
        /// Units text font family, marked with NativePropertyAttribute.
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("unitsTextFontFamily")]
        public string UnitsTextFontFamily
        {
            get
            {
                return _unitsTextFontFamily;
            }
            set
            {
                _unitsTextFontFamily = value;
                MarkDirty("UnitsTextFontFamily");
            }
        }

        /// <summary>
        /// Units font size. It starts at 0 and is not checked.
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("unitsTextFontSize")]
        public double UnitsTextFontSize
        {
            get
            {
                return _unitsTextFontSize;
            }
            set
            {
                _unitsTextFontSize = value;
                MarkDirty("UnitsTextFontSize");
            }
        }

        /// <summary>
        /// Units font style.
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("unitsTextFontStyle")]
        public string UnitsTextFontStyle
        {
            get
            {
                return _unitsTextFontStyle;
            }
            set
            {
                _unitsTextFontStyle = value;
                MarkDirty("UnitsTextFontStyle");
            }
        }

        /// <summary>
        /// Units font weight. It is reported under its own key.
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("unitsTextFontWeight")]
        public string UnitsTextFontWeight
        {
            get
            {
                return _unitsTextFontWeight;
            }
            set
            {
                _unitsTextFontWeight = value;
                MarkDirty("UnitsTextFontWeight");
            }
        }

        /// <summary>
        /// The title group starts with four text margins. No title text property sits beside them
        /// in this class.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("titleTextMarginBottom")]
        public double TitleTextMarginBottom
        {
            get
            {
                return _titleTextMarginBottom;
            }
            set
            {
                _titleTextMarginBottom = value;
                MarkDirty("TitleTextMarginBottom");
            }
        }

        /// <summary>
        /// Left title margin.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("titleTextMarginLeft")]
        public double TitleTextMarginLeft
        {
            get
            {
                return _titleTextMarginLeft;
            }
            set
            {
                _titleTextMarginLeft = value;
                MarkDirty("TitleTextMarginLeft");
            }
        }

        /// <summary>
        /// Right title margin.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("titleTextMarginRight")]
        public double TitleTextMarginRight
        {
            get
            {
                return _titleTextMarginRight;
            }
            set
            {
                _titleTextMarginRight = value;
                MarkDirty("TitleTextMarginRight");
            }
        }

        /// <summary>
        /// Top title margin.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("titleTextMarginTop")]
        public double TitleTextMarginTop
        {
            get
            {
                return _titleTextMarginTop;
            }
            set
            {
                _titleTextMarginTop = value;
                MarkDirty("TitleTextMarginTop");
            }
        }

        /// <summary>
        /// Title text color, stored as a string.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("titleTextColor")]
        public string TitleTextColor
        {
            get
            {
                return _titleTextColor;
            }
            set
            {
                _titleTextColor = value;
                MarkDirty("TitleTextColor");
            }
        }

        /// <summary>
        /// Title font family, marked with NativePropertyAttribute.
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("titleTextFontFamily")]
        public string TitleTextFontFamily
        {
            get
            {
                return _titleTextFontFamily;
            }
            set
            {
                _titleTextFontFamily = value;
                MarkDirty("TitleTextFontFamily");
            }
        }

        /// <summary>
        /// Title font size. Any double is stored.
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("titleTextFontSize")]
        public double TitleTextFontSize
        {
            get
            {
                return _titleTextFontSize;
            }
            set
            {
                _titleTextFontSize = value;
                MarkDirty("TitleTextFontSize");
            }
        }

        /// <summary>
        /// Title font style.
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("titleTextFontStyle")]
        public string TitleTextFontStyle
        {
            get
            {
                return _titleTextFontStyle;
            }
            set
            {
                _titleTextFontStyle = value;
                MarkDirty("TitleTextFontStyle");
            }
        }

        /// <summary>
        /// Title font weight.
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("titleTextFontWeight")]
        public string TitleTextFontWeight
        {
            get
            {
                return _titleTextFontWeight;
            }
            set
            {
                _titleTextFontWeight = value;
                MarkDirty("TitleTextFontWeight");
            }
        }

        /// <summary>
        /// A display mode for labels, kept as free text. It does not change any of the label
        /// styling fields.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("labelDisplayMode")]
        public string LabelDisplayMode
        {
            get
            {
                return _labelDisplayMode;
            }
            set
            {
                _labelDisplayMode = value;
                MarkDirty("LabelDisplayMode");
            }
        }

        /// <summary>
        /// Label text color string.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("labelTextColor")]
        public string LabelTextColor
        {
            get
            {
                return _labelTextColor;
            }
            set
            {
                _labelTextColor = value;
                MarkDirty("LabelTextColor");
            }
        }

        /// <summary>
        /// The first of four label text margins.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("labelTextMarginBottom")]
        public double LabelTextMarginBottom
        {
            get
            {
                return _labelTextMarginBottom;
            }
            set
            {
                _labelTextMarginBottom = value;
                MarkDirty("LabelTextMarginBottom");
            }
        }

        /// <summary>
        /// Left label margin.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("labelTextMarginLeft")]
        public double LabelTextMarginLeft
        {
            get
            {
                return _labelTextMarginLeft;
            }
            set
            {
                _labelTextMarginLeft = value;
                MarkDirty("LabelTextMarginLeft");
            }
        }

        /// <summary>
        /// Right label margin.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("labelTextMarginRight")]
        public double LabelTextMarginRight
        {
            get
            {
                return _labelTextMarginRight;
            }
            set
            {
                _labelTextMarginRight = value;
                MarkDirty("LabelTextMarginRight");
            }
        }

        /// <summary>
        /// Top label margin.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("labelTextMarginTop")]
        public double LabelTextMarginTop
        {
            get
            {
                return _labelTextMarginTop;
            }
            set
            {
                _labelTextMarginTop = value;
                MarkDirty("LabelTextMarginTop");
            }
        }

        /// <summary>
        /// Label font family, marked with NativePropertyAttribute.
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("labelTextFontFamily")]
        public string LabelTextFontFamily
        {
            get
            {
                return _labelTextFontFamily;
            }
            set
            {
                _labelTextFontFamily = value;
                MarkDirty("LabelTextFontFamily");
            }
        }

        /// <summary>
        /// Label font size, a double that starts at 0.
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("labelTextFontSize")]
        public double LabelTextFontSize
        {
            get
            {
                return _labelTextFontSize;
            }
            set
            {
                _labelTextFontSize = value;
                MarkDirty("LabelTextFontSize");
            }
        }

        /// <summary>
        /// Label font style.
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("labelTextFontStyle")]
        public string LabelTextFontStyle
        {
            get
            {
                return _labelTextFontStyle;
            }
            set
            {
                _labelTextFontStyle = value;
                MarkDirty("LabelTextFontStyle");
            }
        }

        /// <summary>
        /// Label font weight, the final property. Like every setter here, it stores the value and
        /// reports it under its C# name.
        /// </summary>
        [Infragistics.Portable.Runtime.NativePropertyAttribute()]
        [Infragistics.Portable.Runtime.ClientNameAttribute("labelTextFontWeight")]
        public string LabelTextFontWeight
        {
            get
            {
                return _labelTextFontWeight;
            }
            set
            {
                _labelTextFontWeight = value;
                MarkDirty("LabelTextFontWeight");
            }
        }
    }
}

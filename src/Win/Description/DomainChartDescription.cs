/*
 * Holds chart settings as plain values on an abstract description object that concrete chart
 * descriptions derive from. Each setting pairs a private backing field with a public property. The
 * getter returns the field. The setter stores the new value and then calls the inherited MarkDirty
 * with the property's C# name, while the ClientName attribute carries the camelCase name. No
 * setter validates, compares or copies its input, so every assignment reaches MarkDirty, even one
 * that repeats the current value. The constructor assigns nothing, so until a value is assigned,
 * numbers read as zero, flags as false, and strings, arrays and object references as null.
 */
using System;
using System.ComponentModel;
using Infragistics.Portable.Runtime;
using Infragistics.Controls.Charts;
namespace Infragistics.Win.Description
{
    /// <summary>
    /// The class is abstract, so only derived descriptions are ever created. They inherit every
    /// setting below and may override Type. Each setting is independent: no setter here reads or
    /// writes any field other than its own, so a maintainer can add, remove or reorder properties
    /// without affecting the others, as long as each setter keeps passing its own name to
    /// MarkDirty.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public abstract class DomainChartDescription : Description
    {
        /// <summary>
        /// Computed, not stored: there is no backing field, no setter and no MarkDirty call.
        /// Reading it yields "DomainChart" unless a derived class overrides it. Because it cannot
        /// be assigned, it never marks anything dirty.
        /// </summary>
        public virtual string Type { get { return "DomainChart"; } }
        /// <summary>
        /// The constructor assigns no field and calls no MarkDirty here. A new instance therefore
        /// holds the language defaults, for example PixelScalingRatio 0.0,
        /// DataToolTipValueRowVisible false and ChartTitle null, and this class has marked no
        /// property dirty.
        /// </summary>
        public DomainChartDescription()
        {
        }
        /// <summary>
        /// The backing field defaults to 0.0. The class never assigns it except through the
        /// PixelScalingRatio setter, so 0.0 means "never set or explicitly set to zero", and the
        /// two cannot be told apart from the value alone.
        /// </summary>
        double _pixelScalingRatio;
        [ClientName("pixelScalingRatio")]
        public double PixelScalingRatio
        {
            get
            {
                return _pixelScalingRatio;
            }
            set
            {
                // The field is written before MarkDirty runs, so anything reached through that
                // call that reads PixelScalingRatio already sees the new value. Swapping these two
                // lines would expose the old value during the call.
                _pixelScalingRatio = value;
                // The key passed is the C# property name "PixelScalingRatio", not the client name
                // "pixelScalingRatio" from the attribute above. Renaming the property means
                // updating this string by hand, because nothing ties the two together. There is no
                // equality check, so assigning 1.0 twice calls MarkDirty twice.
                MarkDirty("PixelScalingRatio");
            }
        }
        /// <summary>
        /// This field and the three title margin fields after it are four independent doubles. No
        /// range check applies, so negative numbers, NaN and infinities are stored as given.
        /// Example: setting TitleLeftMargin to 12.5 stores 12.5 here, leaves TitleRightMargin at
        /// its prior value, and calls MarkDirty with "TitleLeftMargin".
        /// </summary>
        double _titleLeftMargin;
        [ClientName("titleLeftMargin")]
        public double TitleLeftMargin
        {
            get
            {
                return _titleLeftMargin;
            }
            set
            {
                _titleLeftMargin = value;
                MarkDirty("TitleLeftMargin");
            }
        }
        /// <summary>
        /// TitleRightMargin keeps its own field, so setting it never changes TitleLeftMargin. The
        /// value reads 0.0 until first assigned.
        /// </summary>
        double _titleRightMargin;
        [ClientName("titleRightMargin")]
        public double TitleRightMargin
        {
            get
            {
                return _titleRightMargin;
            }
            set
            {
                _titleRightMargin = value;
                MarkDirty("TitleRightMargin");
            }
        }
        /// <summary>
        /// The declaration order here is left, right, top, bottom. The subtitle group below uses
        /// left, top, right, bottom. Order has no effect, because each property reads and writes
        /// only its own field.
        /// </summary>
        double _titleTopMargin;
        [ClientName("titleTopMargin")]
        public double TitleTopMargin
        {
            get
            {
                return _titleTopMargin;
            }
            set
            {
                _titleTopMargin = value;
                MarkDirty("TitleTopMargin");
            }
        }
        /// <summary>
        /// TitleBottomMargin accepts any double unchanged. Assigning -4 stores -4 and marks
        /// "TitleBottomMargin"; nothing here rejects or clamps it.
        /// </summary>
        double _titleBottomMargin;
        [ClientName("titleBottomMargin")]
        public double TitleBottomMargin
        {
            get
            {
                return _titleBottomMargin;
            }
            set
            {
                _titleBottomMargin = value;
                MarkDirty("TitleBottomMargin");
            }
        }
        /// <summary>
        /// The subtitle margins are separate from the title margins above and from the plain
        /// LeftMargin group below. Setting SubtitleLeftMargin to 8 changes only this field, and
        /// only "SubtitleLeftMargin" is passed to MarkDirty.
        /// </summary>
        double _subtitleLeftMargin;
        [ClientName("subtitleLeftMargin")]
        public double SubtitleLeftMargin
        {
            get
            {
                return _subtitleLeftMargin;
            }
            set
            {
                _subtitleLeftMargin = value;
                MarkDirty("SubtitleLeftMargin");
            }
        }
        /// <summary>
        /// SubtitleTopMargin comes second in its group's declaration order, unlike TitleTopMargin.
        /// As with the rest of the group, the value is stored without checks.
        /// </summary>
        double _subtitleTopMargin;
        [ClientName("subtitleTopMargin")]
        public double SubtitleTopMargin
        {
            get
            {
                return _subtitleTopMargin;
            }
            set
            {
                _subtitleTopMargin = value;
                MarkDirty("SubtitleTopMargin");
            }
        }
        /// <summary>
        /// SubtitleRightMargin holds whatever double is assigned, 0.0 by default. It is read back
        /// unchanged by its getter.
        /// </summary>
        double _subtitleRightMargin;
        [ClientName("subtitleRightMargin")]
        public double SubtitleRightMargin
        {
            get
            {
                return _subtitleRightMargin;
            }
            set
            {
                _subtitleRightMargin = value;
                MarkDirty("SubtitleRightMargin");
            }
        }
        /// <summary>
        /// SubtitleBottomMargin completes the four subtitle margins. None of the four is derived
        /// from another, so each must be set on its own.
        /// </summary>
        double _subtitleBottomMargin;
        [ClientName("subtitleBottomMargin")]
        public double SubtitleBottomMargin
        {
            get
            {
                return _subtitleBottomMargin;
            }
            set
            {
                _subtitleBottomMargin = value;
                MarkDirty("SubtitleBottomMargin");
            }
        }
        /// <summary>
        /// The color is kept as an uninterpreted string. No parsing or format check happens here,
        /// so "red", an arbitrary token, an empty string or null are all stored and returned as
        /// given.
        /// </summary>
        string _subtitleTextColor;
        [ClientName("subtitleTextColor")]
        public string SubtitleTextColor
        {
            get
            {
                return _subtitleTextColor;
            }
            set
            {
                _subtitleTextColor = value;
                MarkDirty("SubtitleTextColor");
            }
        }
        /// <summary>
        /// TitleTextColor is independent of SubtitleTextColor. Setting one leaves the other null if
        /// it was never assigned.
        /// </summary>
        string _titleTextColor;
        [ClientName("titleTextColor")]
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
        /// LeftMargin, TopMargin, RightMargin and BottomMargin form a third margin group. It shares
        /// no field with the title, subtitle or plot area margins. Example: LeftMargin = 20 leaves
        /// TitleLeftMargin and PlotAreaMarginLeft unchanged.
        /// </summary>
        double _leftMargin;
        [ClientName("leftMargin")]
        public double LeftMargin
        {
            get
            {
                return _leftMargin;
            }
            set
            {
                _leftMargin = value;
                MarkDirty("LeftMargin");
            }
        }
        /// <summary>
        /// TopMargin is stored as assigned and defaults to 0.0.
        /// </summary>
        double _topMargin;
        [ClientName("topMargin")]
        public double TopMargin
        {
            get
            {
                return _topMargin;
            }
            set
            {
                _topMargin = value;
                MarkDirty("TopMargin");
            }
        }
        /// <summary>
        /// RightMargin accepts any double, including values larger than any likely chart width;
        /// nothing here bounds it.
        /// </summary>
        double _rightMargin;
        [ClientName("rightMargin")]
        public double RightMargin
        {
            get
            {
                return _rightMargin;
            }
            set
            {
                _rightMargin = value;
                MarkDirty("RightMargin");
            }
        }
        /// <summary>
        /// BottomMargin closes this group. As with the others, MarkDirty receives "BottomMargin" on
        /// each assignment.
        /// </summary>
        double _bottomMargin;
        [ClientName("bottomMargin")]
        public double BottomMargin
        {
            get
            {
                return _bottomMargin;
            }
            set
            {
                _bottomMargin = value;
                MarkDirty("BottomMargin");
            }
        }
        /// <summary>
        /// The duration is an int with no range check. A negative value such as -1 is stored and
        /// returned as -1. The default is 0 until assigned.
        /// </summary>
        int _transitionDuration;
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
        /// The easing function is held by name as a string rather than as an object reference. No
        /// lookup or validation of the name happens in this class, so a name that matches nothing
        /// is still stored.
        /// </summary>
        string _transitionEasingFunctionRef;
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
        /// <summary>
        /// The style is an opaque string, stored verbatim. SubtitleTextStyle and TitleTextStyle are
        /// separate fields, so each must be assigned on its own.
        /// </summary>
        string _subtitleTextStyle;
        [ClientName("subtitleTextStyle")]
        public string SubtitleTextStyle
        {
            get
            {
                return _subtitleTextStyle;
            }
            set
            {
                _subtitleTextStyle = value;
                MarkDirty("SubtitleTextStyle");
            }
        }
        /// <summary>
        /// TitleTextStyle is null until assigned. Reading it earlier returns null rather than any
        /// built-in style text.
        /// </summary>
        string _titleTextStyle;
        [ClientName("titleTextStyle")]
        public string TitleTextStyle
        {
            get
            {
                return _titleTextStyle;
            }
            set
            {
                _titleTextStyle = value;
                MarkDirty("TitleTextStyle");
            }
        }
        /// <summary>
        /// Mode-like values such as this one are typed as string, not as an enum. Any text is
        /// accepted and the compiler cannot catch a misspelled mode. The stored string is exactly
        /// what the caller passed.
        /// </summary>
        string _dataToolTipGroupingMode;
        [ClientName("dataToolTipGroupingMode")]
        public string DataToolTipGroupingMode
        {
            get
            {
                return _dataToolTipGroupingMode;
            }
            set
            {
                _dataToolTipGroupingMode = value;
                MarkDirty("DataToolTipGroupingMode");
            }
        }
        /// <summary>
        /// There are four tooltip offset doubles: this one, its Y partner, and the two Default
        /// variants after them. Each has its own field. Setting DataToolTipPositionOffsetX to 5
        /// leaves DataToolTipDefaultPositionOffsetX unchanged.
        /// </summary>
        double _dataToolTipPositionOffsetX;
        [ClientName("dataToolTipPositionOffsetX")]
        public double DataToolTipPositionOffsetX
        {
            get
            {
                return _dataToolTipPositionOffsetX;
            }
            set
            {
                _dataToolTipPositionOffsetX = value;
                MarkDirty("DataToolTipPositionOffsetX");
            }
        }
        /// <summary>
        /// DataToolTipPositionOffsetY is independent of the X offset. Assigning one never updates
        /// the other.
        /// </summary>
        double _dataToolTipPositionOffsetY;
        [ClientName("dataToolTipPositionOffsetY")]
        public double DataToolTipPositionOffsetY
        {
            get
            {
                return _dataToolTipPositionOffsetY;
            }
            set
            {
                _dataToolTipPositionOffsetY = value;
                MarkDirty("DataToolTipPositionOffsetY");
            }
        }
        /// <summary>
        /// The Default offsets live in their own fields and are not copied from, or compared with,
        /// the non-default offsets above.
        /// </summary>
        double _dataToolTipDefaultPositionOffsetX;
        [ClientName("dataToolTipDefaultPositionOffsetX")]
        public double DataToolTipDefaultPositionOffsetX
        {
            get
            {
                return _dataToolTipDefaultPositionOffsetX;
            }
            set
            {
                _dataToolTipDefaultPositionOffsetX = value;
                MarkDirty("DataToolTipDefaultPositionOffsetX");
            }
        }
        /// <summary>
        /// DataToolTipDefaultPositionOffsetY is 0.0 until assigned, like every numeric field in
        /// this class.
        /// </summary>
        double _dataToolTipDefaultPositionOffsetY;
        [ClientName("dataToolTipDefaultPositionOffsetY")]
        public double DataToolTipDefaultPositionOffsetY
        {
            get
            {
                return _dataToolTipDefaultPositionOffsetY;
            }
            set
            {
                _dataToolTipDefaultPositionOffsetY = value;
                MarkDirty("DataToolTipDefaultPositionOffsetY");
            }
        }
        /// <summary>
        /// The X and Y grouped position modes are two unvalidated strings. Setting only one leaves
        /// the other null.
        /// </summary>
        string _dataToolTipGroupedPositionModeX;
        [ClientName("dataToolTipGroupedPositionModeX")]
        public string DataToolTipGroupedPositionModeX
        {
            get
            {
                return _dataToolTipGroupedPositionModeX;
            }
            set
            {
                _dataToolTipGroupedPositionModeX = value;
                MarkDirty("DataToolTipGroupedPositionModeX");
            }
        }
        /// <summary>
        /// DataToolTipGroupedPositionModeY is stored exactly as given, with no check that it
        /// matches any known mode.
        /// </summary>
        string _dataToolTipGroupedPositionModeY;
        [ClientName("dataToolTipGroupedPositionModeY")]
        public string DataToolTipGroupedPositionModeY
        {
            get
            {
                return _dataToolTipGroupedPositionModeY;
            }
            set
            {
                _dataToolTipGroupedPositionModeY = value;
                MarkDirty("DataToolTipGroupedPositionModeY");
            }
        }
        /// <summary>
        /// This flag reads false until assigned true. Assigning false again still calls MarkDirty,
        /// because the setter has no equality check.
        /// </summary>
        bool _dataToolTipShouldUpdateWhenSeriesDataChanges;
        [ClientName("dataToolTipShouldUpdateWhenSeriesDataChanges")]
        public bool DataToolTipShouldUpdateWhenSeriesDataChanges
        {
            get
            {
                return _dataToolTipShouldUpdateWhenSeriesDataChanges;
            }
            set
            {
                _dataToolTipShouldUpdateWhenSeriesDataChanges = value;
                MarkDirty("DataToolTipShouldUpdateWhenSeriesDataChanges");
            }
        }
        /// <summary>
        /// The setter stores the array reference it is given and makes no copy. Later writes into
        /// that same array, such as series[0] = "x", bypass the setter, so MarkDirty is not called.
        /// Assign the array again to mark the change. Null is accepted and is also the default.
        /// </summary>
        string[] _dataToolTipIncludedSeries;
        [ClientName("dataToolTipIncludedSeries")]
        public string[] DataToolTipIncludedSeries
        {
            get
            {
                return _dataToolTipIncludedSeries;
            }
            set
            {
                _dataToolTipIncludedSeries = value;
                MarkDirty("DataToolTipIncludedSeries");
            }
        }
        /// <summary>
        /// The included and excluded series lists are independent fields. A name may appear in
        /// both, and nothing here detects or resolves that overlap.
        /// </summary>
        string[] _dataToolTipExcludedSeries;
        [ClientName("dataToolTipExcludedSeries")]
        public string[] DataToolTipExcludedSeries
        {
            get
            {
                return _dataToolTipExcludedSeries;
            }
            set
            {
                _dataToolTipExcludedSeries = value;
                MarkDirty("DataToolTipExcludedSeries");
            }
        }
        /// <summary>
        /// Like the series lists, the included columns array is kept by reference. Mutating its
        /// elements in place goes unnoticed by MarkDirty.
        /// </summary>
        string[] _dataToolTipIncludedColumns;
        [ClientName("dataToolTipIncludedColumns")]
        public string[] DataToolTipIncludedColumns
        {
            get
            {
                return _dataToolTipIncludedColumns;
            }
            set
            {
                _dataToolTipIncludedColumns = value;
                MarkDirty("DataToolTipIncludedColumns");
            }
        }
        /// <summary>
        /// DataToolTipExcludedColumns is unrelated to DataToolTipIncludedColumns in this class.
        /// Each is null until set.
        /// </summary>
        string[] _dataToolTipExcludedColumns;
        [ClientName("dataToolTipExcludedColumns")]
        public string[] DataToolTipExcludedColumns
        {
            get
            {
                return _dataToolTipExcludedColumns;
            }
            set
            {
                _dataToolTipExcludedColumns = value;
                MarkDirty("DataToolTipExcludedColumns");
            }
        }
        /// <summary>
        /// The abbreviation setting is an unvalidated string that defaults to null.
        /// </summary>
        string _dataToolTipValueFormatAbbreviation;
        [ClientName("dataToolTipValueFormatAbbreviation")]
        public string DataToolTipValueFormatAbbreviation
        {
            get
            {
                return _dataToolTipValueFormatAbbreviation;
            }
            set
            {
                _dataToolTipValueFormatAbbreviation = value;
                MarkDirty("DataToolTipValueFormatAbbreviation");
            }
        }
        /// <summary>
        /// The maximum and minimum fraction counts are two separate ints with no relationship
        /// enforced here. Example: setting Min to 3 and Max to 1 stores both as given, and neither
        /// setter reads the other. Both start at 0.
        /// </summary>
        int _dataToolTipValueFormatMaxFractions;
        [ClientName("dataToolTipValueFormatMaxFractions")]
        public int DataToolTipValueFormatMaxFractions
        {
            get
            {
                return _dataToolTipValueFormatMaxFractions;
            }
            set
            {
                _dataToolTipValueFormatMaxFractions = value;
                MarkDirty("DataToolTipValueFormatMaxFractions");
            }
        }
        /// <summary>
        /// DataToolTipValueFormatMinFractions accepts negatives as well; -2 is stored as -2.
        /// </summary>
        int _dataToolTipValueFormatMinFractions;
        [ClientName("dataToolTipValueFormatMinFractions")]
        public int DataToolTipValueFormatMinFractions
        {
            get
            {
                return _dataToolTipValueFormatMinFractions;
            }
            set
            {
                _dataToolTipValueFormatMinFractions = value;
                MarkDirty("DataToolTipValueFormatMinFractions");
            }
        }
        /// <summary>
        /// The format mode is free text. This class never interprets it, so its meaning depends
        /// entirely on whatever consumes the description.
        /// </summary>
        string _dataToolTipValueFormatMode;
        [ClientName("dataToolTipValueFormatMode")]
        public string DataToolTipValueFormatMode
        {
            get
            {
                return _dataToolTipValueFormatMode;
            }
            set
            {
                _dataToolTipValueFormatMode = value;
                MarkDirty("DataToolTipValueFormatMode");
            }
        }
        /// <summary>
        /// The culture is held as a plain string, not a CultureInfo, so no culture lookup or
        /// validation happens on assignment. An unknown culture name is stored without error.
        /// </summary>
        string _dataToolTipValueFormatCulture;
        [ClientName("dataToolTipValueFormatCulture")]
        public string DataToolTipValueFormatCulture
        {
            get
            {
                return _dataToolTipValueFormatCulture;
            }
            set
            {
                _dataToolTipValueFormatCulture = value;
                MarkDirty("DataToolTipValueFormatCulture");
            }
        }
        /// <summary>
        /// This flag is false by default. That may differ from whatever default a consumer applies
        /// when the value is never sent, because this class cannot tell an unset false from an
        /// assigned false.
        /// </summary>
        bool _dataToolTipValueFormatUseGrouping;
        [ClientName("dataToolTipValueFormatUseGrouping")]
        public bool DataToolTipValueFormatUseGrouping
        {
            get
            {
                return _dataToolTipValueFormatUseGrouping;
            }
            set
            {
                _dataToolTipValueFormatUseGrouping = value;
                MarkDirty("DataToolTipValueFormatUseGrouping");
            }
        }
        /// <summary>
        /// DataToolTipValueFormatString is stored verbatim; no format parsing occurs here.
        /// </summary>
        string _dataToolTipValueFormatString;
        [ClientName("dataToolTipValueFormatString")]
        public string DataToolTipValueFormatString
        {
            get
            {
                return _dataToolTipValueFormatString;
            }
            set
            {
                _dataToolTipValueFormatString = value;
                MarkDirty("DataToolTipValueFormatString");
            }
        }
        /// <summary>
        /// The specifiers are kept as an array reference of FormatSpecifierDescription objects.
        /// Replacing an element in place, or changing a property of one of those objects, does not
        /// go through this setter and so does not mark "DataToolTipValueFormatSpecifiers".
        /// </summary>
        FormatSpecifierDescription[] _dataToolTipValueFormatSpecifiers;
        [ClientName("dataToolTipValueFormatSpecifiers")]
        public FormatSpecifierDescription[] DataToolTipValueFormatSpecifiers
        {
            get
            {
                return _dataToolTipValueFormatSpecifiers;
            }
            set
            {
                _dataToolTipValueFormatSpecifiers = value;
                MarkDirty("DataToolTipValueFormatSpecifiers");
            }
        }
        /// <summary>
        /// There are four value-row margin doubles (bottom, left, right, top). Each is stored and
        /// marked on its own. Example: DataToolTipValueRowMarginBottom = 2 calls MarkDirty with
        /// "DataToolTipValueRowMarginBottom" and touches nothing else.
        /// </summary>
        double _dataToolTipValueRowMarginBottom;
        [ClientName("dataToolTipValueRowMarginBottom")]
        public double DataToolTipValueRowMarginBottom
        {
            get
            {
                return _dataToolTipValueRowMarginBottom;
            }
            set
            {
                _dataToolTipValueRowMarginBottom = value;
                MarkDirty("DataToolTipValueRowMarginBottom");
            }
        }
        /// <summary>
        /// DataToolTipValueRowMarginLeft defaults to 0.0 and accepts any double.
        /// </summary>
        double _dataToolTipValueRowMarginLeft;
        [ClientName("dataToolTipValueRowMarginLeft")]
        public double DataToolTipValueRowMarginLeft
        {
            get
            {
                return _dataToolTipValueRowMarginLeft;
            }
            set
            {
                _dataToolTipValueRowMarginLeft = value;
                MarkDirty("DataToolTipValueRowMarginLeft");
            }
        }
        /// <summary>
        /// DataToolTipValueRowMarginRight has no tie to the left margin; the two are never balanced
        /// or summed here.
        /// </summary>
        double _dataToolTipValueRowMarginRight;
        [ClientName("dataToolTipValueRowMarginRight")]
        public double DataToolTipValueRowMarginRight
        {
            get
            {
                return _dataToolTipValueRowMarginRight;
            }
            set
            {
                _dataToolTipValueRowMarginRight = value;
                MarkDirty("DataToolTipValueRowMarginRight");
            }
        }
        /// <summary>
        /// DataToolTipValueRowMarginTop is the last of the value-row margins and follows the same
        /// store-then-mark order.
        /// </summary>
        double _dataToolTipValueRowMarginTop;
        [ClientName("dataToolTipValueRowMarginTop")]
        public double DataToolTipValueRowMarginTop
        {
            get
            {
                return _dataToolTipValueRowMarginTop;
            }
            set
            {
                _dataToolTipValueRowMarginTop = value;
                MarkDirty("DataToolTipValueRowMarginTop");
            }
        }
        /// <summary>
        /// The row-visible flag starts false here because the field has no initializer. Any
        /// visible-by-default behavior would have to come from whatever consumes the description.
        /// </summary>
        bool _dataToolTipValueRowVisible;
        [ClientName("dataToolTipValueRowVisible")]
        public bool DataToolTipValueRowVisible
        {
            get
            {
                return _dataToolTipValueRowVisible;
            }
            set
            {
                _dataToolTipValueRowVisible = value;
                MarkDirty("DataToolTipValueRowVisible");
            }
        }
        /// <summary>
        /// The missing-data text is an arbitrary string. Null and an empty string are distinct
        /// values, and both are stored as given.
        /// </summary>
        string _dataToolTipValueTextWhenMissingData;
        [ClientName("dataToolTipValueTextWhenMissingData")]
        public string DataToolTipValueTextWhenMissingData
        {
            get
            {
                return _dataToolTipValueTextWhenMissingData;
            }
            set
            {
                _dataToolTipValueTextWhenMissingData = value;
                MarkDirty("DataToolTipValueTextWhenMissingData");
            }
        }
        /// <summary>
        /// DataToolTipValueTextUseSeriesColors is a separate flag. Setting it does not clear or
        /// change DataToolTipValueTextColor.
        /// </summary>
        bool _dataToolTipValueTextUseSeriesColors;
        [ClientName("dataToolTipValueTextUseSeriesColors")]
        public bool DataToolTipValueTextUseSeriesColors
        {
            get
            {
                return _dataToolTipValueTextUseSeriesColors;
            }
            set
            {
                _dataToolTipValueTextUseSeriesColors = value;
                MarkDirty("DataToolTipValueTextUseSeriesColors");
            }
        }
        /// <summary>
        /// The value-text margins are a different group from the value-row margins above.
        /// DataToolTipValueTextMarginBottom and DataToolTipValueRowMarginBottom hold separate
        /// numbers.
        /// </summary>
        double _dataToolTipValueTextMarginBottom;
        [ClientName("dataToolTipValueTextMarginBottom")]
        public double DataToolTipValueTextMarginBottom
        {
            get
            {
                return _dataToolTipValueTextMarginBottom;
            }
            set
            {
                _dataToolTipValueTextMarginBottom = value;
                MarkDirty("DataToolTipValueTextMarginBottom");
            }
        }
        /// <summary>
        /// DataToolTipValueTextMarginLeft is stored without bounds.
        /// </summary>
        double _dataToolTipValueTextMarginLeft;
        [ClientName("dataToolTipValueTextMarginLeft")]
        public double DataToolTipValueTextMarginLeft
        {
            get
            {
                return _dataToolTipValueTextMarginLeft;
            }
            set
            {
                _dataToolTipValueTextMarginLeft = value;
                MarkDirty("DataToolTipValueTextMarginLeft");
            }
        }
        /// <summary>
        /// DataToolTipValueTextMarginRight reads 0.0 until assigned.
        /// </summary>
        double _dataToolTipValueTextMarginRight;
        [ClientName("dataToolTipValueTextMarginRight")]
        public double DataToolTipValueTextMarginRight
        {
            get
            {
                return _dataToolTipValueTextMarginRight;
            }
            set
            {
                _dataToolTipValueTextMarginRight = value;
                MarkDirty("DataToolTipValueTextMarginRight");
            }
        }
        /// <summary>
        /// DataToolTipValueTextMarginTop completes the four value-text margins.
        /// </summary>
        double _dataToolTipValueTextMarginTop;
        [ClientName("dataToolTipValueTextMarginTop")]
        public double DataToolTipValueTextMarginTop
        {
            get
            {
                return _dataToolTipValueTextMarginTop;
            }
            set
            {
                _dataToolTipValueTextMarginTop = value;
                MarkDirty("DataToolTipValueTextMarginTop");
            }
        }
        /// <summary>
        /// The color is an uninterpreted string, independent of the series-colors flag above.
        /// </summary>
        string _dataToolTipValueTextColor;
        [ClientName("dataToolTipValueTextColor")]
        public string DataToolTipValueTextColor
        {
            get
            {
                return _dataToolTipValueTextColor;
            }
            set
            {
                _dataToolTipValueTextColor = value;
                MarkDirty("DataToolTipValueTextColor");
            }
        }
        /// <summary>
        /// The four value-text font properties (family, size, style, weight) each carry
        /// NativeProperty in addition to ClientName, while the color and margin properties in the
        /// same area do not. The setter body is the same as elsewhere, so the extra attribute does
        /// not change what assignment stores or marks.
        /// </summary>
        string _dataToolTipValueTextFontFamily;
        [ClientName("dataToolTipValueTextFontFamily")]
        [NativeProperty]
        public string DataToolTipValueTextFontFamily
        {
            get
            {
                return _dataToolTipValueTextFontFamily;
            }
            set
            {
                _dataToolTipValueTextFontFamily = value;
                MarkDirty("DataToolTipValueTextFontFamily");
            }
        }
        /// <summary>
        /// The font size is a double that defaults to 0.0. A zero size is stored like any other
        /// value, with no substitution.
        /// </summary>
        double _dataToolTipValueTextFontSize;
        [ClientName("dataToolTipValueTextFontSize")]
        [NativeProperty]
        public double DataToolTipValueTextFontSize
        {
            get
            {
                return _dataToolTipValueTextFontSize;
            }
            set
            {
                _dataToolTipValueTextFontSize = value;
                MarkDirty("DataToolTipValueTextFontSize");
            }
        }
        /// <summary>
        /// The font style is plain text, not an enum, so any string is stored.
        /// </summary>
        string _dataToolTipValueTextFontStyle;
        [ClientName("dataToolTipValueTextFontStyle")]
        [NativeProperty]
        public string DataToolTipValueTextFontStyle
        {
            get
            {
                return _dataToolTipValueTextFontStyle;
            }
            set
            {
                _dataToolTipValueTextFontStyle = value;
                MarkDirty("DataToolTipValueTextFontStyle");
            }
        }
        /// <summary>
        /// The font weight is also held as a string, so "700" and "bold" are simply different
        /// strings to this class.
        /// </summary>
        string _dataToolTipValueTextFontWeight;
        [ClientName("dataToolTipValueTextFontWeight")]
        [NativeProperty]
        public string DataToolTipValueTextFontWeight
        {
            get
            {
                return _dataToolTipValueTextFontWeight;
            }
            set
            {
                _dataToolTipValueTextFontWeight = value;
                MarkDirty("DataToolTipValueTextFontWeight");
            }
        }
        /// <summary>
        /// The header format string is stored verbatim, separate from DataToolTipValueFormatString.
        /// Setting one leaves the other unchanged.
        /// </summary>
        string _dataToolTipHeaderFormatString;
        [ClientName("dataToolTipHeaderFormatString")]
        public string DataToolTipHeaderFormatString
        {
            get
            {
                return _dataToolTipHeaderFormatString;
            }
            set
            {
                _dataToolTipHeaderFormatString = value;
                MarkDirty("DataToolTipHeaderFormatString");
            }
        }
        /// <summary>
        /// The header specifiers array is kept by reference. Changing its elements in place
        /// bypasses MarkDirty, so reassign the array after edits.
        /// </summary>
        FormatSpecifierDescription[] _dataToolTipHeaderFormatSpecifiers;
        [ClientName("dataToolTipHeaderFormatSpecifiers")]
        public FormatSpecifierDescription[] DataToolTipHeaderFormatSpecifiers
        {
            get
            {
                return _dataToolTipHeaderFormatSpecifiers;
            }
            set
            {
                _dataToolTipHeaderFormatSpecifiers = value;
                MarkDirty("DataToolTipHeaderFormatSpecifiers");
            }
        }
        /// <summary>
        /// The header culture is a string distinct from DataToolTipValueFormatCulture. Each can
        /// hold a different culture name.
        /// </summary>
        string _dataToolTipHeaderFormatCulture;
        [ClientName("dataToolTipHeaderFormatCulture")]
        public string DataToolTipHeaderFormatCulture
        {
            get
            {
                return _dataToolTipHeaderFormatCulture;
            }
            set
            {
                _dataToolTipHeaderFormatCulture = value;
                MarkDirty("DataToolTipHeaderFormatCulture");
            }
        }
        /// <summary>
        /// The date format is an unparsed string. No date formatting is attempted on assignment.
        /// </summary>
        string _dataToolTipHeaderFormatDate;
        [ClientName("dataToolTipHeaderFormatDate")]
        public string DataToolTipHeaderFormatDate
        {
            get
            {
                return _dataToolTipHeaderFormatDate;
            }
            set
            {
                _dataToolTipHeaderFormatDate = value;
                MarkDirty("DataToolTipHeaderFormatDate");
            }
        }
        /// <summary>
        /// DataToolTipHeaderFormatTime is independent of the date format above. Setting one never
        /// fills in the other.
        /// </summary>
        string _dataToolTipHeaderFormatTime;
        [ClientName("dataToolTipHeaderFormatTime")]
        public string DataToolTipHeaderFormatTime
        {
            get
            {
                return _dataToolTipHeaderFormatTime;
            }
            set
            {
                _dataToolTipHeaderFormatTime = value;
                MarkDirty("DataToolTipHeaderFormatTime");
            }
        }
        /// <summary>
        /// The header text is arbitrary and may be null or empty. No format string is applied to it
        /// here.
        /// </summary>
        string _dataToolTipHeaderText;
        [ClientName("dataToolTipHeaderText")]
        public string DataToolTipHeaderText
        {
            get
            {
                return _dataToolTipHeaderText;
            }
            set
            {
                _dataToolTipHeaderText = value;
                MarkDirty("DataToolTipHeaderText");
            }
        }
        /// <summary>
        /// DataToolTipHeaderTextColor is a free-form string defaulting to null.
        /// </summary>
        string _dataToolTipHeaderTextColor;
        [ClientName("dataToolTipHeaderTextColor")]
        public string DataToolTipHeaderTextColor
        {
            get
            {
                return _dataToolTipHeaderTextColor;
            }
            set
            {
                _dataToolTipHeaderTextColor = value;
                MarkDirty("DataToolTipHeaderTextColor");
            }
        }
        /// <summary>
        /// There are four header-text margins (bottom, left, right, top), each an independent
        /// double. Example: DataToolTipHeaderTextMarginBottom = 3 leaves
        /// DataToolTipHeaderRowMarginBottom at its own value.
        /// </summary>
        double _dataToolTipHeaderTextMarginBottom;
        [ClientName("dataToolTipHeaderTextMarginBottom")]
        public double DataToolTipHeaderTextMarginBottom
        {
            get
            {
                return _dataToolTipHeaderTextMarginBottom;
            }
            set
            {
                _dataToolTipHeaderTextMarginBottom = value;
                MarkDirty("DataToolTipHeaderTextMarginBottom");
            }
        }
        /// <summary>
        /// DataToolTipHeaderTextMarginLeft accepts any double unchanged.
        /// </summary>
        double _dataToolTipHeaderTextMarginLeft;
        [ClientName("dataToolTipHeaderTextMarginLeft")]
        public double DataToolTipHeaderTextMarginLeft
        {
            get
            {
                return _dataToolTipHeaderTextMarginLeft;
            }
            set
            {
                _dataToolTipHeaderTextMarginLeft = value;
                MarkDirty("DataToolTipHeaderTextMarginLeft");
            }
        }
        /// <summary>
        /// DataToolTipHeaderTextMarginRight is never derived from the left margin.
        /// </summary>
        double _dataToolTipHeaderTextMarginRight;
        [ClientName("dataToolTipHeaderTextMarginRight")]
        public double DataToolTipHeaderTextMarginRight
        {
            get
            {
                return _dataToolTipHeaderTextMarginRight;
            }
            set
            {
                _dataToolTipHeaderTextMarginRight = value;
                MarkDirty("DataToolTipHeaderTextMarginRight");
            }
        }
        /// <summary>
        /// DataToolTipHeaderTextMarginTop follows the same pattern with its own field.
        /// </summary>
        double _dataToolTipHeaderTextMarginTop;
        [ClientName("dataToolTipHeaderTextMarginTop")]
        public double DataToolTipHeaderTextMarginTop
        {
            get
            {
                return _dataToolTipHeaderTextMarginTop;
            }
            set
            {
                _dataToolTipHeaderTextMarginTop = value;
                MarkDirty("DataToolTipHeaderTextMarginTop");
            }
        }
        /// <summary>
        /// The header-row margins are a second group, separate from the header-text margins above,
        /// so a header has eight distinct margin values in all.
        /// </summary>
        double _dataToolTipHeaderRowMarginBottom;
        [ClientName("dataToolTipHeaderRowMarginBottom")]
        public double DataToolTipHeaderRowMarginBottom
        {
            get
            {
                return _dataToolTipHeaderRowMarginBottom;
            }
            set
            {
                _dataToolTipHeaderRowMarginBottom = value;
                MarkDirty("DataToolTipHeaderRowMarginBottom");
            }
        }
        /// <summary>
        /// DataToolTipHeaderRowMarginLeft reads 0.0 until assigned.
        /// </summary>
        double _dataToolTipHeaderRowMarginLeft;
        [ClientName("dataToolTipHeaderRowMarginLeft")]
        public double DataToolTipHeaderRowMarginLeft
        {
            get
            {
                return _dataToolTipHeaderRowMarginLeft;
            }
            set
            {
                _dataToolTipHeaderRowMarginLeft = value;
                MarkDirty("DataToolTipHeaderRowMarginLeft");
            }
        }
        /// <summary>
        /// DataToolTipHeaderRowMarginRight is stored as given.
        /// </summary>
        double _dataToolTipHeaderRowMarginRight;
        [ClientName("dataToolTipHeaderRowMarginRight")]
        public double DataToolTipHeaderRowMarginRight
        {
            get
            {
                return _dataToolTipHeaderRowMarginRight;
            }
            set
            {
                _dataToolTipHeaderRowMarginRight = value;
                MarkDirty("DataToolTipHeaderRowMarginRight");
            }
        }
        /// <summary>
        /// DataToolTipHeaderRowMarginTop completes the header-row margins.
        /// </summary>
        double _dataToolTipHeaderRowMarginTop;
        [ClientName("dataToolTipHeaderRowMarginTop")]
        public double DataToolTipHeaderRowMarginTop
        {
            get
            {
                return _dataToolTipHeaderRowMarginTop;
            }
            set
            {
                _dataToolTipHeaderRowMarginTop = value;
                MarkDirty("DataToolTipHeaderRowMarginTop");
            }
        }
        /// <summary>
        /// Like the value-row flag, this reads false until assigned. The setter marks
        /// "DataToolTipHeaderRowVisible" on each assignment, including one that repeats the current
        /// value.
        /// </summary>
        bool _dataToolTipHeaderRowVisible;
        [ClientName("dataToolTipHeaderRowVisible")]
        public bool DataToolTipHeaderRowVisible
        {
            get
            {
                return _dataToolTipHeaderRowVisible;
            }
            set
            {
                _dataToolTipHeaderRowVisible = value;
                MarkDirty("DataToolTipHeaderRowVisible");
            }
        }
        /// <summary>
        /// The header font group (family, size, style, weight) carries NativeProperty, matching the
        /// value-text font group. Color and margins do not.
        /// </summary>
        string _dataToolTipHeaderTextFontFamily;
        [ClientName("dataToolTipHeaderTextFontFamily")]
        [NativeProperty]
        public string DataToolTipHeaderTextFontFamily
        {
            get
            {
                return _dataToolTipHeaderTextFontFamily;
            }
            set
            {
                _dataToolTipHeaderTextFontFamily = value;
                MarkDirty("DataToolTipHeaderTextFontFamily");
            }
        }
        /// <summary>
        /// DataToolTipHeaderTextFontSize is a double with no minimum, so 0 and negative sizes are
        /// stored.
        /// </summary>
        double _dataToolTipHeaderTextFontSize;
        [ClientName("dataToolTipHeaderTextFontSize")]
        [NativeProperty]
        public double DataToolTipHeaderTextFontSize
        {
            get
            {
                return _dataToolTipHeaderTextFontSize;
            }
            set
            {
                _dataToolTipHeaderTextFontSize = value;
                MarkDirty("DataToolTipHeaderTextFontSize");
            }
        }
        /// <summary>
        /// DataToolTipHeaderTextFontStyle is held as text.
        /// </summary>
        string _dataToolTipHeaderTextFontStyle;
        [ClientName("dataToolTipHeaderTextFontStyle")]
        [NativeProperty]
        public string DataToolTipHeaderTextFontStyle
        {
            get
            {
                return _dataToolTipHeaderTextFontStyle;
            }
            set
            {
                _dataToolTipHeaderTextFontStyle = value;
                MarkDirty("DataToolTipHeaderTextFontStyle");
            }
        }
        /// <summary>
        /// DataToolTipHeaderTextFontWeight is a string, independent of the value-text weight.
        /// </summary>
        string _dataToolTipHeaderTextFontWeight;
        [ClientName("dataToolTipHeaderTextFontWeight")]
        [NativeProperty]
        public string DataToolTipHeaderTextFontWeight
        {
            get
            {
                return _dataToolTipHeaderTextFontWeight;
            }
            set
            {
                _dataToolTipHeaderTextFontWeight = value;
                MarkDirty("DataToolTipHeaderTextFontWeight");
            }
        }
        /// <summary>
        /// The summary-title color is one of several separate summary text colors (title, value,
        /// label, units). Each must be set on its own, because none falls back to another here.
        /// </summary>
        string _dataToolTipSummaryTitleTextColor;
        [ClientName("dataToolTipSummaryTitleTextColor")]
        public string DataToolTipSummaryTitleTextColor
        {
            get
            {
                return _dataToolTipSummaryTitleTextColor;
            }
            set
            {
                _dataToolTipSummaryTitleTextColor = value;
                MarkDirty("DataToolTipSummaryTitleTextColor");
            }
        }
        /// <summary>
        /// The summary-title fonts carry NativeProperty, as the other font groups do.
        /// </summary>
        string _dataToolTipSummaryTitleTextFontFamily;
        [ClientName("dataToolTipSummaryTitleTextFontFamily")]
        [NativeProperty]
        public string DataToolTipSummaryTitleTextFontFamily
        {
            get
            {
                return _dataToolTipSummaryTitleTextFontFamily;
            }
            set
            {
                _dataToolTipSummaryTitleTextFontFamily = value;
                MarkDirty("DataToolTipSummaryTitleTextFontFamily");
            }
        }
        /// <summary>
        /// DataToolTipSummaryTitleTextFontSize defaults to 0.0.
        /// </summary>
        double _dataToolTipSummaryTitleTextFontSize;
        [ClientName("dataToolTipSummaryTitleTextFontSize")]
        [NativeProperty]
        public double DataToolTipSummaryTitleTextFontSize
        {
            get
            {
                return _dataToolTipSummaryTitleTextFontSize;
            }
            set
            {
                _dataToolTipSummaryTitleTextFontSize = value;
                MarkDirty("DataToolTipSummaryTitleTextFontSize");
            }
        }
        /// <summary>
        /// DataToolTipSummaryTitleTextFontStyle is stored verbatim.
        /// </summary>
        string _dataToolTipSummaryTitleTextFontStyle;
        [ClientName("dataToolTipSummaryTitleTextFontStyle")]
        [NativeProperty]
        public string DataToolTipSummaryTitleTextFontStyle
        {
            get
            {
                return _dataToolTipSummaryTitleTextFontStyle;
            }
            set
            {
                _dataToolTipSummaryTitleTextFontStyle = value;
                MarkDirty("DataToolTipSummaryTitleTextFontStyle");
            }
        }
        /// <summary>
        /// DataToolTipSummaryTitleTextFontWeight is stored verbatim.
        /// </summary>
        string _dataToolTipSummaryTitleTextFontWeight;
        [ClientName("dataToolTipSummaryTitleTextFontWeight")]
        [NativeProperty]
        public string DataToolTipSummaryTitleTextFontWeight
        {
            get
            {
                return _dataToolTipSummaryTitleTextFontWeight;
            }
            set
            {
                _dataToolTipSummaryTitleTextFontWeight = value;
                MarkDirty("DataToolTipSummaryTitleTextFontWeight");
            }
        }
        /// <summary>
        /// The summary type is a free-text string. No check against a list of summary kinds happens
        /// here, and null is the default.
        /// </summary>
        string _dataToolTipSummaryType;
        [ClientName("dataToolTipSummaryType")]
        public string DataToolTipSummaryType
        {
            get
            {
                return _dataToolTipSummaryType;
            }
            set
            {
                _dataToolTipSummaryType = value;
                MarkDirty("DataToolTipSummaryType");
            }
        }
        /// <summary>
        /// DataToolTipSummaryTitleText is arbitrary display text, independent of the summary type
        /// above.
        /// </summary>
        string _dataToolTipSummaryTitleText;
        [ClientName("dataToolTipSummaryTitleText")]
        public string DataToolTipSummaryTitleText
        {
            get
            {
                return _dataToolTipSummaryTitleText;
            }
            set
            {
                _dataToolTipSummaryTitleText = value;
                MarkDirty("DataToolTipSummaryTitleText");
            }
        }
        /// <summary>
        /// There are four summary-title text margins. Example:
        /// DataToolTipSummaryTitleTextMarginBottom = 6 stores 6 and marks only that name.
        /// </summary>
        double _dataToolTipSummaryTitleTextMarginBottom;
        [ClientName("dataToolTipSummaryTitleTextMarginBottom")]
        public double DataToolTipSummaryTitleTextMarginBottom
        {
            get
            {
                return _dataToolTipSummaryTitleTextMarginBottom;
            }
            set
            {
                _dataToolTipSummaryTitleTextMarginBottom = value;
                MarkDirty("DataToolTipSummaryTitleTextMarginBottom");
            }
        }
        /// <summary>
        /// DataToolTipSummaryTitleTextMarginLeft is stored as given.
        /// </summary>
        double _dataToolTipSummaryTitleTextMarginLeft;
        [ClientName("dataToolTipSummaryTitleTextMarginLeft")]
        public double DataToolTipSummaryTitleTextMarginLeft
        {
            get
            {
                return _dataToolTipSummaryTitleTextMarginLeft;
            }
            set
            {
                _dataToolTipSummaryTitleTextMarginLeft = value;
                MarkDirty("DataToolTipSummaryTitleTextMarginLeft");
            }
        }
        /// <summary>
        /// DataToolTipSummaryTitleTextMarginRight defaults to 0.0.
        /// </summary>
        double _dataToolTipSummaryTitleTextMarginRight;
        [ClientName("dataToolTipSummaryTitleTextMarginRight")]
        public double DataToolTipSummaryTitleTextMarginRight
        {
            get
            {
                return _dataToolTipSummaryTitleTextMarginRight;
            }
            set
            {
                _dataToolTipSummaryTitleTextMarginRight = value;
                MarkDirty("DataToolTipSummaryTitleTextMarginRight");
            }
        }
        /// <summary>
        /// DataToolTipSummaryTitleTextMarginTop completes this margin group.
        /// </summary>
        double _dataToolTipSummaryTitleTextMarginTop;
        [ClientName("dataToolTipSummaryTitleTextMarginTop")]
        public double DataToolTipSummaryTitleTextMarginTop
        {
            get
            {
                return _dataToolTipSummaryTitleTextMarginTop;
            }
            set
            {
                _dataToolTipSummaryTitleTextMarginTop = value;
                MarkDirty("DataToolTipSummaryTitleTextMarginTop");
            }
        }
        /// <summary>
        /// The summary-row margins are separate from the summary-title text margins above, so each
        /// summary area keeps two independent margin sets.
        /// </summary>
        double _dataToolTipSummaryRowMarginBottom;
        [ClientName("dataToolTipSummaryRowMarginBottom")]
        public double DataToolTipSummaryRowMarginBottom
        {
            get
            {
                return _dataToolTipSummaryRowMarginBottom;
            }
            set
            {
                _dataToolTipSummaryRowMarginBottom = value;
                MarkDirty("DataToolTipSummaryRowMarginBottom");
            }
        }
        /// <summary>
        /// DataToolTipSummaryRowMarginLeft accepts any double.
        /// </summary>
        double _dataToolTipSummaryRowMarginLeft;
        [ClientName("dataToolTipSummaryRowMarginLeft")]
        public double DataToolTipSummaryRowMarginLeft
        {
            get
            {
                return _dataToolTipSummaryRowMarginLeft;
            }
            set
            {
                _dataToolTipSummaryRowMarginLeft = value;
                MarkDirty("DataToolTipSummaryRowMarginLeft");
            }
        }
        /// <summary>
        /// DataToolTipSummaryRowMarginRight is stored without bounds.
        /// </summary>
        double _dataToolTipSummaryRowMarginRight;
        [ClientName("dataToolTipSummaryRowMarginRight")]
        public double DataToolTipSummaryRowMarginRight
        {
            get
            {
                return _dataToolTipSummaryRowMarginRight;
            }
            set
            {
                _dataToolTipSummaryRowMarginRight = value;
                MarkDirty("DataToolTipSummaryRowMarginRight");
            }
        }
        /// <summary>
        /// DataToolTipSummaryRowMarginTop closes the summary-row margins.
        /// </summary>
        double _dataToolTipSummaryRowMarginTop;
        [ClientName("dataToolTipSummaryRowMarginTop")]
        public double DataToolTipSummaryRowMarginTop
        {
            get
            {
                return _dataToolTipSummaryRowMarginTop;
            }
            set
            {
                _dataToolTipSummaryRowMarginTop = value;
                MarkDirty("DataToolTipSummaryRowMarginTop");
            }
        }
        /// <summary>
        /// The summary-value color is stored independently of the summary-title and summary-label
        /// colors.
        /// </summary>
        string _dataToolTipSummaryValueTextColor;
        [ClientName("dataToolTipSummaryValueTextColor")]
        public string DataToolTipSummaryValueTextColor
        {
            get
            {
                return _dataToolTipSummaryValueTextColor;
            }
            set
            {
                _dataToolTipSummaryValueTextColor = value;
                MarkDirty("DataToolTipSummaryValueTextColor");
            }
        }
        /// <summary>
        /// The summary-value fonts carry NativeProperty like every other font group in this class.
        /// </summary>
        string _dataToolTipSummaryValueTextFontFamily;
        [ClientName("dataToolTipSummaryValueTextFontFamily")]
        [NativeProperty]
        public string DataToolTipSummaryValueTextFontFamily
        {
            get
            {
                return _dataToolTipSummaryValueTextFontFamily;
            }
            set
            {
                _dataToolTipSummaryValueTextFontFamily = value;
                MarkDirty("DataToolTipSummaryValueTextFontFamily");
            }
        }
        /// <summary>
        /// DataToolTipSummaryValueTextFontSize reads 0.0 until assigned.
        /// </summary>
        double _dataToolTipSummaryValueTextFontSize;
        [ClientName("dataToolTipSummaryValueTextFontSize")]
        [NativeProperty]
        public double DataToolTipSummaryValueTextFontSize
        {
            get
            {
                return _dataToolTipSummaryValueTextFontSize;
            }
            set
            {
                _dataToolTipSummaryValueTextFontSize = value;
                MarkDirty("DataToolTipSummaryValueTextFontSize");
            }
        }
        /// <summary>
        /// DataToolTipSummaryValueTextFontStyle is plain text.
        /// </summary>
        string _dataToolTipSummaryValueTextFontStyle;
        [ClientName("dataToolTipSummaryValueTextFontStyle")]
        [NativeProperty]
        public string DataToolTipSummaryValueTextFontStyle
        {
            get
            {
                return _dataToolTipSummaryValueTextFontStyle;
            }
            set
            {
                _dataToolTipSummaryValueTextFontStyle = value;
                MarkDirty("DataToolTipSummaryValueTextFontStyle");
            }
        }
        /// <summary>
        /// DataToolTipSummaryValueTextFontWeight is plain text.
        /// </summary>
        string _dataToolTipSummaryValueTextFontWeight;
        [ClientName("dataToolTipSummaryValueTextFontWeight")]
        [NativeProperty]
        public string DataToolTipSummaryValueTextFontWeight
        {
            get
            {
                return _dataToolTipSummaryValueTextFontWeight;
            }
            set
            {
                _dataToolTipSummaryValueTextFontWeight = value;
                MarkDirty("DataToolTipSummaryValueTextFontWeight");
            }
        }
        /// <summary>
        /// The summary label text is arbitrary. It is unrelated to DataToolTipSummaryTitleText, and
        /// setting one leaves the other null if it was never assigned.
        /// </summary>
        string _dataToolTipSummaryLabelText;
        [ClientName("dataToolTipSummaryLabelText")]
        public string DataToolTipSummaryLabelText
        {
            get
            {
                return _dataToolTipSummaryLabelText;
            }
            set
            {
                _dataToolTipSummaryLabelText = value;
                MarkDirty("DataToolTipSummaryLabelText");
            }
        }
        /// <summary>
        /// DataToolTipSummaryLabelTextColor is a separate color string.
        /// </summary>
        string _dataToolTipSummaryLabelTextColor;
        [ClientName("dataToolTipSummaryLabelTextColor")]
        public string DataToolTipSummaryLabelTextColor
        {
            get
            {
                return _dataToolTipSummaryLabelTextColor;
            }
            set
            {
                _dataToolTipSummaryLabelTextColor = value;
                MarkDirty("DataToolTipSummaryLabelTextColor");
            }
        }
        /// <summary>
        /// The summary-label fonts carry NativeProperty.
        /// </summary>
        string _dataToolTipSummaryLabelTextFontFamily;
        [ClientName("dataToolTipSummaryLabelTextFontFamily")]
        [NativeProperty]
        public string DataToolTipSummaryLabelTextFontFamily
        {
            get
            {
                return _dataToolTipSummaryLabelTextFontFamily;
            }
            set
            {
                _dataToolTipSummaryLabelTextFontFamily = value;
                MarkDirty("DataToolTipSummaryLabelTextFontFamily");
            }
        }
        /// <summary>
        /// DataToolTipSummaryLabelTextFontSize accepts any double.
        /// </summary>
        double _dataToolTipSummaryLabelTextFontSize;
        [ClientName("dataToolTipSummaryLabelTextFontSize")]
        [NativeProperty]
        public double DataToolTipSummaryLabelTextFontSize
        {
            get
            {
                return _dataToolTipSummaryLabelTextFontSize;
            }
            set
            {
                _dataToolTipSummaryLabelTextFontSize = value;
                MarkDirty("DataToolTipSummaryLabelTextFontSize");
            }
        }
        /// <summary>
        /// DataToolTipSummaryLabelTextFontStyle is stored verbatim.
        /// </summary>
        string _dataToolTipSummaryLabelTextFontStyle;
        [ClientName("dataToolTipSummaryLabelTextFontStyle")]
        [NativeProperty]
        public string DataToolTipSummaryLabelTextFontStyle
        {
            get
            {
                return _dataToolTipSummaryLabelTextFontStyle;
            }
            set
            {
                _dataToolTipSummaryLabelTextFontStyle = value;
                MarkDirty("DataToolTipSummaryLabelTextFontStyle");
            }
        }
        /// <summary>
        /// DataToolTipSummaryLabelTextFontWeight is stored verbatim.
        /// </summary>
        string _dataToolTipSummaryLabelTextFontWeight;
        [ClientName("dataToolTipSummaryLabelTextFontWeight")]
        [NativeProperty]
        public string DataToolTipSummaryLabelTextFontWeight
        {
            get
            {
                return _dataToolTipSummaryLabelTextFontWeight;
            }
            set
            {
                _dataToolTipSummaryLabelTextFontWeight = value;
                MarkDirty("DataToolTipSummaryLabelTextFontWeight");
            }
        }
        /// <summary>
        /// The summary units text is distinct from DataToolTipUnitsText further down, so each can
        /// carry different text.
        /// </summary>
        string _dataToolTipSummaryUnitsText;
        [ClientName("dataToolTipSummaryUnitsText")]
        public string DataToolTipSummaryUnitsText
        {
            get
            {
                return _dataToolTipSummaryUnitsText;
            }
            set
            {
                _dataToolTipSummaryUnitsText = value;
                MarkDirty("DataToolTipSummaryUnitsText");
            }
        }
        /// <summary>
        /// DataToolTipSummaryUnitsTextColor is independent of DataToolTipUnitsTextColor.
        /// </summary>
        string _dataToolTipSummaryUnitsTextColor;
        [ClientName("dataToolTipSummaryUnitsTextColor")]
        public string DataToolTipSummaryUnitsTextColor
        {
            get
            {
                return _dataToolTipSummaryUnitsTextColor;
            }
            set
            {
                _dataToolTipSummaryUnitsTextColor = value;
                MarkDirty("DataToolTipSummaryUnitsTextColor");
            }
        }
        /// <summary>
        /// The summary-units fonts carry NativeProperty.
        /// </summary>
        string _dataToolTipSummaryUnitsTextFontFamily;
        [ClientName("dataToolTipSummaryUnitsTextFontFamily")]
        [NativeProperty]
        public string DataToolTipSummaryUnitsTextFontFamily
        {
            get
            {
                return _dataToolTipSummaryUnitsTextFontFamily;
            }
            set
            {
                _dataToolTipSummaryUnitsTextFontFamily = value;
                MarkDirty("DataToolTipSummaryUnitsTextFontFamily");
            }
        }
        /// <summary>
        /// DataToolTipSummaryUnitsTextFontSize defaults to 0.0.
        /// </summary>
        double _dataToolTipSummaryUnitsTextFontSize;
        [ClientName("dataToolTipSummaryUnitsTextFontSize")]
        [NativeProperty]
        public double DataToolTipSummaryUnitsTextFontSize
        {
            get
            {
                return _dataToolTipSummaryUnitsTextFontSize;
            }
            set
            {
                _dataToolTipSummaryUnitsTextFontSize = value;
                MarkDirty("DataToolTipSummaryUnitsTextFontSize");
            }
        }
        /// <summary>
        /// DataToolTipSummaryUnitsTextFontStyle is held as text.
        /// </summary>
        string _dataToolTipSummaryUnitsTextFontStyle;
        [ClientName("dataToolTipSummaryUnitsTextFontStyle")]
        [NativeProperty]
        public string DataToolTipSummaryUnitsTextFontStyle
        {
            get
            {
                return _dataToolTipSummaryUnitsTextFontStyle;
            }
            set
            {
                _dataToolTipSummaryUnitsTextFontStyle = value;
                MarkDirty("DataToolTipSummaryUnitsTextFontStyle");
            }
        }
        /// <summary>
        /// DataToolTipSummaryUnitsTextFontWeight is held as text.
        /// </summary>
        string _dataToolTipSummaryUnitsTextFontWeight;
        [ClientName("dataToolTipSummaryUnitsTextFontWeight")]
        [NativeProperty]
        public string DataToolTipSummaryUnitsTextFontWeight
        {
            get
            {
                return _dataToolTipSummaryUnitsTextFontWeight;
            }
            set
            {
                _dataToolTipSummaryUnitsTextFontWeight = value;
                MarkDirty("DataToolTipSummaryUnitsTextFontWeight");
            }
        }
        /// <summary>
        /// There are four badge margins, each an independent double with no range check. Example:
        /// DataToolTipBadgeMarginLeft = -1 is stored as -1.
        /// </summary>
        double _dataToolTipBadgeMarginBottom;
        [ClientName("dataToolTipBadgeMarginBottom")]
        public double DataToolTipBadgeMarginBottom
        {
            get
            {
                return _dataToolTipBadgeMarginBottom;
            }
            set
            {
                _dataToolTipBadgeMarginBottom = value;
                MarkDirty("DataToolTipBadgeMarginBottom");
            }
        }
        /// <summary>
        /// DataToolTipBadgeMarginLeft reads 0.0 until assigned.
        /// </summary>
        double _dataToolTipBadgeMarginLeft;
        [ClientName("dataToolTipBadgeMarginLeft")]
        public double DataToolTipBadgeMarginLeft
        {
            get
            {
                return _dataToolTipBadgeMarginLeft;
            }
            set
            {
                _dataToolTipBadgeMarginLeft = value;
                MarkDirty("DataToolTipBadgeMarginLeft");
            }
        }
        /// <summary>
        /// DataToolTipBadgeMarginRight is stored as given.
        /// </summary>
        double _dataToolTipBadgeMarginRight;
        [ClientName("dataToolTipBadgeMarginRight")]
        public double DataToolTipBadgeMarginRight
        {
            get
            {
                return _dataToolTipBadgeMarginRight;
            }
            set
            {
                _dataToolTipBadgeMarginRight = value;
                MarkDirty("DataToolTipBadgeMarginRight");
            }
        }
        /// <summary>
        /// DataToolTipBadgeMarginTop closes the badge margins.
        /// </summary>
        double _dataToolTipBadgeMarginTop;
        [ClientName("dataToolTipBadgeMarginTop")]
        public double DataToolTipBadgeMarginTop
        {
            get
            {
                return _dataToolTipBadgeMarginTop;
            }
            set
            {
                _dataToolTipBadgeMarginTop = value;
                MarkDirty("DataToolTipBadgeMarginTop");
            }
        }
        /// <summary>
        /// The badge shape is a string, not an enum, so unknown shape names are accepted. It is
        /// separate from LegendItemBadgeShape further down.
        /// </summary>
        string _dataToolTipBadgeShape;
        [ClientName("dataToolTipBadgeShape")]
        public string DataToolTipBadgeShape
        {
            get
            {
                return _dataToolTipBadgeShape;
            }
            set
            {
                _dataToolTipBadgeShape = value;
                MarkDirty("DataToolTipBadgeShape");
            }
        }
        /// <summary>
        /// The units display mode is free text and is not checked against DataToolTipUnitsText.
        /// Either can be set without the other.
        /// </summary>
        string _dataToolTipUnitsDisplayMode;
        [ClientName("dataToolTipUnitsDisplayMode")]
        public string DataToolTipUnitsDisplayMode
        {
            get
            {
                return _dataToolTipUnitsDisplayMode;
            }
            set
            {
                _dataToolTipUnitsDisplayMode = value;
                MarkDirty("DataToolTipUnitsDisplayMode");
            }
        }
        /// <summary>
        /// DataToolTipUnitsText is arbitrary text defaulting to null.
        /// </summary>
        string _dataToolTipUnitsText;
        [ClientName("dataToolTipUnitsText")]
        public string DataToolTipUnitsText
        {
            get
            {
                return _dataToolTipUnitsText;
            }
            set
            {
                _dataToolTipUnitsText = value;
                MarkDirty("DataToolTipUnitsText");
            }
        }
        /// <summary>
        /// DataToolTipUnitsTextColor is a separate color string.
        /// </summary>
        string _dataToolTipUnitsTextColor;
        [ClientName("dataToolTipUnitsTextColor")]
        public string DataToolTipUnitsTextColor
        {
            get
            {
                return _dataToolTipUnitsTextColor;
            }
            set
            {
                _dataToolTipUnitsTextColor = value;
                MarkDirty("DataToolTipUnitsTextColor");
            }
        }
        /// <summary>
        /// There are four units-text margins with the usual independent storage. Example:
        /// DataToolTipUnitsTextMarginBottom = 1 marks only "DataToolTipUnitsTextMarginBottom".
        /// </summary>
        double _dataToolTipUnitsTextMarginBottom;
        [ClientName("dataToolTipUnitsTextMarginBottom")]
        public double DataToolTipUnitsTextMarginBottom
        {
            get
            {
                return _dataToolTipUnitsTextMarginBottom;
            }
            set
            {
                _dataToolTipUnitsTextMarginBottom = value;
                MarkDirty("DataToolTipUnitsTextMarginBottom");
            }
        }
        /// <summary>
        /// DataToolTipUnitsTextMarginLeft accepts any double.
        /// </summary>
        double _dataToolTipUnitsTextMarginLeft;
        [ClientName("dataToolTipUnitsTextMarginLeft")]
        public double DataToolTipUnitsTextMarginLeft
        {
            get
            {
                return _dataToolTipUnitsTextMarginLeft;
            }
            set
            {
                _dataToolTipUnitsTextMarginLeft = value;
                MarkDirty("DataToolTipUnitsTextMarginLeft");
            }
        }
        /// <summary>
        /// DataToolTipUnitsTextMarginRight defaults to 0.0.
        /// </summary>
        double _dataToolTipUnitsTextMarginRight;
        [ClientName("dataToolTipUnitsTextMarginRight")]
        public double DataToolTipUnitsTextMarginRight
        {
            get
            {
                return _dataToolTipUnitsTextMarginRight;
            }
            set
            {
                _dataToolTipUnitsTextMarginRight = value;
                MarkDirty("DataToolTipUnitsTextMarginRight");
            }
        }
        /// <summary>
        /// DataToolTipUnitsTextMarginTop completes this group.
        /// </summary>
        double _dataToolTipUnitsTextMarginTop;
        [ClientName("dataToolTipUnitsTextMarginTop")]
        public double DataToolTipUnitsTextMarginTop
        {
            get
            {
                return _dataToolTipUnitsTextMarginTop;
            }
            set
            {
                _dataToolTipUnitsTextMarginTop = value;
                MarkDirty("DataToolTipUnitsTextMarginTop");
            }
        }
        /// <summary>
        /// The units-text fonts carry NativeProperty.
        /// </summary>
        string _dataToolTipUnitsTextFontFamily;
        [ClientName("dataToolTipUnitsTextFontFamily")]
        [NativeProperty]
        public string DataToolTipUnitsTextFontFamily
        {
            get
            {
                return _dataToolTipUnitsTextFontFamily;
            }
            set
            {
                _dataToolTipUnitsTextFontFamily = value;
                MarkDirty("DataToolTipUnitsTextFontFamily");
            }
        }
        /// <summary>
        /// DataToolTipUnitsTextFontSize is stored without a minimum.
        /// </summary>
        double _dataToolTipUnitsTextFontSize;
        [ClientName("dataToolTipUnitsTextFontSize")]
        [NativeProperty]
        public double DataToolTipUnitsTextFontSize
        {
            get
            {
                return _dataToolTipUnitsTextFontSize;
            }
            set
            {
                _dataToolTipUnitsTextFontSize = value;
                MarkDirty("DataToolTipUnitsTextFontSize");
            }
        }
        /// <summary>
        /// DataToolTipUnitsTextFontStyle is plain text.
        /// </summary>
        string _dataToolTipUnitsTextFontStyle;
        [ClientName("dataToolTipUnitsTextFontStyle")]
        [NativeProperty]
        public string DataToolTipUnitsTextFontStyle
        {
            get
            {
                return _dataToolTipUnitsTextFontStyle;
            }
            set
            {
                _dataToolTipUnitsTextFontStyle = value;
                MarkDirty("DataToolTipUnitsTextFontStyle");
            }
        }
        /// <summary>
        /// DataToolTipUnitsTextFontWeight is plain text.
        /// </summary>
        string _dataToolTipUnitsTextFontWeight;
        [ClientName("dataToolTipUnitsTextFontWeight")]
        [NativeProperty]
        public string DataToolTipUnitsTextFontWeight
        {
            get
            {
                return _dataToolTipUnitsTextFontWeight;
            }
            set
            {
                _dataToolTipUnitsTextFontWeight = value;
                MarkDirty("DataToolTipUnitsTextFontWeight");
            }
        }
        /// <summary>
        /// The tooltip title text margins are separate from the chart's TitleLeftMargin group near
        /// the top. The two never share values.
        /// </summary>
        double _dataToolTipTitleTextMarginBottom;
        [ClientName("dataToolTipTitleTextMarginBottom")]
        public double DataToolTipTitleTextMarginBottom
        {
            get
            {
                return _dataToolTipTitleTextMarginBottom;
            }
            set
            {
                _dataToolTipTitleTextMarginBottom = value;
                MarkDirty("DataToolTipTitleTextMarginBottom");
            }
        }
        /// <summary>
        /// DataToolTipTitleTextMarginLeft is stored as given.
        /// </summary>
        double _dataToolTipTitleTextMarginLeft;
        [ClientName("dataToolTipTitleTextMarginLeft")]
        public double DataToolTipTitleTextMarginLeft
        {
            get
            {
                return _dataToolTipTitleTextMarginLeft;
            }
            set
            {
                _dataToolTipTitleTextMarginLeft = value;
                MarkDirty("DataToolTipTitleTextMarginLeft");
            }
        }
        /// <summary>
        /// DataToolTipTitleTextMarginRight reads 0.0 until assigned.
        /// </summary>
        double _dataToolTipTitleTextMarginRight;
        [ClientName("dataToolTipTitleTextMarginRight")]
        public double DataToolTipTitleTextMarginRight
        {
            get
            {
                return _dataToolTipTitleTextMarginRight;
            }
            set
            {
                _dataToolTipTitleTextMarginRight = value;
                MarkDirty("DataToolTipTitleTextMarginRight");
            }
        }
        /// <summary>
        /// DataToolTipTitleTextMarginTop closes the tooltip title margins.
        /// </summary>
        double _dataToolTipTitleTextMarginTop;
        [ClientName("dataToolTipTitleTextMarginTop")]
        public double DataToolTipTitleTextMarginTop
        {
            get
            {
                return _dataToolTipTitleTextMarginTop;
            }
            set
            {
                _dataToolTipTitleTextMarginTop = value;
                MarkDirty("DataToolTipTitleTextMarginTop");
            }
        }
        /// <summary>
        /// DataToolTipTitleTextColor is independent of the chart-level TitleTextColor.
        /// </summary>
        string _dataToolTipTitleTextColor;
        [ClientName("dataToolTipTitleTextColor")]
        public string DataToolTipTitleTextColor
        {
            get
            {
                return _dataToolTipTitleTextColor;
            }
            set
            {
                _dataToolTipTitleTextColor = value;
                MarkDirty("DataToolTipTitleTextColor");
            }
        }
        /// <summary>
        /// The tooltip title fonts carry NativeProperty.
        /// </summary>
        string _dataToolTipTitleTextFontFamily;
        [ClientName("dataToolTipTitleTextFontFamily")]
        [NativeProperty]
        public string DataToolTipTitleTextFontFamily
        {
            get
            {
                return _dataToolTipTitleTextFontFamily;
            }
            set
            {
                _dataToolTipTitleTextFontFamily = value;
                MarkDirty("DataToolTipTitleTextFontFamily");
            }
        }
        /// <summary>
        /// DataToolTipTitleTextFontSize accepts any double, including 0.
        /// </summary>
        double _dataToolTipTitleTextFontSize;
        [ClientName("dataToolTipTitleTextFontSize")]
        [NativeProperty]
        public double DataToolTipTitleTextFontSize
        {
            get
            {
                return _dataToolTipTitleTextFontSize;
            }
            set
            {
                _dataToolTipTitleTextFontSize = value;
                MarkDirty("DataToolTipTitleTextFontSize");
            }
        }
        /// <summary>
        /// DataToolTipTitleTextFontStyle is stored verbatim.
        /// </summary>
        string _dataToolTipTitleTextFontStyle;
        [ClientName("dataToolTipTitleTextFontStyle")]
        [NativeProperty]
        public string DataToolTipTitleTextFontStyle
        {
            get
            {
                return _dataToolTipTitleTextFontStyle;
            }
            set
            {
                _dataToolTipTitleTextFontStyle = value;
                MarkDirty("DataToolTipTitleTextFontStyle");
            }
        }
        /// <summary>
        /// DataToolTipTitleTextFontWeight is stored verbatim.
        /// </summary>
        string _dataToolTipTitleTextFontWeight;
        [ClientName("dataToolTipTitleTextFontWeight")]
        [NativeProperty]
        public string DataToolTipTitleTextFontWeight
        {
            get
            {
                return _dataToolTipTitleTextFontWeight;
            }
            set
            {
                _dataToolTipTitleTextFontWeight = value;
                MarkDirty("DataToolTipTitleTextFontWeight");
            }
        }
        /// <summary>
        /// The label display mode is an unvalidated string and is not tied to any label text
        /// property here.
        /// </summary>
        string _dataToolTipLabelDisplayMode;
        [ClientName("dataToolTipLabelDisplayMode")]
        public string DataToolTipLabelDisplayMode
        {
            get
            {
                return _dataToolTipLabelDisplayMode;
            }
            set
            {
                _dataToolTipLabelDisplayMode = value;
                MarkDirty("DataToolTipLabelDisplayMode");
            }
        }
        /// <summary>
        /// DataToolTipLabelTextColor is a free-form color string.
        /// </summary>
        string _dataToolTipLabelTextColor;
        [ClientName("dataToolTipLabelTextColor")]
        public string DataToolTipLabelTextColor
        {
            get
            {
                return _dataToolTipLabelTextColor;
            }
            set
            {
                _dataToolTipLabelTextColor = value;
                MarkDirty("DataToolTipLabelTextColor");
            }
        }
        /// <summary>
        /// There are four label-text margins, each stored on its own. Example:
        /// DataToolTipLabelTextMarginTop = 2 leaves the other three unchanged.
        /// </summary>
        double _dataToolTipLabelTextMarginBottom;
        [ClientName("dataToolTipLabelTextMarginBottom")]
        public double DataToolTipLabelTextMarginBottom
        {
            get
            {
                return _dataToolTipLabelTextMarginBottom;
            }
            set
            {
                _dataToolTipLabelTextMarginBottom = value;
                MarkDirty("DataToolTipLabelTextMarginBottom");
            }
        }
        /// <summary>
        /// DataToolTipLabelTextMarginLeft defaults to 0.0.
        /// </summary>
        double _dataToolTipLabelTextMarginLeft;
        [ClientName("dataToolTipLabelTextMarginLeft")]
        public double DataToolTipLabelTextMarginLeft
        {
            get
            {
                return _dataToolTipLabelTextMarginLeft;
            }
            set
            {
                _dataToolTipLabelTextMarginLeft = value;
                MarkDirty("DataToolTipLabelTextMarginLeft");
            }
        }
        /// <summary>
        /// DataToolTipLabelTextMarginRight is stored without bounds.
        /// </summary>
        double _dataToolTipLabelTextMarginRight;
        [ClientName("dataToolTipLabelTextMarginRight")]
        public double DataToolTipLabelTextMarginRight
        {
            get
            {
                return _dataToolTipLabelTextMarginRight;
            }
            set
            {
                _dataToolTipLabelTextMarginRight = value;
                MarkDirty("DataToolTipLabelTextMarginRight");
            }
        }
        /// <summary>
        /// DataToolTipLabelTextMarginTop completes the label-text margins.
        /// </summary>
        double _dataToolTipLabelTextMarginTop;
        [ClientName("dataToolTipLabelTextMarginTop")]
        public double DataToolTipLabelTextMarginTop
        {
            get
            {
                return _dataToolTipLabelTextMarginTop;
            }
            set
            {
                _dataToolTipLabelTextMarginTop = value;
                MarkDirty("DataToolTipLabelTextMarginTop");
            }
        }
        /// <summary>
        /// The label-text fonts carry NativeProperty, the last tooltip font group in the class.
        /// </summary>
        string _dataToolTipLabelTextFontFamily;
        [ClientName("dataToolTipLabelTextFontFamily")]
        [NativeProperty]
        public string DataToolTipLabelTextFontFamily
        {
            get
            {
                return _dataToolTipLabelTextFontFamily;
            }
            set
            {
                _dataToolTipLabelTextFontFamily = value;
                MarkDirty("DataToolTipLabelTextFontFamily");
            }
        }
        /// <summary>
        /// DataToolTipLabelTextFontSize reads 0.0 until assigned.
        /// </summary>
        double _dataToolTipLabelTextFontSize;
        [ClientName("dataToolTipLabelTextFontSize")]
        [NativeProperty]
        public double DataToolTipLabelTextFontSize
        {
            get
            {
                return _dataToolTipLabelTextFontSize;
            }
            set
            {
                _dataToolTipLabelTextFontSize = value;
                MarkDirty("DataToolTipLabelTextFontSize");
            }
        }
        /// <summary>
        /// DataToolTipLabelTextFontStyle is held as text.
        /// </summary>
        string _dataToolTipLabelTextFontStyle;
        [ClientName("dataToolTipLabelTextFontStyle")]
        [NativeProperty]
        public string DataToolTipLabelTextFontStyle
        {
            get
            {
                return _dataToolTipLabelTextFontStyle;
            }
            set
            {
                _dataToolTipLabelTextFontStyle = value;
                MarkDirty("DataToolTipLabelTextFontStyle");
            }
        }
        /// <summary>
        /// DataToolTipLabelTextFontWeight is held as text.
        /// </summary>
        string _dataToolTipLabelTextFontWeight;
        [ClientName("dataToolTipLabelTextFontWeight")]
        [NativeProperty]
        public string DataToolTipLabelTextFontWeight
        {
            get
            {
                return _dataToolTipLabelTextFontWeight;
            }
            set
            {
                _dataToolTipLabelTextFontWeight = value;
                MarkDirty("DataToolTipLabelTextFontWeight");
            }
        }
        /// <summary>
        /// The sort descriptions are an array of ChartSortDescriptionDescription held by reference.
        /// Editing an element, or a property of one of its objects, does not pass through this
        /// setter, so "SortDescriptions" is marked only when a new array, or the same one, is
        /// assigned.
        /// </summary>
        ChartSortDescriptionDescription[] _sortDescriptions;
        [ClientName("sortDescriptions")]
        public ChartSortDescriptionDescription[] SortDescriptions
        {
            get
            {
                return _sortDescriptions;
            }
            set
            {
                _sortDescriptions = value;
                MarkDirty("SortDescriptions");
            }
        }
        /// <summary>
        /// GroupSortDescriptions uses the same element type as SortDescriptions but a separate
        /// field, so the two lists never share storage.
        /// </summary>
        ChartSortDescriptionDescription[] _groupSortDescriptions;
        [ClientName("groupSortDescriptions")]
        public ChartSortDescriptionDescription[] GroupSortDescriptions
        {
            get
            {
                return _groupSortDescriptions;
            }
            set
            {
                _groupSortDescriptions = value;
                MarkDirty("GroupSortDescriptions");
            }
        }
        /// <summary>
        /// GroupDescriptions is also typed as ChartSortDescriptionDescription[], the sort
        /// description type, rather than a separate group type. Whatever is assigned is stored as
        /// is.
        /// </summary>
        ChartSortDescriptionDescription[] _groupDescriptions;
        [ClientName("groupDescriptions")]
        public ChartSortDescriptionDescription[] GroupDescriptions
        {
            get
            {
                return _groupDescriptions;
            }
            set
            {
                _groupDescriptions = value;
                MarkDirty("GroupDescriptions");
            }
        }
        /// <summary>
        /// The filter expressions are an array reference that may be null, which is the default. An
        /// empty array is a different stored value from null.
        /// </summary>
        FilterExpressionDescription[] _filterExpressions;
        [ClientName("filterExpressions")]
        public FilterExpressionDescription[] FilterExpressions
        {
            get
            {
                return _filterExpressions;
            }
            set
            {
                _filterExpressions = value;
                MarkDirty("FilterExpressions");
            }
        }
        /// <summary>
        /// SummaryDescriptions holds ChartSummaryDescriptionDescription elements by reference, with
        /// the same in-place mutation caveat as the sort arrays.
        /// </summary>
        ChartSummaryDescriptionDescription[] _summaryDescriptions;
        [ClientName("summaryDescriptions")]
        public ChartSummaryDescriptionDescription[] SummaryDescriptions
        {
            get
            {
                return _summaryDescriptions;
            }
            set
            {
                _summaryDescriptions = value;
                MarkDirty("SummaryDescriptions");
            }
        }
        /// <summary>
        /// The Initial* arrays are separate fields from their non-initial counterparts. Setting
        /// InitialSortDescriptions does not fill in or clear SortDescriptions, and no copying
        /// happens between them here.
        /// </summary>
        ChartSortDescriptionDescription[] _initialSortDescriptions;
        [ClientName("initialSortDescriptions")]
        public ChartSortDescriptionDescription[] InitialSortDescriptions
        {
            get
            {
                return _initialSortDescriptions;
            }
            set
            {
                _initialSortDescriptions = value;
                MarkDirty("InitialSortDescriptions");
            }
        }
        /// <summary>
        /// InitialGroupSortDescriptions is independent of GroupSortDescriptions.
        /// </summary>
        ChartSortDescriptionDescription[] _initialGroupSortDescriptions;
        [ClientName("initialGroupSortDescriptions")]
        public ChartSortDescriptionDescription[] InitialGroupSortDescriptions
        {
            get
            {
                return _initialGroupSortDescriptions;
            }
            set
            {
                _initialGroupSortDescriptions = value;
                MarkDirty("InitialGroupSortDescriptions");
            }
        }
        /// <summary>
        /// InitialGroupDescriptions also uses the sort description element type, matching
        /// GroupDescriptions.
        /// </summary>
        ChartSortDescriptionDescription[] _initialGroupDescriptions;
        [ClientName("initialGroupDescriptions")]
        public ChartSortDescriptionDescription[] InitialGroupDescriptions
        {
            get
            {
                return _initialGroupDescriptions;
            }
            set
            {
                _initialGroupDescriptions = value;
                MarkDirty("InitialGroupDescriptions");
            }
        }
        /// <summary>
        /// InitialSummaryDescriptions is independent of SummaryDescriptions.
        /// </summary>
        ChartSummaryDescriptionDescription[] _initialSummaryDescriptions;
        [ClientName("initialSummaryDescriptions")]
        public ChartSummaryDescriptionDescription[] InitialSummaryDescriptions
        {
            get
            {
                return _initialSummaryDescriptions;
            }
            set
            {
                _initialSummaryDescriptions = value;
                MarkDirty("InitialSummaryDescriptions");
            }
        }
        /// <summary>
        /// InitialSorts, GroupSorts, InitialGroups and InitialSummaries are plain strings that sit
        /// alongside the typed description arrays above. This class never parses them into those
        /// arrays or keeps the two forms in agreement, so a caller can set both with conflicting
        /// contents.
        /// </summary>
        string _initialSorts;
        [ClientName("initialSorts")]
        public string InitialSorts
        {
            get
            {
                return _initialSorts;
            }
            set
            {
                _initialSorts = value;
                MarkDirty("InitialSorts");
            }
        }
        /// <summary>
        /// GroupSorts is a string, unlike GroupSortDescriptions; the two are not linked.
        /// </summary>
        string _groupSorts;
        [ClientName("groupSorts")]
        public string GroupSorts
        {
            get
            {
                return _groupSorts;
            }
            set
            {
                _groupSorts = value;
                MarkDirty("GroupSorts");
            }
        }
        /// <summary>
        /// InitialGroups is stored verbatim.
        /// </summary>
        string _initialGroups;
        [ClientName("initialGroups")]
        public string InitialGroups
        {
            get
            {
                return _initialGroups;
            }
            set
            {
                _initialGroups = value;
                MarkDirty("InitialGroups");
            }
        }
        /// <summary>
        /// InitialSummaries is stored verbatim.
        /// </summary>
        string _initialSummaries;
        [ClientName("initialSummaries")]
        public string InitialSummaries
        {
            get
            {
                return _initialSummaries;
            }
            set
            {
                _initialSummaries = value;
                MarkDirty("InitialSummaries");
            }
        }
        /// <summary>
        /// DataSourceRef (a name string) and DataSource (a description object) are independent
        /// fields. Assigning one does not clear the other, so both can be non-null at once, and
        /// nothing here decides which takes precedence.
        /// </summary>
        string _dataSourceRef;
        [ClientName("dataSourceRef")]
        public string DataSourceRef
        {
            get
            {
                return _dataSourceRef;
            }
            set
            {
                _dataSourceRef = value;
                MarkDirty("DataSourceRef");
            }
        }
        /// <summary>
        /// The data source is held by reference as a BaseDataSourceDescription. Changes made inside
        /// that object do not call MarkDirty on this one.
        /// </summary>
        BaseDataSourceDescription _dataSource;
        [ClientName("dataSource")]
        public BaseDataSourceDescription DataSource
        {
            get
            {
                return _dataSource;
            }
            set
            {
                _dataSource = value;
                MarkDirty("DataSource");
            }
        }
        /// <summary>
        /// The included and excluded property lists are independent arrays held by reference. A
        /// name present in both is stored without complaint.
        /// </summary>
        string[] _includedProperties;
        [ClientName("includedProperties")]
        public string[] IncludedProperties
        {
            get
            {
                return _includedProperties;
            }
            set
            {
                _includedProperties = value;
                MarkDirty("IncludedProperties");
            }
        }
        /// <summary>
        /// ExcludedProperties is null until assigned.
        /// </summary>
        string[] _excludedProperties;
        [ClientName("excludedProperties")]
        public string[] ExcludedProperties
        {
            get
            {
                return _excludedProperties;
            }
            set
            {
                _excludedProperties = value;
                MarkDirty("ExcludedProperties");
            }
        }
        /// <summary>
        /// Brushes and ActualBrushes are separate settable arrays. Setting Brushes does not
        /// recompute or copy into ActualBrushes, and the reverse holds too.
        /// </summary>
        string[] _brushes;
        [ClientName("brushes")]
        public string[] Brushes
        {
            get
            {
                return _brushes;
            }
            set
            {
                _brushes = value;
                MarkDirty("Brushes");
            }
        }
        /// <summary>
        /// Outlines pairs with ActualOutlines in the same way as Brushes with ActualBrushes:
        /// separate fields, no link.
        /// </summary>
        string[] _outlines;
        [ClientName("outlines")]
        public string[] Outlines
        {
            get
            {
                return _outlines;
            }
            set
            {
                _outlines = value;
                MarkDirty("Outlines");
            }
        }
        /// <summary>
        /// ActualBrushes has a public setter and marks "ActualBrushes" like any input. Nothing in
        /// this class treats it as read-only.
        /// </summary>
        string[] _actualBrushes;
        [ClientName("actualBrushes")]
        public string[] ActualBrushes
        {
            get
            {
                return _actualBrushes;
            }
            set
            {
                _actualBrushes = value;
                MarkDirty("ActualBrushes");
            }
        }
        /// <summary>
        /// ActualOutlines is likewise stored as assigned.
        /// </summary>
        string[] _actualOutlines;
        [ClientName("actualOutlines")]
        public string[] ActualOutlines
        {
            get
            {
                return _actualOutlines;
            }
            set
            {
                _actualOutlines = value;
                MarkDirty("ActualOutlines");
            }
        }
        /// <summary>
        /// The legend is referenced by name only. No legend object is held or resolved here.
        /// </summary>
        string _legendRef;
        [ClientName("legendRef")]
        public string LegendRef
        {
            get
            {
                return _legendRef;
            }
            set
            {
                _legendRef = value;
                MarkDirty("LegendRef");
            }
        }
        /// <summary>
        /// The horizontal and vertical zoom flags are separate and both false until assigned.
        /// </summary>
        bool _isHorizontalZoomEnabled;
        [ClientName("isHorizontalZoomEnabled")]
        public bool IsHorizontalZoomEnabled
        {
            get
            {
                return _isHorizontalZoomEnabled;
            }
            set
            {
                _isHorizontalZoomEnabled = value;
                MarkDirty("IsHorizontalZoomEnabled");
            }
        }
        /// <summary>
        /// IsVerticalZoomEnabled is independent of the horizontal flag.
        /// </summary>
        bool _isVerticalZoomEnabled;
        [ClientName("isVerticalZoomEnabled")]
        public bool IsVerticalZoomEnabled
        {
            get
            {
                return _isVerticalZoomEnabled;
            }
            set
            {
                _isVerticalZoomEnabled = value;
                MarkDirty("IsVerticalZoomEnabled");
            }
        }
        /// <summary>
        /// ShouldDisplayMockData and ShouldUseSkeletonStyleForMockData are separate flags. Setting
        /// the second does not set the first here.
        /// </summary>
        bool _shouldDisplayMockData;
        [ClientName("shouldDisplayMockData")]
        public bool ShouldDisplayMockData
        {
            get
            {
                return _shouldDisplayMockData;
            }
            set
            {
                _shouldDisplayMockData = value;
                MarkDirty("ShouldDisplayMockData");
            }
        }
        /// <summary>
        /// ShouldUseSkeletonStyleForMockData defaults to false.
        /// </summary>
        bool _shouldUseSkeletonStyleForMockData;
        [ClientName("shouldUseSkeletonStyleForMockData")]
        public bool ShouldUseSkeletonStyleForMockData
        {
            get
            {
                return _shouldUseSkeletonStyleForMockData;
            }
            set
            {
                _shouldUseSkeletonStyleForMockData = value;
                MarkDirty("ShouldUseSkeletonStyleForMockData");
            }
        }
        /// <summary>
        /// IsSeriesHighlightingEnabled is a flag separate from the HighlightingMode and
        /// HighlightingBehavior strings further down.
        /// </summary>
        bool _isSeriesHighlightingEnabled;
        [ClientName("isSeriesHighlightingEnabled")]
        public bool IsSeriesHighlightingEnabled
        {
            get
            {
                return _isSeriesHighlightingEnabled;
            }
            set
            {
                _isSeriesHighlightingEnabled = value;
                MarkDirty("IsSeriesHighlightingEnabled");
            }
        }
        /// <summary>
        /// The window rectangle is held by reference as a RectDescription. Mutating that object's
        /// own properties does not mark "WindowRect" here, and null is the default.
        /// </summary>
        RectDescription _windowRect;
        [ClientName("windowRect")]
        public RectDescription WindowRect
        {
            get
            {
                return _windowRect;
            }
            set
            {
                _windowRect = value;
                MarkDirty("WindowRect");
            }
        }
        /// <summary>
        /// The chart title text is stored verbatim and is separate from DataToolTipTitle settings.
        /// </summary>
        string _chartTitle;
        [ClientName("chartTitle")]
        public string ChartTitle
        {
            get
            {
                return _chartTitle;
            }
            set
            {
                _chartTitle = value;
                MarkDirty("ChartTitle");
            }
        }
        /// <summary>
        /// Subtitle is arbitrary text defaulting to null.
        /// </summary>
        string _subtitle;
        [ClientName("subtitle")]
        public string Subtitle
        {
            get
            {
                return _subtitle;
            }
            set
            {
                _subtitle = value;
                MarkDirty("Subtitle");
            }
        }
        /// <summary>
        /// The alignment is a string, not an enum, so any value is accepted.
        /// </summary>
        string _titleAlignment;
        [ClientName("titleAlignment")]
        public string TitleAlignment
        {
            get
            {
                return _titleAlignment;
            }
            set
            {
                _titleAlignment = value;
                MarkDirty("TitleAlignment");
            }
        }
        /// <summary>
        /// SubtitleAlignment is independent of TitleAlignment.
        /// </summary>
        string _subtitleAlignment;
        [ClientName("subtitleAlignment")]
        public string SubtitleAlignment
        {
            get
            {
                return _subtitleAlignment;
            }
            set
            {
                _subtitleAlignment = value;
                MarkDirty("SubtitleAlignment");
            }
        }
        /// <summary>
        /// UnknownValuePlotting is an unvalidated mode string.
        /// </summary>
        string _unknownValuePlotting;
        [ClientName("unknownValuePlotting")]
        public string UnknownValuePlotting
        {
            get
            {
                return _unknownValuePlotting;
            }
            set
            {
                _unknownValuePlotting = value;
                MarkDirty("UnknownValuePlotting");
            }
        }
        /// <summary>
        /// Resolution is a double with no range check, so 0 or negative values are stored as given.
        /// </summary>
        double _resolution;
        [ClientName("resolution")]
        public double Resolution
        {
            get
            {
                return _resolution;
            }
            set
            {
                _resolution = value;
                MarkDirty("Resolution");
            }
        }
        /// <summary>
        /// Thickness is separate from MarkerThickness, TrendLineThickness and ValueLinesThickness,
        /// each of which has its own field.
        /// </summary>
        double _thickness;
        [ClientName("thickness")]
        public double Thickness
        {
            get
            {
                return _thickness;
            }
            set
            {
                _thickness = value;
                MarkDirty("Thickness");
            }
        }
        /// <summary>
        /// OutlineMode is free text.
        /// </summary>
        string _outlineMode;
        [ClientName("outlineMode")]
        public string OutlineMode
        {
            get
            {
                return _outlineMode;
            }
            set
            {
                _outlineMode = value;
                MarkDirty("OutlineMode");
            }
        }
        /// <summary>
        /// The marker mode strings (outline, fill, automatic behavior) are unvalidated and
        /// independent of one another.
        /// </summary>
        string _markerOutlineMode;
        [ClientName("markerOutlineMode")]
        public string MarkerOutlineMode
        {
            get
            {
                return _markerOutlineMode;
            }
            set
            {
                _markerOutlineMode = value;
                MarkDirty("MarkerOutlineMode");
            }
        }
        /// <summary>
        /// MarkerFillMode is stored verbatim.
        /// </summary>
        string _markerFillMode;
        [ClientName("markerFillMode")]
        public string MarkerFillMode
        {
            get
            {
                return _markerFillMode;
            }
            set
            {
                _markerFillMode = value;
                MarkDirty("MarkerFillMode");
            }
        }
        /// <summary>
        /// MarkerFillOpacity is not clamped: 1.5 is stored as 1.5 and -0.2 as -0.2.
        /// </summary>
        double _markerFillOpacity;
        [ClientName("markerFillOpacity")]
        public double MarkerFillOpacity
        {
            get
            {
                return _markerFillOpacity;
            }
            set
            {
                _markerFillOpacity = value;
                MarkDirty("MarkerFillOpacity");
            }
        }
        /// <summary>
        /// MarkerThickness accepts any double.
        /// </summary>
        double _markerThickness;
        [ClientName("markerThickness")]
        public double MarkerThickness
        {
            get
            {
                return _markerThickness;
            }
            set
            {
                _markerThickness = value;
                MarkDirty("MarkerThickness");
            }
        }
        /// <summary>
        /// MarkerTypes is an array held by reference. Editing its elements in place does not mark
        /// "MarkerTypes".
        /// </summary>
        string[] _markerTypes;
        [ClientName("markerTypes")]
        public string[] MarkerTypes
        {
            get
            {
                return _markerTypes;
            }
            set
            {
                _markerTypes = value;
                MarkDirty("MarkerTypes");
            }
        }
        /// <summary>
        /// MarkerAutomaticBehavior is stored as given.
        /// </summary>
        string _markerAutomaticBehavior;
        [ClientName("markerAutomaticBehavior")]
        public string MarkerAutomaticBehavior
        {
            get
            {
                return _markerAutomaticBehavior;
            }
            set
            {
                _markerAutomaticBehavior = value;
                MarkDirty("MarkerAutomaticBehavior");
            }
        }
        /// <summary>
        /// MarkerBrushes and MarkerOutlines are arrays kept apart from Brushes and Outlines.
        /// Setting one group never changes the other.
        /// </summary>
        string[] _markerBrushes;
        [ClientName("markerBrushes")]
        public string[] MarkerBrushes
        {
            get
            {
                return _markerBrushes;
            }
            set
            {
                _markerBrushes = value;
                MarkDirty("MarkerBrushes");
            }
        }
        /// <summary>
        /// MarkerOutlines is null until assigned.
        /// </summary>
        string[] _markerOutlines;
        [ClientName("markerOutlines")]
        public string[] MarkerOutlines
        {
            get
            {
                return _markerOutlines;
            }
            set
            {
                _markerOutlines = value;
                MarkDirty("MarkerOutlines");
            }
        }
        /// <summary>
        /// MarkerMaxCount is an int with no bounds, so 0 and negatives are stored unchanged.
        /// </summary>
        int _markerMaxCount;
        [ClientName("markerMaxCount")]
        public int MarkerMaxCount
        {
            get
            {
                return _markerMaxCount;
            }
            set
            {
                _markerMaxCount = value;
                MarkDirty("MarkerMaxCount");
            }
        }
        /// <summary>
        /// AreaFillOpacity is a double without clamping, like MarkerFillOpacity.
        /// </summary>
        double _areaFillOpacity;
        [ClientName("areaFillOpacity")]
        public double AreaFillOpacity
        {
            get
            {
                return _areaFillOpacity;
            }
            set
            {
                _areaFillOpacity = value;
                MarkDirty("AreaFillOpacity");
            }
        }
        /// <summary>
        /// AnimateSeriesWhenAxisRangeChanges defaults to false.
        /// </summary>
        bool _animateSeriesWhenAxisRangeChanges;
        [ClientName("animateSeriesWhenAxisRangeChanges")]
        public bool AnimateSeriesWhenAxisRangeChanges
        {
            get
            {
                return _animateSeriesWhenAxisRangeChanges;
            }
            set
            {
                _animateSeriesWhenAxisRangeChanges = value;
                MarkDirty("AnimateSeriesWhenAxisRangeChanges");
            }
        }
        /// <summary>
        /// TrendLineBrushes is an array reference, separate from Brushes.
        /// </summary>
        string[] _trendLineBrushes;
        [ClientName("trendLineBrushes")]
        public string[] TrendLineBrushes
        {
            get
            {
                return _trendLineBrushes;
            }
            set
            {
                _trendLineBrushes = value;
                MarkDirty("TrendLineBrushes");
            }
        }
        /// <summary>
        /// TrendLineType is a free-text string.
        /// </summary>
        string _trendLineType;
        [ClientName("trendLineType")]
        public string TrendLineType
        {
            get
            {
                return _trendLineType;
            }
            set
            {
                _trendLineType = value;
                MarkDirty("TrendLineType");
            }
        }
        /// <summary>
        /// TrendLineThickness accepts any double.
        /// </summary>
        double _trendLineThickness;
        [ClientName("trendLineThickness")]
        public double TrendLineThickness
        {
            get
            {
                return _trendLineThickness;
            }
            set
            {
                _trendLineThickness = value;
                MarkDirty("TrendLineThickness");
            }
        }
        /// <summary>
        /// AlignsGridLinesToPixels reads false until assigned.
        /// </summary>
        bool _alignsGridLinesToPixels;
        [ClientName("alignsGridLinesToPixels")]
        public bool AlignsGridLinesToPixels
        {
            get
            {
                return _alignsGridLinesToPixels;
            }
            set
            {
                _alignsGridLinesToPixels = value;
                MarkDirty("AlignsGridLinesToPixels");
            }
        }
        /// <summary>
        /// The four plot-area margins are a group distinct from LeftMargin and its siblings.
        /// Example: PlotAreaMarginLeft = 30 leaves LeftMargin unchanged and marks only
        /// "PlotAreaMarginLeft".
        /// </summary>
        double _plotAreaMarginLeft;
        [ClientName("plotAreaMarginLeft")]
        public double PlotAreaMarginLeft
        {
            get
            {
                return _plotAreaMarginLeft;
            }
            set
            {
                _plotAreaMarginLeft = value;
                MarkDirty("PlotAreaMarginLeft");
            }
        }
        /// <summary>
        /// PlotAreaMarginTop is stored as given.
        /// </summary>
        double _plotAreaMarginTop;
        [ClientName("plotAreaMarginTop")]
        public double PlotAreaMarginTop
        {
            get
            {
                return _plotAreaMarginTop;
            }
            set
            {
                _plotAreaMarginTop = value;
                MarkDirty("PlotAreaMarginTop");
            }
        }
        /// <summary>
        /// PlotAreaMarginRight defaults to 0.0.
        /// </summary>
        double _plotAreaMarginRight;
        [ClientName("plotAreaMarginRight")]
        public double PlotAreaMarginRight
        {
            get
            {
                return _plotAreaMarginRight;
            }
            set
            {
                _plotAreaMarginRight = value;
                MarkDirty("PlotAreaMarginRight");
            }
        }
        /// <summary>
        /// PlotAreaMarginBottom closes the plot-area margins.
        /// </summary>
        double _plotAreaMarginBottom;
        [ClientName("plotAreaMarginBottom")]
        public double PlotAreaMarginBottom
        {
            get
            {
                return _plotAreaMarginBottom;
            }
            set
            {
                _plotAreaMarginBottom = value;
                MarkDirty("PlotAreaMarginBottom");
            }
        }
        /// <summary>
        /// ComputedPlotAreaMarginMode is a plain settable string. Despite the word "Computed",
        /// nothing here computes it.
        /// </summary>
        string _computedPlotAreaMarginMode;
        [ClientName("computedPlotAreaMarginMode")]
        public string ComputedPlotAreaMarginMode
        {
            get
            {
                return _computedPlotAreaMarginMode;
            }
            set
            {
                _computedPlotAreaMarginMode = value;
                MarkDirty("ComputedPlotAreaMarginMode");
            }
        }
        /// <summary>
        /// The horizontal and vertical series plot-area margin modes are two independent strings.
        /// </summary>
        string _seriesPlotAreaMarginHorizontalMode;
        [ClientName("seriesPlotAreaMarginHorizontalMode")]
        public string SeriesPlotAreaMarginHorizontalMode
        {
            get
            {
                return _seriesPlotAreaMarginHorizontalMode;
            }
            set
            {
                _seriesPlotAreaMarginHorizontalMode = value;
                MarkDirty("SeriesPlotAreaMarginHorizontalMode");
            }
        }
        /// <summary>
        /// SeriesPlotAreaMarginVerticalMode is stored verbatim.
        /// </summary>
        string _seriesPlotAreaMarginVerticalMode;
        [ClientName("seriesPlotAreaMarginVerticalMode")]
        public string SeriesPlotAreaMarginVerticalMode
        {
            get
            {
                return _seriesPlotAreaMarginVerticalMode;
            }
            set
            {
                _seriesPlotAreaMarginVerticalMode = value;
                MarkDirty("SeriesPlotAreaMarginVerticalMode");
            }
        }
        /// <summary>
        /// HighlightingMode and HighlightingBehavior are unvalidated strings, separate from
        /// IsSeriesHighlightingEnabled.
        /// </summary>
        string _highlightingMode;
        [ClientName("highlightingMode")]
        public string HighlightingMode
        {
            get
            {
                return _highlightingMode;
            }
            set
            {
                _highlightingMode = value;
                MarkDirty("HighlightingMode");
            }
        }
        /// <summary>
        /// HighlightingBehavior is null until assigned.
        /// </summary>
        string _highlightingBehavior;
        [ClientName("highlightingBehavior")]
        public string HighlightingBehavior
        {
            get
            {
                return _highlightingBehavior;
            }
            set
            {
                _highlightingBehavior = value;
                MarkDirty("HighlightingBehavior");
            }
        }
        /// <summary>
        /// LegendHighlightingMode is independent of HighlightingMode.
        /// </summary>
        string _legendHighlightingMode;
        [ClientName("legendHighlightingMode")]
        public string LegendHighlightingMode
        {
            get
            {
                return _legendHighlightingMode;
            }
            set
            {
                _legendHighlightingMode = value;
                MarkDirty("LegendHighlightingMode");
            }
        }
        /// <summary>
        /// LegendItemBadgeShape is separate from DataToolTipBadgeShape.
        /// </summary>
        string _legendItemBadgeShape;
        [ClientName("legendItemBadgeShape")]
        public string LegendItemBadgeShape
        {
            get
            {
                return _legendItemBadgeShape;
            }
            set
            {
                _legendItemBadgeShape = value;
                MarkDirty("LegendItemBadgeShape");
            }
        }
        /// <summary>
        /// LegendItemBadgeMode is free text.
        /// </summary>
        string _legendItemBadgeMode;
        [ClientName("legendItemBadgeMode")]
        public string LegendItemBadgeMode
        {
            get
            {
                return _legendItemBadgeMode;
            }
            set
            {
                _legendItemBadgeMode = value;
                MarkDirty("LegendItemBadgeMode");
            }
        }
        /// <summary>
        /// TrendLinePeriod is an int without range checks; 0 or -5 are stored as given.
        /// </summary>
        int _trendLinePeriod;
        [ClientName("trendLinePeriod")]
        public int TrendLinePeriod
        {
            get
            {
                return _trendLinePeriod;
            }
            set
            {
                _trendLinePeriod = value;
                MarkDirty("TrendLinePeriod");
            }
        }
        /// <summary>
        /// ToolTipType is an unvalidated string.
        /// </summary>
        string _toolTipType;
        [ClientName("toolTipType")]
        public string ToolTipType
        {
            get
            {
                return _toolTipType;
            }
            set
            {
                _toolTipType = value;
                MarkDirty("ToolTipType");
            }
        }
        /// <summary>
        /// CrosshairsDisplayMode is free text.
        /// </summary>
        string _crosshairsDisplayMode;
        [ClientName("crosshairsDisplayMode")]
        public string CrosshairsDisplayMode
        {
            get
            {
                return _crosshairsDisplayMode;
            }
            set
            {
                _crosshairsDisplayMode = value;
                MarkDirty("CrosshairsDisplayMode");
            }
        }
        /// <summary>
        /// CrosshairsSnapToData defaults to false.
        /// </summary>
        bool _crosshairsSnapToData;
        [ClientName("crosshairsSnapToData")]
        public bool CrosshairsSnapToData
        {
            get
            {
                return _crosshairsSnapToData;
            }
            set
            {
                _crosshairsSnapToData = value;
                MarkDirty("CrosshairsSnapToData");
            }
        }
        /// <summary>
        /// The vertical and horizontal crosshair strokes are separate strings with a single shared
        /// CrosshairsLineThickness between their declarations.
        /// </summary>
        string _crosshairsLineVerticalStroke;
        [ClientName("crosshairsLineVerticalStroke")]
        public string CrosshairsLineVerticalStroke
        {
            get
            {
                return _crosshairsLineVerticalStroke;
            }
            set
            {
                _crosshairsLineVerticalStroke = value;
                MarkDirty("CrosshairsLineVerticalStroke");
            }
        }
        /// <summary>
        /// CrosshairsLineThickness is one double; there is no separate thickness per crosshair line
        /// here.
        /// </summary>
        double _crosshairsLineThickness;
        [ClientName("crosshairsLineThickness")]
        public double CrosshairsLineThickness
        {
            get
            {
                return _crosshairsLineThickness;
            }
            set
            {
                _crosshairsLineThickness = value;
                MarkDirty("CrosshairsLineThickness");
            }
        }
        /// <summary>
        /// CrosshairsLineHorizontalStroke is stored verbatim.
        /// </summary>
        string _crosshairsLineHorizontalStroke;
        [ClientName("crosshairsLineHorizontalStroke")]
        public string CrosshairsLineHorizontalStroke
        {
            get
            {
                return _crosshairsLineHorizontalStroke;
            }
            set
            {
                _crosshairsLineHorizontalStroke = value;
                MarkDirty("CrosshairsLineHorizontalStroke");
            }
        }
        /// <summary>
        /// CrosshairsAnnotationEnabled is a flag independent of the annotation colors and
        /// precisions below.
        /// </summary>
        bool _crosshairsAnnotationEnabled;
        [ClientName("crosshairsAnnotationEnabled")]
        public bool CrosshairsAnnotationEnabled
        {
            get
            {
                return _crosshairsAnnotationEnabled;
            }
            set
            {
                _crosshairsAnnotationEnabled = value;
                MarkDirty("CrosshairsAnnotationEnabled");
            }
        }
        /// <summary>
        /// The X and Y annotation backgrounds are separate color strings.
        /// </summary>
        string _crosshairsAnnotationXAxisBackground;
        [ClientName("crosshairsAnnotationXAxisBackground")]
        public string CrosshairsAnnotationXAxisBackground
        {
            get
            {
                return _crosshairsAnnotationXAxisBackground;
            }
            set
            {
                _crosshairsAnnotationXAxisBackground = value;
                MarkDirty("CrosshairsAnnotationXAxisBackground");
            }
        }
        /// <summary>
        /// CrosshairsAnnotationYAxisBackground is null until set.
        /// </summary>
        string _crosshairsAnnotationYAxisBackground;
        [ClientName("crosshairsAnnotationYAxisBackground")]
        public string CrosshairsAnnotationYAxisBackground
        {
            get
            {
                return _crosshairsAnnotationYAxisBackground;
            }
            set
            {
                _crosshairsAnnotationYAxisBackground = value;
                MarkDirty("CrosshairsAnnotationYAxisBackground");
            }
        }
        /// <summary>
        /// The X and Y annotation text colors are separate strings.
        /// </summary>
        string _crosshairsAnnotationXAxisTextColor;
        [ClientName("crosshairsAnnotationXAxisTextColor")]
        public string CrosshairsAnnotationXAxisTextColor
        {
            get
            {
                return _crosshairsAnnotationXAxisTextColor;
            }
            set
            {
                _crosshairsAnnotationXAxisTextColor = value;
                MarkDirty("CrosshairsAnnotationXAxisTextColor");
            }
        }
        /// <summary>
        /// CrosshairsAnnotationYAxisTextColor is stored verbatim.
        /// </summary>
        string _crosshairsAnnotationYAxisTextColor;
        [ClientName("crosshairsAnnotationYAxisTextColor")]
        public string CrosshairsAnnotationYAxisTextColor
        {
            get
            {
                return _crosshairsAnnotationYAxisTextColor;
            }
            set
            {
                _crosshairsAnnotationYAxisTextColor = value;
                MarkDirty("CrosshairsAnnotationYAxisTextColor");
            }
        }
        /// <summary>
        /// The annotation precision is an int with no bounds, so -1 is stored as -1. X and Y
        /// precisions are independent.
        /// </summary>
        int _crosshairsAnnotationXAxisPrecision;
        [ClientName("crosshairsAnnotationXAxisPrecision")]
        public int CrosshairsAnnotationXAxisPrecision
        {
            get
            {
                return _crosshairsAnnotationXAxisPrecision;
            }
            set
            {
                _crosshairsAnnotationXAxisPrecision = value;
                MarkDirty("CrosshairsAnnotationXAxisPrecision");
            }
        }
        /// <summary>
        /// CrosshairsAnnotationYAxisPrecision defaults to 0.
        /// </summary>
        int _crosshairsAnnotationYAxisPrecision;
        [ClientName("crosshairsAnnotationYAxisPrecision")]
        public int CrosshairsAnnotationYAxisPrecision
        {
            get
            {
                return _crosshairsAnnotationYAxisPrecision;
            }
            set
            {
                _crosshairsAnnotationYAxisPrecision = value;
                MarkDirty("CrosshairsAnnotationYAxisPrecision");
            }
        }
        /// <summary>
        /// ShouldAvoidAxisAnnotationCollisions reads false until assigned.
        /// </summary>
        bool _shouldAvoidAxisAnnotationCollisions;
        [ClientName("shouldAvoidAxisAnnotationCollisions")]
        public bool ShouldAvoidAxisAnnotationCollisions
        {
            get
            {
                return _shouldAvoidAxisAnnotationCollisions;
            }
            set
            {
                _shouldAvoidAxisAnnotationCollisions = value;
                MarkDirty("ShouldAvoidAxisAnnotationCollisions");
            }
        }
        /// <summary>
        /// ShouldPanOnMaximumZoom defaults to false.
        /// </summary>
        bool _shouldPanOnMaximumZoom;
        [ClientName("shouldPanOnMaximumZoom")]
        public bool ShouldPanOnMaximumZoom
        {
            get
            {
                return _shouldPanOnMaximumZoom;
            }
            set
            {
                _shouldPanOnMaximumZoom = value;
                MarkDirty("ShouldPanOnMaximumZoom");
            }
        }
        /// <summary>
        /// FinalValueAnnotationsVisible is a flag separate from the final-value background, text
        /// color and precision.
        /// </summary>
        bool _finalValueAnnotationsVisible;
        [ClientName("finalValueAnnotationsVisible")]
        public bool FinalValueAnnotationsVisible
        {
            get
            {
                return _finalValueAnnotationsVisible;
            }
            set
            {
                _finalValueAnnotationsVisible = value;
                MarkDirty("FinalValueAnnotationsVisible");
            }
        }
        /// <summary>
        /// FinalValueAnnotationsBackground is a free-form color string.
        /// </summary>
        string _finalValueAnnotationsBackground;
        [ClientName("finalValueAnnotationsBackground")]
        public string FinalValueAnnotationsBackground
        {
            get
            {
                return _finalValueAnnotationsBackground;
            }
            set
            {
                _finalValueAnnotationsBackground = value;
                MarkDirty("FinalValueAnnotationsBackground");
            }
        }
        /// <summary>
        /// FinalValueAnnotationsTextColor is stored verbatim.
        /// </summary>
        string _finalValueAnnotationsTextColor;
        [ClientName("finalValueAnnotationsTextColor")]
        public string FinalValueAnnotationsTextColor
        {
            get
            {
                return _finalValueAnnotationsTextColor;
            }
            set
            {
                _finalValueAnnotationsTextColor = value;
                MarkDirty("FinalValueAnnotationsTextColor");
            }
        }
        /// <summary>
        /// FinalValueAnnotationsPrecision is an int without range checks.
        /// </summary>
        int _finalValueAnnotationsPrecision;
        [ClientName("finalValueAnnotationsPrecision")]
        public int FinalValueAnnotationsPrecision
        {
            get
            {
                return _finalValueAnnotationsPrecision;
            }
            set
            {
                _finalValueAnnotationsPrecision = value;
                MarkDirty("FinalValueAnnotationsPrecision");
            }
        }
        /// <summary>
        /// AutoCalloutsVisible and CalloutsVisible are two independent flags. Setting one does not
        /// change the other.
        /// </summary>
        bool _autoCalloutsVisible;
        [ClientName("autoCalloutsVisible")]
        public bool AutoCalloutsVisible
        {
            get
            {
                return _autoCalloutsVisible;
            }
            set
            {
                _autoCalloutsVisible = value;
                MarkDirty("AutoCalloutsVisible");
            }
        }
        /// <summary>
        /// CalloutsVisible defaults to false.
        /// </summary>
        bool _calloutsVisible;
        [ClientName("calloutsVisible")]
        public bool CalloutsVisible
        {
            get
            {
                return _calloutsVisible;
            }
            set
            {
                _calloutsVisible = value;
                MarkDirty("CalloutsVisible");
            }
        }
        /// <summary>
        /// This bool is separate from the CalloutStyleUpdatingRef string at the end of the class.
        /// Setting one never changes the other.
        /// </summary>
        bool _calloutStyleUpdatingEventEnabled;
        [ClientName("calloutStyleUpdatingEventEnabled")]
        public bool CalloutStyleUpdatingEventEnabled
        {
            get
            {
                return _calloutStyleUpdatingEventEnabled;
            }
            set
            {
                _calloutStyleUpdatingEventEnabled = value;
                MarkDirty("CalloutStyleUpdatingEventEnabled");
            }
        }
        /// <summary>
        /// CalloutsDataSourceRef is a name string, independent of DataSourceRef and DataSource.
        /// </summary>
        string _calloutsDataSourceRef;
        [ClientName("calloutsDataSourceRef")]
        public string CalloutsDataSourceRef
        {
            get
            {
                return _calloutsDataSourceRef;
            }
            set
            {
                _calloutsDataSourceRef = value;
                MarkDirty("CalloutsDataSourceRef");
            }
        }
        /// <summary>
        /// CalloutsAllowedPositions is an array held by reference. Editing it in place does not
        /// mark it.
        /// </summary>
        string[] _calloutsAllowedPositions;
        [ClientName("calloutsAllowedPositions")]
        public string[] CalloutsAllowedPositions
        {
            get
            {
                return _calloutsAllowedPositions;
            }
            set
            {
                _calloutsAllowedPositions = value;
                MarkDirty("CalloutsAllowedPositions");
            }
        }
        /// <summary>
        /// The callout member paths (X, Y, label, content) are four independent strings. None is
        /// checked against the data source here.
        /// </summary>
        string _calloutsXMemberPath;
        [ClientName("calloutsXMemberPath")]
        public string CalloutsXMemberPath
        {
            get
            {
                return _calloutsXMemberPath;
            }
            set
            {
                _calloutsXMemberPath = value;
                MarkDirty("CalloutsXMemberPath");
            }
        }
        /// <summary>
        /// CalloutsYMemberPath is stored verbatim.
        /// </summary>
        string _calloutsYMemberPath;
        [ClientName("calloutsYMemberPath")]
        public string CalloutsYMemberPath
        {
            get
            {
                return _calloutsYMemberPath;
            }
            set
            {
                _calloutsYMemberPath = value;
                MarkDirty("CalloutsYMemberPath");
            }
        }
        /// <summary>
        /// CalloutsLabelMemberPath is null until assigned.
        /// </summary>
        string _calloutsLabelMemberPath;
        [ClientName("calloutsLabelMemberPath")]
        public string CalloutsLabelMemberPath
        {
            get
            {
                return _calloutsLabelMemberPath;
            }
            set
            {
                _calloutsLabelMemberPath = value;
                MarkDirty("CalloutsLabelMemberPath");
            }
        }
        /// <summary>
        /// CalloutsContentMemberPath is stored as given.
        /// </summary>
        string _calloutsContentMemberPath;
        [ClientName("calloutsContentMemberPath")]
        public string CalloutsContentMemberPath
        {
            get
            {
                return _calloutsContentMemberPath;
            }
            set
            {
                _calloutsContentMemberPath = value;
                MarkDirty("CalloutsContentMemberPath");
            }
        }
        /// <summary>
        /// ValueLines is a string array held by reference and is not matched in length to
        /// ValueLinesBrushes.
        /// </summary>
        string[] _valueLines;
        [ClientName("valueLines")]
        public string[] ValueLines
        {
            get
            {
                return _valueLines;
            }
            set
            {
                _valueLines = value;
                MarkDirty("ValueLines");
            }
        }
        /// <summary>
        /// ValueLinesBrushes may have any length relative to ValueLines; nothing pairs them here.
        /// </summary>
        string[] _valueLinesBrushes;
        [ClientName("valueLinesBrushes")]
        public string[] ValueLinesBrushes
        {
            get
            {
                return _valueLinesBrushes;
            }
            set
            {
                _valueLinesBrushes = value;
                MarkDirty("ValueLinesBrushes");
            }
        }
        /// <summary>
        /// ValueLinesThickness accepts any double.
        /// </summary>
        double _valueLinesThickness;
        [ClientName("valueLinesThickness")]
        public double ValueLinesThickness
        {
            get
            {
                return _valueLinesThickness;
            }
            set
            {
                _valueLinesThickness = value;
                MarkDirty("ValueLinesThickness");
            }
        }
        /// <summary>
        /// The horizontal and vertical scrollbar modes are separate strings.
        /// </summary>
        string _horizontalViewScrollbarMode;
        [ClientName("horizontalViewScrollbarMode")]
        public string HorizontalViewScrollbarMode
        {
            get
            {
                return _horizontalViewScrollbarMode;
            }
            set
            {
                _horizontalViewScrollbarMode = value;
                MarkDirty("HorizontalViewScrollbarMode");
            }
        }
        /// <summary>
        /// VerticalViewScrollbarMode is stored verbatim.
        /// </summary>
        string _verticalViewScrollbarMode;
        [ClientName("verticalViewScrollbarMode")]
        public string VerticalViewScrollbarMode
        {
            get
            {
                return _verticalViewScrollbarMode;
            }
            set
            {
                _verticalViewScrollbarMode = value;
                MarkDirty("VerticalViewScrollbarMode");
            }
        }
        /// <summary>
        /// The scrollbar positions are unvalidated strings.
        /// </summary>
        string _horizontalViewScrollbarPosition;
        [ClientName("horizontalViewScrollbarPosition")]
        public string HorizontalViewScrollbarPosition
        {
            get
            {
                return _horizontalViewScrollbarPosition;
            }
            set
            {
                _horizontalViewScrollbarPosition = value;
                MarkDirty("HorizontalViewScrollbarPosition");
            }
        }
        /// <summary>
        /// VerticalViewScrollbarPosition is independent of the horizontal one.
        /// </summary>
        string _verticalViewScrollbarPosition;
        [ClientName("verticalViewScrollbarPosition")]
        public string VerticalViewScrollbarPosition
        {
            get
            {
                return _verticalViewScrollbarPosition;
            }
            set
            {
                _verticalViewScrollbarPosition = value;
                MarkDirty("VerticalViewScrollbarPosition");
            }
        }
        /// <summary>
        /// The horizontal scrollbar fill and outline are color strings separate from the vertical
        /// pair further down.
        /// </summary>
        string _horizontalViewScrollbarFill;
        [ClientName("horizontalViewScrollbarFill")]
        public string HorizontalViewScrollbarFill
        {
            get
            {
                return _horizontalViewScrollbarFill;
            }
            set
            {
                _horizontalViewScrollbarFill = value;
                MarkDirty("HorizontalViewScrollbarFill");
            }
        }
        /// <summary>
        /// HorizontalViewScrollbarOutline is null until assigned.
        /// </summary>
        string _horizontalViewScrollbarOutline;
        [ClientName("horizontalViewScrollbarOutline")]
        public string HorizontalViewScrollbarOutline
        {
            get
            {
                return _horizontalViewScrollbarOutline;
            }
            set
            {
                _horizontalViewScrollbarOutline = value;
                MarkDirty("HorizontalViewScrollbarOutline");
            }
        }
        /// <summary>
        /// HorizontalViewScrollbarStrokeThickness accepts any double.
        /// </summary>
        double _horizontalViewScrollbarStrokeThickness;
        [ClientName("horizontalViewScrollbarStrokeThickness")]
        public double HorizontalViewScrollbarStrokeThickness
        {
            get
            {
                return _horizontalViewScrollbarStrokeThickness;
            }
            set
            {
                _horizontalViewScrollbarStrokeThickness = value;
                MarkDirty("HorizontalViewScrollbarStrokeThickness");
            }
        }
        /// <summary>
        /// The max opacity is not clamped, so 2 is stored as 2.
        /// </summary>
        double _horizontalViewScrollbarMaxOpacity;
        [ClientName("horizontalViewScrollbarMaxOpacity")]
        public double HorizontalViewScrollbarMaxOpacity
        {
            get
            {
                return _horizontalViewScrollbarMaxOpacity;
            }
            set
            {
                _horizontalViewScrollbarMaxOpacity = value;
                MarkDirty("HorizontalViewScrollbarMaxOpacity");
            }
        }
        /// <summary>
        /// HorizontalViewScrollbarCornerRadius is stored without bounds.
        /// </summary>
        double _horizontalViewScrollbarCornerRadius;
        [ClientName("horizontalViewScrollbarCornerRadius")]
        public double HorizontalViewScrollbarCornerRadius
        {
            get
            {
                return _horizontalViewScrollbarCornerRadius;
            }
            set
            {
                _horizontalViewScrollbarCornerRadius = value;
                MarkDirty("HorizontalViewScrollbarCornerRadius");
            }
        }
        /// <summary>
        /// The horizontal scrollbar has a Height where the vertical one has a Width. They are two
        /// different fields.
        /// </summary>
        double _horizontalViewScrollbarHeight;
        [ClientName("horizontalViewScrollbarHeight")]
        public double HorizontalViewScrollbarHeight
        {
            get
            {
                return _horizontalViewScrollbarHeight;
            }
            set
            {
                _horizontalViewScrollbarHeight = value;
                MarkDirty("HorizontalViewScrollbarHeight");
            }
        }
        /// <summary>
        /// HorizontalViewScrollbarInset defaults to 0.0.
        /// </summary>
        double _horizontalViewScrollbarInset;
        [ClientName("horizontalViewScrollbarInset")]
        public double HorizontalViewScrollbarInset
        {
            get
            {
                return _horizontalViewScrollbarInset;
            }
            set
            {
                _horizontalViewScrollbarInset = value;
                MarkDirty("HorizontalViewScrollbarInset");
            }
        }
        /// <summary>
        /// The start and end track insets are independent doubles.
        /// </summary>
        double _horizontalViewScrollbarTrackStartInset;
        [ClientName("horizontalViewScrollbarTrackStartInset")]
        public double HorizontalViewScrollbarTrackStartInset
        {
            get
            {
                return _horizontalViewScrollbarTrackStartInset;
            }
            set
            {
                _horizontalViewScrollbarTrackStartInset = value;
                MarkDirty("HorizontalViewScrollbarTrackStartInset");
            }
        }
        /// <summary>
        /// HorizontalViewScrollbarTrackEndInset is stored as given.
        /// </summary>
        double _horizontalViewScrollbarTrackEndInset;
        [ClientName("horizontalViewScrollbarTrackEndInset")]
        public double HorizontalViewScrollbarTrackEndInset
        {
            get
            {
                return _horizontalViewScrollbarTrackEndInset;
            }
            set
            {
                _horizontalViewScrollbarTrackEndInset = value;
                MarkDirty("HorizontalViewScrollbarTrackEndInset");
            }
        }
        /// <summary>
        /// This flag is separate from the explicit start and end insets above. Setting it does not
        /// alter them.
        /// </summary>
        bool _horizontalViewScrollbarShouldAddAutoTrackInsets;
        [ClientName("horizontalViewScrollbarShouldAddAutoTrackInsets")]
        public bool HorizontalViewScrollbarShouldAddAutoTrackInsets
        {
            get
            {
                return _horizontalViewScrollbarShouldAddAutoTrackInsets;
            }
            set
            {
                _horizontalViewScrollbarShouldAddAutoTrackInsets = value;
                MarkDirty("HorizontalViewScrollbarShouldAddAutoTrackInsets");
            }
        }
        /// <summary>
        /// The vertical scrollbar fill and outline mirror the horizontal ones in separate fields.
        /// </summary>
        string _verticalViewScrollbarFill;
        [ClientName("verticalViewScrollbarFill")]
        public string VerticalViewScrollbarFill
        {
            get
            {
                return _verticalViewScrollbarFill;
            }
            set
            {
                _verticalViewScrollbarFill = value;
                MarkDirty("VerticalViewScrollbarFill");
            }
        }
        /// <summary>
        /// VerticalViewScrollbarOutline is stored verbatim.
        /// </summary>
        string _verticalViewScrollbarOutline;
        [ClientName("verticalViewScrollbarOutline")]
        public string VerticalViewScrollbarOutline
        {
            get
            {
                return _verticalViewScrollbarOutline;
            }
            set
            {
                _verticalViewScrollbarOutline = value;
                MarkDirty("VerticalViewScrollbarOutline");
            }
        }
        /// <summary>
        /// VerticalViewScrollbarStrokeThickness accepts any double.
        /// </summary>
        double _verticalViewScrollbarStrokeThickness;
        [ClientName("verticalViewScrollbarStrokeThickness")]
        public double VerticalViewScrollbarStrokeThickness
        {
            get
            {
                return _verticalViewScrollbarStrokeThickness;
            }
            set
            {
                _verticalViewScrollbarStrokeThickness = value;
                MarkDirty("VerticalViewScrollbarStrokeThickness");
            }
        }
        /// <summary>
        /// VerticalViewScrollbarMaxOpacity is not clamped.
        /// </summary>
        double _verticalViewScrollbarMaxOpacity;
        [ClientName("verticalViewScrollbarMaxOpacity")]
        public double VerticalViewScrollbarMaxOpacity
        {
            get
            {
                return _verticalViewScrollbarMaxOpacity;
            }
            set
            {
                _verticalViewScrollbarMaxOpacity = value;
                MarkDirty("VerticalViewScrollbarMaxOpacity");
            }
        }
        /// <summary>
        /// VerticalViewScrollbarCornerRadius defaults to 0.0.
        /// </summary>
        double _verticalViewScrollbarCornerRadius;
        [ClientName("verticalViewScrollbarCornerRadius")]
        public double VerticalViewScrollbarCornerRadius
        {
            get
            {
                return _verticalViewScrollbarCornerRadius;
            }
            set
            {
                _verticalViewScrollbarCornerRadius = value;
                MarkDirty("VerticalViewScrollbarCornerRadius");
            }
        }
        /// <summary>
        /// VerticalViewScrollbarWidth is the vertical counterpart to HorizontalViewScrollbarHeight.
        /// </summary>
        double _verticalViewScrollbarWidth;
        [ClientName("verticalViewScrollbarWidth")]
        public double VerticalViewScrollbarWidth
        {
            get
            {
                return _verticalViewScrollbarWidth;
            }
            set
            {
                _verticalViewScrollbarWidth = value;
                MarkDirty("VerticalViewScrollbarWidth");
            }
        }
        /// <summary>
        /// VerticalViewScrollbarInset is stored as given.
        /// </summary>
        double _verticalViewScrollbarInset;
        [ClientName("verticalViewScrollbarInset")]
        public double VerticalViewScrollbarInset
        {
            get
            {
                return _verticalViewScrollbarInset;
            }
            set
            {
                _verticalViewScrollbarInset = value;
                MarkDirty("VerticalViewScrollbarInset");
            }
        }
        /// <summary>
        /// The vertical start and end track insets are independent.
        /// </summary>
        double _verticalViewScrollbarTrackStartInset;
        [ClientName("verticalViewScrollbarTrackStartInset")]
        public double VerticalViewScrollbarTrackStartInset
        {
            get
            {
                return _verticalViewScrollbarTrackStartInset;
            }
            set
            {
                _verticalViewScrollbarTrackStartInset = value;
                MarkDirty("VerticalViewScrollbarTrackStartInset");
            }
        }
        /// <summary>
        /// VerticalViewScrollbarTrackEndInset defaults to 0.0.
        /// </summary>
        double _verticalViewScrollbarTrackEndInset;
        [ClientName("verticalViewScrollbarTrackEndInset")]
        public double VerticalViewScrollbarTrackEndInset
        {
            get
            {
                return _verticalViewScrollbarTrackEndInset;
            }
            set
            {
                _verticalViewScrollbarTrackEndInset = value;
                MarkDirty("VerticalViewScrollbarTrackEndInset");
            }
        }
        /// <summary>
        /// VerticalViewScrollbarShouldAddAutoTrackInsets is false until assigned.
        /// </summary>
        bool _verticalViewScrollbarShouldAddAutoTrackInsets;
        [ClientName("verticalViewScrollbarShouldAddAutoTrackInsets")]
        public bool VerticalViewScrollbarShouldAddAutoTrackInsets
        {
            get
            {
                return _verticalViewScrollbarShouldAddAutoTrackInsets;
            }
            set
            {
                _verticalViewScrollbarShouldAddAutoTrackInsets = value;
                MarkDirty("VerticalViewScrollbarShouldAddAutoTrackInsets");
            }
        }
        /// <summary>
        /// WindowRectMinWidth and WindowRectMinHeight are stored separately from WindowRect.
        /// Assigning a rectangle smaller than these minimums is not checked here.
        /// </summary>
        double _windowRectMinWidth;
        [ClientName("windowRectMinWidth")]
        public double WindowRectMinWidth
        {
            get
            {
                return _windowRectMinWidth;
            }
            set
            {
                _windowRectMinWidth = value;
                MarkDirty("WindowRectMinWidth");
            }
        }
        /// <summary>
        /// WindowRectMinHeight accepts any double.
        /// </summary>
        double _windowRectMinHeight;
        [ClientName("windowRectMinHeight")]
        public double WindowRectMinHeight
        {
            get
            {
                return _windowRectMinHeight;
            }
            set
            {
                _windowRectMinHeight = value;
                MarkDirty("WindowRectMinHeight");
            }
        }
        /// <summary>
        /// WindowSizeMinWidth and WindowSizeMinHeight are a second pair of minimums, distinct from
        /// the WindowRectMin pair.
        /// </summary>
        double _windowSizeMinWidth;
        [ClientName("windowSizeMinWidth")]
        public double WindowSizeMinWidth
        {
            get
            {
                return _windowSizeMinWidth;
            }
            set
            {
                _windowSizeMinWidth = value;
                MarkDirty("WindowSizeMinWidth");
            }
        }
        /// <summary>
        /// WindowSizeMinHeight defaults to 0.0.
        /// </summary>
        double _windowSizeMinHeight;
        [ClientName("windowSizeMinHeight")]
        public double WindowSizeMinHeight
        {
            get
            {
                return _windowSizeMinHeight;
            }
            set
            {
                _windowSizeMinHeight = value;
                MarkDirty("WindowSizeMinHeight");
            }
        }
        /// <summary>
        /// From here on, each field name drops the Ref suffix while the property, the client name
        /// and the MarkDirty key keep it. For example, the field _seriesAdded backs SeriesAddedRef
        /// and marks "SeriesAddedRef". Renaming the field has no effect on the names sent out.
        /// </summary>
        string _seriesAdded;
        [ClientName("seriesAddedRef")]
        [NativeProperty]
        public string SeriesAddedRef
        {
            get
            {
                return _seriesAdded;
            }
            set
            {
                _seriesAdded = value;
                MarkDirty("SeriesAddedRef");
            }
        }
        /// <summary>
        /// SeriesRemovedRef is a name string with NativeProperty, backed by _seriesRemoved.
        /// </summary>
        string _seriesRemoved;
        [ClientName("seriesRemovedRef")]
        [NativeProperty]
        public string SeriesRemovedRef
        {
            get
            {
                return _seriesRemoved;
            }
            set
            {
                _seriesRemoved = value;
                MarkDirty("SeriesRemovedRef");
            }
        }
        /// <summary>
        /// SeriesPointerEnterRef is backed by _seriesPointerEnter.
        /// </summary>
        string _seriesPointerEnter;
        [ClientName("seriesPointerEnterRef")]
        [NativeProperty]
        public string SeriesPointerEnterRef
        {
            get
            {
                return _seriesPointerEnter;
            }
            set
            {
                _seriesPointerEnter = value;
                MarkDirty("SeriesPointerEnterRef");
            }
        }
        /// <summary>
        /// SeriesPointerLeaveRef is backed by _seriesPointerLeave.
        /// </summary>
        string _seriesPointerLeave;
        [ClientName("seriesPointerLeaveRef")]
        [NativeProperty]
        public string SeriesPointerLeaveRef
        {
            get
            {
                return _seriesPointerLeave;
            }
            set
            {
                _seriesPointerLeave = value;
                MarkDirty("SeriesPointerLeaveRef");
            }
        }
        /// <summary>
        /// SeriesPointerMoveRef is backed by _seriesPointerMove.
        /// </summary>
        string _seriesPointerMove;
        [ClientName("seriesPointerMoveRef")]
        [NativeProperty]
        public string SeriesPointerMoveRef
        {
            get
            {
                return _seriesPointerMove;
            }
            set
            {
                _seriesPointerMove = value;
                MarkDirty("SeriesPointerMoveRef");
            }
        }
        /// <summary>
        /// SeriesPointerDownRef is backed by _seriesPointerDown.
        /// </summary>
        string _seriesPointerDown;
        [ClientName("seriesPointerDownRef")]
        [NativeProperty]
        public string SeriesPointerDownRef
        {
            get
            {
                return _seriesPointerDown;
            }
            set
            {
                _seriesPointerDown = value;
                MarkDirty("SeriesPointerDownRef");
            }
        }
        /// <summary>
        /// SeriesPointerUpRef is backed by _seriesPointerUp.
        /// </summary>
        string _seriesPointerUp;
        [ClientName("seriesPointerUpRef")]
        [NativeProperty]
        public string SeriesPointerUpRef
        {
            get
            {
                return _seriesPointerUp;
            }
            set
            {
                _seriesPointerUp = value;
                MarkDirty("SeriesPointerUpRef");
            }
        }
        /// <summary>
        /// CalloutStyleUpdatingRef is a string independent of the CalloutStyleUpdatingEventEnabled
        /// flag. Assigning a name here does not turn that flag on.
        /// </summary>
        string _calloutStyleUpdating;
        [ClientName("calloutStyleUpdatingRef")]
        [NativeProperty]
        public string CalloutStyleUpdatingRef
        {
            get
            {
                return _calloutStyleUpdating;
            }
            set
            {
                _calloutStyleUpdating = value;
                MarkDirty("CalloutStyleUpdatingRef");
            }
        }
        /// <summary>
        /// CalloutRenderStyleUpdatingRef is the last reference string, backed by
        /// _calloutRenderStyleUpdating and marked as "CalloutRenderStyleUpdatingRef".
        /// </summary>
        string _calloutRenderStyleUpdating;
        [ClientName("calloutRenderStyleUpdatingRef")]
        [NativeProperty]
        public string CalloutRenderStyleUpdatingRef
        {
            get
            {
                return _calloutRenderStyleUpdating;
            }
            set
            {
                _calloutRenderStyleUpdating = value;
                MarkDirty("CalloutRenderStyleUpdatingRef");
            }
        }
    }
}

/*
 * Holds the settings of a data legend as plain values, with one private field behind each settable
 * property and no logic beyond storing a value and reporting the change. Every setter writes its
 * field and then passes the property's own C# name to MarkDirty, which comes from the base class
 * Description. Getters only return the field. All settable properties except Width and Height
 * carry a ClientName, which is the property name with a lower-case first letter; NativeProperty
 * appears only on the font properties and the five Ref properties. No setter checks, converts or
 * compares its value, so any assignment, even of the value already held, reaches MarkDirty, and
 * properties can be set in any order.
 */
using System;
using Infragistics.Win.Description;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Data legend
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class DataLegendDescription : Description
    {
        #region Constructor

        /// <summary>
        /// Runs no code and calls no setter, so each field keeps its language default until it is
        /// assigned: false for the bool fields, 0 for the int and double fields (for example
        /// ValueTextFontSize and ValueFormatMaxFractions), and null for the string and array
        /// fields. A new instance has therefore made no MarkDirty calls of its own.
        /// </summary>
        public DataLegendDescription() { }

        #endregion

        #region TypeProperty

        /// <summary>
        /// Returns the constant "DataLegend" on every call. It has no backing field and no setter,
        /// so it never goes through MarkDirty and carries no ClientName. Because it is virtual, a
        /// derived class can return a different string.
        /// </summary>
        public virtual string Type { get { return "DataLegend"; } }

        #endregion

        #region Private members

        /// <summary>
        /// Backing fields, one for each settable property. Each field is read and written only by
        /// its own property in this class, so changing a field directly would skip the MarkDirty
        /// call that the setter makes.
        /// </summary>
        private bool _actualBadgesVisible;
        private double _actualPixelScalingRatio;
        /// <summary>
        /// The four series and column arrays hold whatever array reference the caller assigns,
        /// because C# assigns arrays by reference. If a caller changes that array's elements
        /// afterwards, the getter returns the changed contents but MarkDirty is not called. To have
        /// a change recorded, assign a new array through the setter.
        /// </summary>
        private string[] _includedSeries;
        private string[] _excludedSeries;
        private string[] _includedColumns;
        private string[] _excludedColumns;
        private bool _shouldUpdateWhenSeriesDataChanges;
        private string _valueFormatAbbreviation;
        /// <summary>
        /// The two fraction bounds are stored independently. Nothing here keeps
        /// _valueFormatMinFractions at or below _valueFormatMaxFractions, so a Min of 3 with a Max
        /// of 1 is kept exactly as given.
        /// </summary>
        private int _valueFormatMaxFractions;
        private int _valueFormatMinFractions;
        private string _valueFormatMode;
        private string _valueFormatCulture;
        private string _valueFormatCurrencyCode;
        private bool _valueFormatUseGrouping;
        private string _valueFormatString;
        /// <summary>
        /// _valueFormatSpecifiers, and _headerFormatSpecifiers further down, also keep the caller's
        /// array reference. The rule for the series and column arrays applies to them too: element
        /// edits are not reported.
        /// </summary>
        private FormatSpecifierDescription[] _valueFormatSpecifiers;
        /// <summary>
        /// Each element's margin is split into four doubles named Bottom, Left, Right and Top, with
        /// no combined margin type. Setting all four sides of one element makes four separate
        /// MarkDirty calls, one under each property name.
        /// </summary>
        private double _valueRowMarginBottom;
        private double _valueRowMarginLeft;
        private double _valueRowMarginRight;
        private double _valueRowMarginTop;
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
        private double _badgeMarginBottom;
        private double _badgeMarginLeft;
        private double _badgeMarginRight;
        private double _badgeMarginTop;
        private string _badgeShape;
        /// <summary>
        /// The cursor position is kept as two separate doubles, so a point is stored one coordinate
        /// at a time. Both start at 0.
        /// </summary>
        private double _targetCursorPositionX;
        private double _targetCursorPositionY;
        private string _targetRef;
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
        private double _titleTextMarginBottom;
        private double _titleTextMarginLeft;
        private double _titleTextMarginRight;
        private double _titleTextMarginTop;
        private string _titleTextColor;
        private string _titleTextFontFamily;
        private double _titleTextFontSize;
        private string _titleTextFontStyle;
        private string _titleTextFontWeight;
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
        /// _pixelScalingRatio is separate from _actualPixelScalingRatio near the top of the list,
        /// and nothing in this class links the two.
        /// </summary>
        private double _pixelScalingRatio;
        /// <summary>
        /// These five fields drop the Ref suffix that their properties, ClientName values and
        /// MarkDirty names all carry. When tracing a reported name such as "StyleSeriesRowRef",
        /// search by the property name rather than the field name.
        /// </summary>
        private string _calculateColumnSummary;
        private string _styleHeaderRow;
        private string _styleSeriesRow;
        private string _styleSummaryRow;
        private string _styleSeriesColumn;
        private string _styleSummaryColumn;
        /// <summary>
        /// Width and Height are held as strings rather than numbers, so any text is stored without
        /// parsing.
        /// </summary>
        private string _width;
        private string _height;

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the ActualBadgesVisible.
        /// </summary>
        [ClientName("actualBadgesVisible")]
        public bool ActualBadgesVisible
        {
            // A plain bool that is false until set. Setting it to true and then to false makes two
            // MarkDirty("ActualBadgesVisible") calls and leaves the value false.
            get { return this._actualBadgesVisible; }
            set { this._actualBadgesVisible = value; MarkDirty("ActualBadgesVisible"); }
        }

        /// <summary>
        /// Gets or sets the ActualPixelScalingRatio.
        /// </summary>
        [ClientName("actualPixelScalingRatio")]
        public double ActualPixelScalingRatio
        {
            // This class never copies PixelScalingRatio into ActualPixelScalingRatio or the
            // reverse. Setting PixelScalingRatio to 2 leaves this property at whatever it held
            // before, which is 0 on a new instance.
            get { return this._actualPixelScalingRatio; }
            set { this._actualPixelScalingRatio = value; MarkDirty("ActualPixelScalingRatio"); }
        }

        /// <summary>
        /// Gets or sets the IncludedSeries.
        /// </summary>
        [ClientName("includedSeries")]
        public string[] IncludedSeries
        {
            // Returns the stored array itself, not a copy, and returns null until a setter has
            // run, so code that reads it must allow for null.
            get { return this._includedSeries; }
            // Null is accepted here and still reaches MarkDirty, so clearing the list is recorded
            // like any other assignment.
            set { this._includedSeries = value; MarkDirty("IncludedSeries"); }
        }

        /// <summary>
        /// Gets or sets the ExcludedSeries.
        /// </summary>
        [ClientName("excludedSeries")]
        public string[] ExcludedSeries
        {
            // Kept independently of IncludedSeries. A series name placed in both arrays is stored
            // in both, and this class does not decide which list takes precedence.
            get { return this._excludedSeries; }
            set { this._excludedSeries = value; MarkDirty("ExcludedSeries"); }
        }

        /// <summary>
        /// Gets or sets the IncludedColumns.
        /// </summary>
        [ClientName("includedColumns")]
        public string[] IncludedColumns
        {
            // IncludedColumns and ExcludedColumns follow the same rule as the series lists. They
            // are stored separately, and neither is checked against the other or for repeated
            // names.
            get { return this._includedColumns; }
            set { this._includedColumns = value; MarkDirty("IncludedColumns"); }
        }

        /// <summary>
        /// Gets or sets the ExcludedColumns.
        /// </summary>
        [ClientName("excludedColumns")]
        public string[] ExcludedColumns
        {
            get { return this._excludedColumns; }
            // The string passed to MarkDirty is a literal that matches the property name. If
            // ExcludedColumns, or any other property here, is renamed and the literal is not
            // updated, the old name will be reported.
            set { this._excludedColumns = value; MarkDirty("ExcludedColumns"); }
        }

        /// <summary>
        /// Gets or sets the ShouldUpdateWhenSeriesDataChanges.
        /// </summary>
        [ClientName("shouldUpdateWhenSeriesDataChanges")]
        public bool ShouldUpdateWhenSeriesDataChanges
        {
            // Starts false because the field has no initializer. This class only stores the flag
            // and does not react to it.
            get { return this._shouldUpdateWhenSeriesDataChanges; }
            set { this._shouldUpdateWhenSeriesDataChanges = value; MarkDirty("ShouldUpdateWhenSeriesDataChanges"); }
        }

        /// <summary>
        /// Gets or sets the ValueFormatAbbreviation.
        /// </summary>
        [ClientName("valueFormatAbbreviation")]
        public string ValueFormatAbbreviation
        {
            // Free text, with no parsing or validation in this class. Any string, including null,
            // is stored and marked.
            get { return this._valueFormatAbbreviation; }
            set { this._valueFormatAbbreviation = value; MarkDirty("ValueFormatAbbreviation"); }
        }

        /// <summary>
        /// Gets or sets the ValueFormatMaxFractions.
        /// </summary>
        [ClientName("valueFormatMaxFractions")]
        public int ValueFormatMaxFractions
        {
            // An int that starts at 0. The setter has no range check, so a negative number is
            // stored as given.
            get { return this._valueFormatMaxFractions; }
            set { this._valueFormatMaxFractions = value; MarkDirty("ValueFormatMaxFractions"); }
        }

        /// <summary>
        /// Gets or sets the ValueFormatMinFractions.
        /// </summary>
        [ClientName("valueFormatMinFractions")]
        public int ValueFormatMinFractions
        {
            // The order of MarkDirty calls follows the order of assignment. Setting
            // ValueFormatMinFractions to 2 and then ValueFormatMaxFractions to 4 produces a call
            // with "ValueFormatMinFractions" followed by one with "ValueFormatMaxFractions".
            get { return this._valueFormatMinFractions; }
            set { this._valueFormatMinFractions = value; MarkDirty("ValueFormatMinFractions"); }
        }

        /// <summary>
        /// Gets or sets the ValueFormatMode.
        /// </summary>
        [ClientName("valueFormatMode")]
        public string ValueFormatMode
        {
            // Held as a string rather than an enum, so any mode name is accepted. This class does
            // not check it against a list of allowed values.
            get { return this._valueFormatMode; }
            set { this._valueFormatMode = value; MarkDirty("ValueFormatMode"); }
        }

        /// <summary>
        /// Gets or sets the ValueFormatCulture.
        /// </summary>
        [ClientName("valueFormatCulture")]
        public string ValueFormatCulture
        {
            // Stored as given. No CultureInfo is built from it here, so an unknown culture name
            // causes no error when it is assigned.
            get { return this._valueFormatCulture; }
            set { this._valueFormatCulture = value; MarkDirty("ValueFormatCulture"); }
        }

        /// <summary>
        /// Gets or sets the ValueFormatCurrencyCode.
        /// </summary>
        [ClientName("valueFormatCurrencyCode")]
        public string ValueFormatCurrencyCode
        {
            // A plain string. Nothing here checks its length, letter case or format.
            get { return this._valueFormatCurrencyCode; }
            set { this._valueFormatCurrencyCode = value; MarkDirty("ValueFormatCurrencyCode"); }
        }

        /// <summary>
        /// Gets or sets the ValueFormatUseGrouping.
        /// </summary>
        [ClientName("valueFormatUseGrouping")]
        public bool ValueFormatUseGrouping
        {
            // False on a new instance, like every bool field in this class, until it is assigned.
            get { return this._valueFormatUseGrouping; }
            set { this._valueFormatUseGrouping = value; MarkDirty("ValueFormatUseGrouping"); }
        }

        /// <summary>
        /// Gets or sets the ValueFormatString.
        /// </summary>
        [ClientName("valueFormatString")]
        public string ValueFormatString
        {
            // Held alongside the mode, culture and specifier settings. This class does not choose
            // between a format string and those other settings; it only stores each one.
            get { return this._valueFormatString; }
            set { this._valueFormatString = value; MarkDirty("ValueFormatString"); }
        }

        /// <summary>
        /// Gets or sets the ValueFormatSpecifiers.
        /// </summary>
        [ClientName("valueFormatSpecifiers")]
        public FormatSpecifierDescription[] ValueFormatSpecifiers
        {
            // Returns the caller's array, so a reader that changes its elements changes this
            // object's state without any MarkDirty call.
            get { return this._valueFormatSpecifiers; }
            set { this._valueFormatSpecifiers = value; MarkDirty("ValueFormatSpecifiers"); }
        }

        /// <summary>
        /// Gets or sets the ValueRowMarginBottom.
        /// </summary>
        [ClientName("valueRowMarginBottom")]
        public double ValueRowMarginBottom
        {
            // The value row margin consists of four independent doubles, each 0 by default. A
            // negative number is stored unchanged.
            get { return this._valueRowMarginBottom; }
            set { this._valueRowMarginBottom = value; MarkDirty("ValueRowMarginBottom"); }
        }

        /// <summary>
        /// Gets or sets the ValueRowMarginLeft.
        /// </summary>
        [ClientName("valueRowMarginLeft")]
        public double ValueRowMarginLeft
        {
            get { return this._valueRowMarginLeft; }
            set { this._valueRowMarginLeft = value; MarkDirty("ValueRowMarginLeft"); }
        }

        /// <summary>
        /// Gets or sets the ValueRowMarginRight.
        /// </summary>
        [ClientName("valueRowMarginRight")]
        public double ValueRowMarginRight
        {
            get { return this._valueRowMarginRight; }
            set { this._valueRowMarginRight = value; MarkDirty("ValueRowMarginRight"); }
        }

        /// <summary>
        /// Gets or sets the ValueRowMarginTop.
        /// </summary>
        [ClientName("valueRowMarginTop")]
        public double ValueRowMarginTop
        {
            get { return this._valueRowMarginTop; }
            set { this._valueRowMarginTop = value; MarkDirty("ValueRowMarginTop"); }
        }

        /// <summary>
        /// Gets or sets the ValueRowVisible.
        /// </summary>
        [ClientName("valueRowVisible")]
        public bool ValueRowVisible
        {
            // Starts false because the field has no initializer, so a new instance reports the
            // value row as not visible until this property is set.
            get { return this._valueRowVisible; }
            set { this._valueRowVisible = value; MarkDirty("ValueRowVisible"); }
        }

        /// <summary>
        /// Gets or sets the ValueTextWhenMissingData.
        /// </summary>
        [ClientName("valueTextWhenMissingData")]
        public string ValueTextWhenMissingData
        {
            // Null until assigned. The setter accepts any text, and this class does not use it
            // anywhere itself.
            get { return this._valueTextWhenMissingData; }
            set { this._valueTextWhenMissingData = value; MarkDirty("ValueTextWhenMissingData"); }
        }

        /// <summary>
        /// Gets or sets the ValueTextUseSeriesColors.
        /// </summary>
        [ClientName("valueTextUseSeriesColors")]
        public bool ValueTextUseSeriesColors
        {
            // Stored separately from ValueTextColor. Both can hold values at the same time, and
            // nothing here decides which one applies.
            get { return this._valueTextUseSeriesColors; }
            set { this._valueTextUseSeriesColors = value; MarkDirty("ValueTextUseSeriesColors"); }
        }

        /// <summary>
        /// Gets or sets the ValueTextMarginBottom.
        /// </summary>
        [ClientName("valueTextMarginBottom")]
        public double ValueTextMarginBottom
        {
            // The value text margins are a separate set of four from the value row margins.
            // Setting ValueTextMarginLeft to 5 leaves ValueRowMarginLeft at 0.
            get { return this._valueTextMarginBottom; }
            set { this._valueTextMarginBottom = value; MarkDirty("ValueTextMarginBottom"); }
        }

        /// <summary>
        /// Gets or sets the ValueTextMarginLeft.
        /// </summary>
        [ClientName("valueTextMarginLeft")]
        public double ValueTextMarginLeft
        {
            get { return this._valueTextMarginLeft; }
            set { this._valueTextMarginLeft = value; MarkDirty("ValueTextMarginLeft"); }
        }

        /// <summary>
        /// Gets or sets the ValueTextMarginRight.
        /// </summary>
        [ClientName("valueTextMarginRight")]
        public double ValueTextMarginRight
        {
            get { return this._valueTextMarginRight; }
            set { this._valueTextMarginRight = value; MarkDirty("ValueTextMarginRight"); }
        }

        /// <summary>
        /// Gets or sets the ValueTextMarginTop.
        /// </summary>
        [ClientName("valueTextMarginTop")]
        public double ValueTextMarginTop
        {
            get { return this._valueTextMarginTop; }
            set { this._valueTextMarginTop = value; MarkDirty("ValueTextMarginTop"); }
        }

        /// <summary>
        /// Gets or sets the ValueTextColor.
        /// </summary>
        [ClientName("valueTextColor")]
        public string ValueTextColor
        {
            // Colors in this class are strings, so no color parsing or validation happens when one
            // is set.
            get { return this._valueTextColor; }
            set { this._valueTextColor = value; MarkDirty("ValueTextColor"); }
        }

        /// <summary>
        /// Gets or sets the ValueTextFontFamily.
        /// </summary>
        [ClientName("valueTextFontFamily")]
        [NativeProperty]
        public string ValueTextFontFamily
        {
            // One of the font properties that carry NativeProperty in addition to ClientName. In
            // this class its setter behaves the same as every other setter.
            get { return this._valueTextFontFamily; }
            set { this._valueTextFontFamily = value; MarkDirty("ValueTextFontFamily"); }
        }

        /// <summary>
        /// Gets or sets the ValueTextFontSize.
        /// </summary>
        [ClientName("valueTextFontSize")]
        [NativeProperty]
        public double ValueTextFontSize
        {
            // A double that starts at 0. A size of 0 or below passes through the setter unchanged.
            get { return this._valueTextFontSize; }
            set { this._valueTextFontSize = value; MarkDirty("ValueTextFontSize"); }
        }

        /// <summary>
        /// Gets or sets the ValueTextFontStyle.
        /// </summary>
        [ClientName("valueTextFontStyle")]
        [NativeProperty]
        public string ValueTextFontStyle
        {
            // Font style is free text, stored without comparison to any fixed set of styles.
            get { return this._valueTextFontStyle; }
            set { this._valueTextFontStyle = value; MarkDirty("ValueTextFontStyle"); }
        }

        /// <summary>
        /// Gets or sets the ValueTextFontWeight.
        /// </summary>
        [ClientName("valueTextFontWeight")]
        [NativeProperty]
        public string ValueTextFontWeight
        {
            // Weight is a string, so a keyword and a number written as text are both stored the
            // same way, without parsing.
            get { return this._valueTextFontWeight; }
            set { this._valueTextFontWeight = value; MarkDirty("ValueTextFontWeight"); }
        }

        /// <summary>
        /// Gets or sets the HeaderFormatString.
        /// </summary>
        [ClientName("headerFormatString")]
        public string HeaderFormatString
        {
            // The header has its own format string, independent of ValueFormatString. Setting one
            // does not change the other.
            get { return this._headerFormatString; }
            set { this._headerFormatString = value; MarkDirty("HeaderFormatString"); }
        }

        /// <summary>
        /// Gets or sets the HeaderFormatSpecifiers.
        /// </summary>
        [ClientName("headerFormatSpecifiers")]
        public FormatSpecifierDescription[] HeaderFormatSpecifiers
        {
            // Holds the caller's array reference, in the same way as ValueFormatSpecifiers.
            get { return this._headerFormatSpecifiers; }
            set { this._headerFormatSpecifiers = value; MarkDirty("HeaderFormatSpecifiers"); }
        }

        /// <summary>
        /// Gets or sets the HeaderFormatCulture.
        /// </summary>
        [ClientName("headerFormatCulture")]
        public string HeaderFormatCulture
        {
            // Separate from ValueFormatCulture. Setting one leaves the other as it was, so the
            // header and the values can be given different culture names.
            get { return this._headerFormatCulture; }
            set { this._headerFormatCulture = value; MarkDirty("HeaderFormatCulture"); }
        }

        /// <summary>
        /// Gets or sets the HeaderFormatDate.
        /// </summary>
        [ClientName("headerFormatDate")]
        public string HeaderFormatDate
        {
            // The date and time patterns are two separate strings. Each is null until set, and
            // neither is checked as a pattern here.
            get { return this._headerFormatDate; }
            set { this._headerFormatDate = value; MarkDirty("HeaderFormatDate"); }
        }

        /// <summary>
        /// Gets or sets the HeaderFormatTime.
        /// </summary>
        [ClientName("headerFormatTime")]
        public string HeaderFormatTime
        {
            get { return this._headerFormatTime; }
            set { this._headerFormatTime = value; MarkDirty("HeaderFormatTime"); }
        }

        /// <summary>
        /// Gets or sets the HeaderText.
        /// </summary>
        [ClientName("headerText")]
        public string HeaderText
        {
            // Null on a new instance. The setter stores any text, including null, and reports
            // "HeaderText".
            get { return this._headerText; }
            set { this._headerText = value; MarkDirty("HeaderText"); }
        }

        /// <summary>
        /// Gets or sets the HeaderTextColor.
        /// </summary>
        [ClientName("headerTextColor")]
        public string HeaderTextColor
        {
            // A color string for the header text, stored without parsing like the other colors.
            get { return this._headerTextColor; }
            set { this._headerTextColor = value; MarkDirty("HeaderTextColor"); }
        }

        /// <summary>
        /// Gets or sets the HeaderTextMarginBottom.
        /// </summary>
        [ClientName("headerTextMarginBottom")]
        public double HeaderTextMarginBottom
        {
            // The header text margins are kept apart from the header row margins further down.
            // Changing one set leaves the other at its own values, which are 0 by default.
            get { return this._headerTextMarginBottom; }
            set { this._headerTextMarginBottom = value; MarkDirty("HeaderTextMarginBottom"); }
        }

        /// <summary>
        /// Gets or sets the HeaderTextMarginLeft.
        /// </summary>
        [ClientName("headerTextMarginLeft")]
        public double HeaderTextMarginLeft
        {
            get { return this._headerTextMarginLeft; }
            set { this._headerTextMarginLeft = value; MarkDirty("HeaderTextMarginLeft"); }
        }

        /// <summary>
        /// Gets or sets the HeaderTextMarginRight.
        /// </summary>
        [ClientName("headerTextMarginRight")]
        public double HeaderTextMarginRight
        {
            get { return this._headerTextMarginRight; }
            set { this._headerTextMarginRight = value; MarkDirty("HeaderTextMarginRight"); }
        }

        /// <summary>
        /// Gets or sets the HeaderTextMarginTop.
        /// </summary>
        [ClientName("headerTextMarginTop")]
        public double HeaderTextMarginTop
        {
            get { return this._headerTextMarginTop; }
            set { this._headerTextMarginTop = value; MarkDirty("HeaderTextMarginTop"); }
        }

        /// <summary>
        /// Gets or sets the HeaderRowMarginBottom.
        /// </summary>
        [ClientName("headerRowMarginBottom")]
        public double HeaderRowMarginBottom
        {
            // These four doubles belong to the header row, not to the header text above. Each side
            // is set and reported on its own.
            get { return this._headerRowMarginBottom; }
            set { this._headerRowMarginBottom = value; MarkDirty("HeaderRowMarginBottom"); }
        }

        /// <summary>
        /// Gets or sets the HeaderRowMarginLeft.
        /// </summary>
        [ClientName("headerRowMarginLeft")]
        public double HeaderRowMarginLeft
        {
            get { return this._headerRowMarginLeft; }
            set { this._headerRowMarginLeft = value; MarkDirty("HeaderRowMarginLeft"); }
        }

        /// <summary>
        /// Gets or sets the HeaderRowMarginRight.
        /// </summary>
        [ClientName("headerRowMarginRight")]
        public double HeaderRowMarginRight
        {
            get { return this._headerRowMarginRight; }
            set { this._headerRowMarginRight = value; MarkDirty("HeaderRowMarginRight"); }
        }

        /// <summary>
        /// Gets or sets the HeaderRowMarginTop.
        /// </summary>
        [ClientName("headerRowMarginTop")]
        public double HeaderRowMarginTop
        {
            get { return this._headerRowMarginTop; }
            set { this._headerRowMarginTop = value; MarkDirty("HeaderRowMarginTop"); }
        }

        /// <summary>
        /// Gets or sets the HeaderRowVisible.
        /// </summary>
        [ClientName("headerRowVisible")]
        public bool HeaderRowVisible
        {
            // Starts false because the field has no initializer, so a new instance reports the
            // header row as hidden until this property is set.
            get { return this._headerRowVisible; }
            set { this._headerRowVisible = value; MarkDirty("HeaderRowVisible"); }
        }

        /// <summary>
        /// Gets or sets the HeaderTextFontFamily.
        /// </summary>
        [ClientName("headerTextFontFamily")]
        [NativeProperty]
        public string HeaderTextFontFamily
        {
            // Header font family, one of the four NativeProperty font settings for the header
            // text. It is stored unchanged.
            get { return this._headerTextFontFamily; }
            set { this._headerTextFontFamily = value; MarkDirty("HeaderTextFontFamily"); }
        }

        /// <summary>
        /// Gets or sets the HeaderTextFontSize.
        /// </summary>
        [ClientName("headerTextFontSize")]
        [NativeProperty]
        public double HeaderTextFontSize
        {
            // Header font size, 0 by default, with no range check.
            get { return this._headerTextFontSize; }
            set { this._headerTextFontSize = value; MarkDirty("HeaderTextFontSize"); }
        }

        /// <summary>
        /// Gets or sets the HeaderTextFontStyle.
        /// </summary>
        [ClientName("headerTextFontStyle")]
        [NativeProperty]
        public string HeaderTextFontStyle
        {
            get { return this._headerTextFontStyle; }
            set { this._headerTextFontStyle = value; MarkDirty("HeaderTextFontStyle"); }
        }

        /// <summary>
        /// Gets or sets the HeaderTextFontWeight.
        /// </summary>
        [ClientName("headerTextFontWeight")]
        [NativeProperty]
        public string HeaderTextFontWeight
        {
            get { return this._headerTextFontWeight; }
            set { this._headerTextFontWeight = value; MarkDirty("HeaderTextFontWeight"); }
        }

        /// <summary>
        /// Gets or sets the SummaryTitleTextColor.
        /// </summary>
        [ClientName("summaryTitleTextColor")]
        public string SummaryTitleTextColor
        {
            // The summary title has its own color, separate from the summary value, label and
            // units colors that follow.
            get { return this._summaryTitleTextColor; }
            set { this._summaryTitleTextColor = value; MarkDirty("SummaryTitleTextColor"); }
        }

        /// <summary>
        /// Gets or sets the SummaryTitleTextFontFamily.
        /// </summary>
        [ClientName("summaryTitleTextFontFamily")]
        [NativeProperty]
        public string SummaryTitleTextFontFamily
        {
            // The first of the four NativeProperty font settings for the summary title. Each of
            // them is stored and reported on its own.
            get { return this._summaryTitleTextFontFamily; }
            set { this._summaryTitleTextFontFamily = value; MarkDirty("SummaryTitleTextFontFamily"); }
        }

        /// <summary>
        /// Gets or sets the SummaryTitleTextFontSize.
        /// </summary>
        [ClientName("summaryTitleTextFontSize")]
        [NativeProperty]
        public double SummaryTitleTextFontSize
        {
            // A double that starts at 0. No minimum is enforced.
            get { return this._summaryTitleTextFontSize; }
            set { this._summaryTitleTextFontSize = value; MarkDirty("SummaryTitleTextFontSize"); }
        }

        /// <summary>
        /// Gets or sets the SummaryTitleTextFontStyle.
        /// </summary>
        [ClientName("summaryTitleTextFontStyle")]
        [NativeProperty]
        public string SummaryTitleTextFontStyle
        {
            get { return this._summaryTitleTextFontStyle; }
            set { this._summaryTitleTextFontStyle = value; MarkDirty("SummaryTitleTextFontStyle"); }
        }

        /// <summary>
        /// Gets or sets the SummaryTitleTextFontWeight.
        /// </summary>
        [ClientName("summaryTitleTextFontWeight")]
        [NativeProperty]
        public string SummaryTitleTextFontWeight
        {
            get { return this._summaryTitleTextFontWeight; }
            set { this._summaryTitleTextFontWeight = value; MarkDirty("SummaryTitleTextFontWeight"); }
        }

        /// <summary>
        /// Gets or sets the SummaryType.
        /// </summary>
        [ClientName("summaryType")]
        public string SummaryType
        {
            // A string, not an enum, so any summary type name is stored without being checked.
            get { return this._summaryType; }
            set { this._summaryType = value; MarkDirty("SummaryType"); }
        }

        /// <summary>
        /// Gets or sets the SummaryTitleText.
        /// </summary>
        [ClientName("summaryTitleText")]
        public string SummaryTitleText
        {
            // Null until set. It is kept separately from SummaryLabelText and SummaryUnitsText.
            get { return this._summaryTitleText; }
            set { this._summaryTitleText = value; MarkDirty("SummaryTitleText"); }
        }

        /// <summary>
        /// Gets or sets the SummaryTitleTextMarginBottom.
        /// </summary>
        [ClientName("summaryTitleTextMarginBottom")]
        public double SummaryTitleTextMarginBottom
        {
            // The summary title text margins are four doubles, separate from the summary row
            // margins below.
            get { return this._summaryTitleTextMarginBottom; }
            set { this._summaryTitleTextMarginBottom = value; MarkDirty("SummaryTitleTextMarginBottom"); }
        }

        /// <summary>
        /// Gets or sets the SummaryTitleTextMarginLeft.
        /// </summary>
        [ClientName("summaryTitleTextMarginLeft")]
        public double SummaryTitleTextMarginLeft
        {
            get { return this._summaryTitleTextMarginLeft; }
            set { this._summaryTitleTextMarginLeft = value; MarkDirty("SummaryTitleTextMarginLeft"); }
        }

        /// <summary>
        /// Gets or sets the SummaryTitleTextMarginRight.
        /// </summary>
        [ClientName("summaryTitleTextMarginRight")]
        public double SummaryTitleTextMarginRight
        {
            get { return this._summaryTitleTextMarginRight; }
            set { this._summaryTitleTextMarginRight = value; MarkDirty("SummaryTitleTextMarginRight"); }
        }

        /// <summary>
        /// Gets or sets the SummaryTitleTextMarginTop.
        /// </summary>
        [ClientName("summaryTitleTextMarginTop")]
        public double SummaryTitleTextMarginTop
        {
            get { return this._summaryTitleTextMarginTop; }
            set { this._summaryTitleTextMarginTop = value; MarkDirty("SummaryTitleTextMarginTop"); }
        }

        /// <summary>
        /// Gets or sets the SummaryRowMarginBottom.
        /// </summary>
        [ClientName("summaryRowMarginBottom")]
        public double SummaryRowMarginBottom
        {
            // The summary row has its own four margins. Setting one side leaves the other three at
            // their current values.
            get { return this._summaryRowMarginBottom; }
            set { this._summaryRowMarginBottom = value; MarkDirty("SummaryRowMarginBottom"); }
        }

        /// <summary>
        /// Gets or sets the SummaryRowMarginLeft.
        /// </summary>
        [ClientName("summaryRowMarginLeft")]
        public double SummaryRowMarginLeft
        {
            get { return this._summaryRowMarginLeft; }
            set { this._summaryRowMarginLeft = value; MarkDirty("SummaryRowMarginLeft"); }
        }

        /// <summary>
        /// Gets or sets the SummaryRowMarginRight.
        /// </summary>
        [ClientName("summaryRowMarginRight")]
        public double SummaryRowMarginRight
        {
            get { return this._summaryRowMarginRight; }
            set { this._summaryRowMarginRight = value; MarkDirty("SummaryRowMarginRight"); }
        }

        /// <summary>
        /// Gets or sets the SummaryRowMarginTop.
        /// </summary>
        [ClientName("summaryRowMarginTop")]
        public double SummaryRowMarginTop
        {
            get { return this._summaryRowMarginTop; }
            set { this._summaryRowMarginTop = value; MarkDirty("SummaryRowMarginTop"); }
        }

        /// <summary>
        /// Gets or sets the SummaryValueTextColor.
        /// </summary>
        [ClientName("summaryValueTextColor")]
        public string SummaryValueTextColor
        {
            // Color string for summary values. It is independent of ValueTextColor, which applies
            // to the value text.
            get { return this._summaryValueTextColor; }
            set { this._summaryValueTextColor = value; MarkDirty("SummaryValueTextColor"); }
        }

        /// <summary>
        /// Gets or sets the SummaryValueTextFontFamily.
        /// </summary>
        [ClientName("summaryValueTextFontFamily")]
        [NativeProperty]
        public string SummaryValueTextFontFamily
        {
            // NativeProperty font family for summary values, stored exactly as given.
            get { return this._summaryValueTextFontFamily; }
            set { this._summaryValueTextFontFamily = value; MarkDirty("SummaryValueTextFontFamily"); }
        }

        /// <summary>
        /// Gets or sets the SummaryValueTextFontSize.
        /// </summary>
        [ClientName("summaryValueTextFontSize")]
        [NativeProperty]
        public double SummaryValueTextFontSize
        {
            // Starts at 0. Any double is accepted.
            get { return this._summaryValueTextFontSize; }
            set { this._summaryValueTextFontSize = value; MarkDirty("SummaryValueTextFontSize"); }
        }

        /// <summary>
        /// Gets or sets the SummaryValueTextFontStyle.
        /// </summary>
        [ClientName("summaryValueTextFontStyle")]
        [NativeProperty]
        public string SummaryValueTextFontStyle
        {
            get { return this._summaryValueTextFontStyle; }
            set { this._summaryValueTextFontStyle = value; MarkDirty("SummaryValueTextFontStyle"); }
        }

        /// <summary>
        /// Gets or sets the SummaryValueTextFontWeight.
        /// </summary>
        [ClientName("summaryValueTextFontWeight")]
        [NativeProperty]
        public string SummaryValueTextFontWeight
        {
            get { return this._summaryValueTextFontWeight; }
            set { this._summaryValueTextFontWeight = value; MarkDirty("SummaryValueTextFontWeight"); }
        }

        /// <summary>
        /// Gets or sets the SummaryLabelText.
        /// </summary>
        [ClientName("summaryLabelText")]
        public string SummaryLabelText
        {
            // Null until set. It is separate from the per-element label settings further down.
            get { return this._summaryLabelText; }
            set { this._summaryLabelText = value; MarkDirty("SummaryLabelText"); }
        }

        /// <summary>
        /// Gets or sets the SummaryLabelTextColor.
        /// </summary>
        [ClientName("summaryLabelTextColor")]
        public string SummaryLabelTextColor
        {
            // Color string for the summary label, stored without parsing.
            get { return this._summaryLabelTextColor; }
            set { this._summaryLabelTextColor = value; MarkDirty("SummaryLabelTextColor"); }
        }

        /// <summary>
        /// Gets or sets the SummaryLabelTextFontFamily.
        /// </summary>
        [ClientName("summaryLabelTextFontFamily")]
        [NativeProperty]
        public string SummaryLabelTextFontFamily
        {
            // NativeProperty font family for the summary label.
            get { return this._summaryLabelTextFontFamily; }
            set { this._summaryLabelTextFontFamily = value; MarkDirty("SummaryLabelTextFontFamily"); }
        }

        /// <summary>
        /// Gets or sets the SummaryLabelTextFontSize.
        /// </summary>
        [ClientName("summaryLabelTextFontSize")]
        [NativeProperty]
        public double SummaryLabelTextFontSize
        {
            get { return this._summaryLabelTextFontSize; }
            set { this._summaryLabelTextFontSize = value; MarkDirty("SummaryLabelTextFontSize"); }
        }

        /// <summary>
        /// Gets or sets the SummaryLabelTextFontStyle.
        /// </summary>
        [ClientName("summaryLabelTextFontStyle")]
        [NativeProperty]
        public string SummaryLabelTextFontStyle
        {
            get { return this._summaryLabelTextFontStyle; }
            set { this._summaryLabelTextFontStyle = value; MarkDirty("SummaryLabelTextFontStyle"); }
        }

        /// <summary>
        /// Gets or sets the SummaryLabelTextFontWeight.
        /// </summary>
        [ClientName("summaryLabelTextFontWeight")]
        [NativeProperty]
        public string SummaryLabelTextFontWeight
        {
            get { return this._summaryLabelTextFontWeight; }
            set { this._summaryLabelTextFontWeight = value; MarkDirty("SummaryLabelTextFontWeight"); }
        }

        /// <summary>
        /// Gets or sets the SummaryUnitsText.
        /// </summary>
        [ClientName("summaryUnitsText")]
        public string SummaryUnitsText
        {
            // Kept apart from UnitsText further down. Setting SummaryUnitsText does not change
            // UnitsText, and setting UnitsText does not change this property.
            get { return this._summaryUnitsText; }
            set { this._summaryUnitsText = value; MarkDirty("SummaryUnitsText"); }
        }

        /// <summary>
        /// Gets or sets the SummaryUnitsTextColor.
        /// </summary>
        [ClientName("summaryUnitsTextColor")]
        public string SummaryUnitsTextColor
        {
            // Color string for the summary units text.
            get { return this._summaryUnitsTextColor; }
            set { this._summaryUnitsTextColor = value; MarkDirty("SummaryUnitsTextColor"); }
        }

        /// <summary>
        /// Gets or sets the SummaryUnitsTextFontFamily.
        /// </summary>
        [ClientName("summaryUnitsTextFontFamily")]
        [NativeProperty]
        public string SummaryUnitsTextFontFamily
        {
            // NativeProperty font family for the summary units text, stored unchanged.
            get { return this._summaryUnitsTextFontFamily; }
            set { this._summaryUnitsTextFontFamily = value; MarkDirty("SummaryUnitsTextFontFamily"); }
        }

        /// <summary>
        /// Gets or sets the SummaryUnitsTextFontSize.
        /// </summary>
        [ClientName("summaryUnitsTextFontSize")]
        [NativeProperty]
        public double SummaryUnitsTextFontSize
        {
            get { return this._summaryUnitsTextFontSize; }
            set { this._summaryUnitsTextFontSize = value; MarkDirty("SummaryUnitsTextFontSize"); }
        }

        /// <summary>
        /// Gets or sets the SummaryUnitsTextFontStyle.
        /// </summary>
        [ClientName("summaryUnitsTextFontStyle")]
        [NativeProperty]
        public string SummaryUnitsTextFontStyle
        {
            get { return this._summaryUnitsTextFontStyle; }
            set { this._summaryUnitsTextFontStyle = value; MarkDirty("SummaryUnitsTextFontStyle"); }
        }

        /// <summary>
        /// Gets or sets the SummaryUnitsTextFontWeight.
        /// </summary>
        [ClientName("summaryUnitsTextFontWeight")]
        [NativeProperty]
        public string SummaryUnitsTextFontWeight
        {
            get { return this._summaryUnitsTextFontWeight; }
            set { this._summaryUnitsTextFontWeight = value; MarkDirty("SummaryUnitsTextFontWeight"); }
        }

        /// <summary>
        /// Gets or sets the BadgeMarginBottom.
        /// </summary>
        [ClientName("badgeMarginBottom")]
        public double BadgeMarginBottom
        {
            // The badge margins are four independent doubles, each 0 by default and reported under
            // its own name.
            get { return this._badgeMarginBottom; }
            set { this._badgeMarginBottom = value; MarkDirty("BadgeMarginBottom"); }
        }

        /// <summary>
        /// Gets or sets the BadgeMarginLeft.
        /// </summary>
        [ClientName("badgeMarginLeft")]
        public double BadgeMarginLeft
        {
            get { return this._badgeMarginLeft; }
            set { this._badgeMarginLeft = value; MarkDirty("BadgeMarginLeft"); }
        }

        /// <summary>
        /// Gets or sets the BadgeMarginRight.
        /// </summary>
        [ClientName("badgeMarginRight")]
        public double BadgeMarginRight
        {
            get { return this._badgeMarginRight; }
            set { this._badgeMarginRight = value; MarkDirty("BadgeMarginRight"); }
        }

        /// <summary>
        /// Gets or sets the BadgeMarginTop.
        /// </summary>
        [ClientName("badgeMarginTop")]
        public double BadgeMarginTop
        {
            get { return this._badgeMarginTop; }
            set { this._badgeMarginTop = value; MarkDirty("BadgeMarginTop"); }
        }

        /// <summary>
        /// Gets or sets the BadgeShape.
        /// </summary>
        [ClientName("badgeShape")]
        public string BadgeShape
        {
            // The badge shape is a string, so any shape name is stored without being checked
            // against a fixed set.
            get { return this._badgeShape; }
            set { this._badgeShape = value; MarkDirty("BadgeShape"); }
        }

        /// <summary>
        /// Gets or sets the TargetCursorPositionX.
        /// </summary>
        [ClientName("targetCursorPositionX")]
        public double TargetCursorPositionX
        {
            // Each coordinate is set on its own. Moving the target to (120, 45) takes two
            // assignments, which make two MarkDirty calls, "TargetCursorPositionX" and then
            // "TargetCursorPositionY", in the order the setters run.
            get { return this._targetCursorPositionX; }
            set { this._targetCursorPositionX = value; MarkDirty("TargetCursorPositionX"); }
        }

        /// <summary>
        /// Gets or sets the TargetCursorPositionY.
        /// </summary>
        [ClientName("targetCursorPositionY")]
        public double TargetCursorPositionY
        {
            // Starts at 0, as does TargetCursorPositionX. Negative values are stored as given.
            get { return this._targetCursorPositionY; }
            set { this._targetCursorPositionY = value; MarkDirty("TargetCursorPositionY"); }
        }

        /// <summary>
        /// Gets or sets the TargetRef.
        /// </summary>
        [ClientName("targetRef")]
        public string TargetRef
        {
            // Stores only a string. Nothing in this class resolves or checks what the reference
            // names.
            get { return this._targetRef; }
            set { this._targetRef = value; MarkDirty("TargetRef"); }
        }

        /// <summary>
        /// Gets or sets the UnitsDisplayMode.
        /// </summary>
        [ClientName("unitsDisplayMode")]
        public string UnitsDisplayMode
        {
            // The display mode is free text, with no enum or list to check it against in this
            // class.
            get { return this._unitsDisplayMode; }
            set { this._unitsDisplayMode = value; MarkDirty("UnitsDisplayMode"); }
        }

        /// <summary>
        /// Gets or sets the UnitsText.
        /// </summary>
        [ClientName("unitsText")]
        public string UnitsText
        {
            // Units text for the legend rows, kept apart from SummaryUnitsText.
            get { return this._unitsText; }
            set { this._unitsText = value; MarkDirty("UnitsText"); }
        }

        /// <summary>
        /// Gets or sets the UnitsTextColor.
        /// </summary>
        [ClientName("unitsTextColor")]
        public string UnitsTextColor
        {
            // Color string for the units text.
            get { return this._unitsTextColor; }
            set { this._unitsTextColor = value; MarkDirty("UnitsTextColor"); }
        }

        /// <summary>
        /// Gets or sets the UnitsTextMarginBottom.
        /// </summary>
        [ClientName("unitsTextMarginBottom")]
        public double UnitsTextMarginBottom
        {
            // The units text margins are four doubles, each 0 until set.
            get { return this._unitsTextMarginBottom; }
            set { this._unitsTextMarginBottom = value; MarkDirty("UnitsTextMarginBottom"); }
        }

        /// <summary>
        /// Gets or sets the UnitsTextMarginLeft.
        /// </summary>
        [ClientName("unitsTextMarginLeft")]
        public double UnitsTextMarginLeft
        {
            get { return this._unitsTextMarginLeft; }
            set { this._unitsTextMarginLeft = value; MarkDirty("UnitsTextMarginLeft"); }
        }

        /// <summary>
        /// Gets or sets the UnitsTextMarginRight.
        /// </summary>
        [ClientName("unitsTextMarginRight")]
        public double UnitsTextMarginRight
        {
            get { return this._unitsTextMarginRight; }
            set { this._unitsTextMarginRight = value; MarkDirty("UnitsTextMarginRight"); }
        }

        /// <summary>
        /// Gets or sets the UnitsTextMarginTop.
        /// </summary>
        [ClientName("unitsTextMarginTop")]
        public double UnitsTextMarginTop
        {
            get { return this._unitsTextMarginTop; }
            set { this._unitsTextMarginTop = value; MarkDirty("UnitsTextMarginTop"); }
        }

        /// <summary>
        /// Gets or sets the UnitsTextFontFamily.
        /// </summary>
        [ClientName("unitsTextFontFamily")]
        [NativeProperty]
        public string UnitsTextFontFamily
        {
            // NativeProperty font family for the units text.
            get { return this._unitsTextFontFamily; }
            set { this._unitsTextFontFamily = value; MarkDirty("UnitsTextFontFamily"); }
        }

        /// <summary>
        /// Gets or sets the UnitsTextFontSize.
        /// </summary>
        [ClientName("unitsTextFontSize")]
        [NativeProperty]
        public double UnitsTextFontSize
        {
            // Units font size, a double starting at 0, with no range check.
            get { return this._unitsTextFontSize; }
            set { this._unitsTextFontSize = value; MarkDirty("UnitsTextFontSize"); }
        }

        /// <summary>
        /// Gets or sets the UnitsTextFontStyle.
        /// </summary>
        [ClientName("unitsTextFontStyle")]
        [NativeProperty]
        public string UnitsTextFontStyle
        {
            get { return this._unitsTextFontStyle; }
            set { this._unitsTextFontStyle = value; MarkDirty("UnitsTextFontStyle"); }
        }

        /// <summary>
        /// Gets or sets the UnitsTextFontWeight.
        /// </summary>
        [ClientName("unitsTextFontWeight")]
        [NativeProperty]
        public string UnitsTextFontWeight
        {
            get { return this._unitsTextFontWeight; }
            set { this._unitsTextFontWeight = value; MarkDirty("UnitsTextFontWeight"); }
        }

        /// <summary>
        /// Gets or sets the TitleTextMarginBottom.
        /// </summary>
        [ClientName("titleTextMarginBottom")]
        public double TitleTextMarginBottom
        {
            // The title text margins are four independent doubles. Setting only the top margin
            // leaves the other three at 0.
            get { return this._titleTextMarginBottom; }
            set { this._titleTextMarginBottom = value; MarkDirty("TitleTextMarginBottom"); }
        }

        /// <summary>
        /// Gets or sets the TitleTextMarginLeft.
        /// </summary>
        [ClientName("titleTextMarginLeft")]
        public double TitleTextMarginLeft
        {
            get { return this._titleTextMarginLeft; }
            set { this._titleTextMarginLeft = value; MarkDirty("TitleTextMarginLeft"); }
        }

        /// <summary>
        /// Gets or sets the TitleTextMarginRight.
        /// </summary>
        [ClientName("titleTextMarginRight")]
        public double TitleTextMarginRight
        {
            get { return this._titleTextMarginRight; }
            set { this._titleTextMarginRight = value; MarkDirty("TitleTextMarginRight"); }
        }

        /// <summary>
        /// Gets or sets the TitleTextMarginTop.
        /// </summary>
        [ClientName("titleTextMarginTop")]
        public double TitleTextMarginTop
        {
            get { return this._titleTextMarginTop; }
            set { this._titleTextMarginTop = value; MarkDirty("TitleTextMarginTop"); }
        }

        /// <summary>
        /// Gets or sets the TitleTextColor.
        /// </summary>
        [ClientName("titleTextColor")]
        public string TitleTextColor
        {
            // Color string for the title text.
            get { return this._titleTextColor; }
            set { this._titleTextColor = value; MarkDirty("TitleTextColor"); }
        }

        /// <summary>
        /// Gets or sets the TitleTextFontFamily.
        /// </summary>
        [ClientName("titleTextFontFamily")]
        [NativeProperty]
        public string TitleTextFontFamily
        {
            // NativeProperty font family for the title text, stored unchanged.
            get { return this._titleTextFontFamily; }
            set { this._titleTextFontFamily = value; MarkDirty("TitleTextFontFamily"); }
        }

        /// <summary>
        /// Gets or sets the TitleTextFontSize.
        /// </summary>
        [ClientName("titleTextFontSize")]
        [NativeProperty]
        public double TitleTextFontSize
        {
            // Starts at 0. Any double passes through the setter.
            get { return this._titleTextFontSize; }
            set { this._titleTextFontSize = value; MarkDirty("TitleTextFontSize"); }
        }

        /// <summary>
        /// Gets or sets the TitleTextFontStyle.
        /// </summary>
        [ClientName("titleTextFontStyle")]
        [NativeProperty]
        public string TitleTextFontStyle
        {
            get { return this._titleTextFontStyle; }
            set { this._titleTextFontStyle = value; MarkDirty("TitleTextFontStyle"); }
        }

        /// <summary>
        /// Gets or sets the TitleTextFontWeight.
        /// </summary>
        [ClientName("titleTextFontWeight")]
        [NativeProperty]
        public string TitleTextFontWeight
        {
            get { return this._titleTextFontWeight; }
            set { this._titleTextFontWeight = value; MarkDirty("TitleTextFontWeight"); }
        }

        /// <summary>
        /// Gets or sets the LabelDisplayMode.
        /// </summary>
        [ClientName("labelDisplayMode")]
        public string LabelDisplayMode
        {
            // The label display mode is a string, so any mode name is stored without being
            // checked.
            get { return this._labelDisplayMode; }
            set { this._labelDisplayMode = value; MarkDirty("LabelDisplayMode"); }
        }

        /// <summary>
        /// Gets or sets the LabelTextColor.
        /// </summary>
        [ClientName("labelTextColor")]
        public string LabelTextColor
        {
            // Color string for the label text, independent of SummaryLabelTextColor.
            get { return this._labelTextColor; }
            set { this._labelTextColor = value; MarkDirty("LabelTextColor"); }
        }

        /// <summary>
        /// Gets or sets the LabelTextMarginBottom.
        /// </summary>
        [ClientName("labelTextMarginBottom")]
        public double LabelTextMarginBottom
        {
            // The label text margins are four doubles, set and reported one side at a time.
            get { return this._labelTextMarginBottom; }
            set { this._labelTextMarginBottom = value; MarkDirty("LabelTextMarginBottom"); }
        }

        /// <summary>
        /// Gets or sets the LabelTextMarginLeft.
        /// </summary>
        [ClientName("labelTextMarginLeft")]
        public double LabelTextMarginLeft
        {
            get { return this._labelTextMarginLeft; }
            set { this._labelTextMarginLeft = value; MarkDirty("LabelTextMarginLeft"); }
        }

        /// <summary>
        /// Gets or sets the LabelTextMarginRight.
        /// </summary>
        [ClientName("labelTextMarginRight")]
        public double LabelTextMarginRight
        {
            get { return this._labelTextMarginRight; }
            set { this._labelTextMarginRight = value; MarkDirty("LabelTextMarginRight"); }
        }

        /// <summary>
        /// Gets or sets the LabelTextMarginTop.
        /// </summary>
        [ClientName("labelTextMarginTop")]
        public double LabelTextMarginTop
        {
            get { return this._labelTextMarginTop; }
            set { this._labelTextMarginTop = value; MarkDirty("LabelTextMarginTop"); }
        }

        /// <summary>
        /// Gets or sets the LabelTextFontFamily.
        /// </summary>
        [ClientName("labelTextFontFamily")]
        [NativeProperty]
        public string LabelTextFontFamily
        {
            // NativeProperty font family for the label text.
            get { return this._labelTextFontFamily; }
            set { this._labelTextFontFamily = value; MarkDirty("LabelTextFontFamily"); }
        }

        /// <summary>
        /// Gets or sets the LabelTextFontSize.
        /// </summary>
        [ClientName("labelTextFontSize")]
        [NativeProperty]
        public double LabelTextFontSize
        {
            // Label font size, 0 by default and not range checked.
            get { return this._labelTextFontSize; }
            set { this._labelTextFontSize = value; MarkDirty("LabelTextFontSize"); }
        }

        /// <summary>
        /// Gets or sets the LabelTextFontStyle.
        /// </summary>
        [ClientName("labelTextFontStyle")]
        [NativeProperty]
        public string LabelTextFontStyle
        {
            get { return this._labelTextFontStyle; }
            set { this._labelTextFontStyle = value; MarkDirty("LabelTextFontStyle"); }
        }

        /// <summary>
        /// Gets or sets the LabelTextFontWeight.
        /// </summary>
        [ClientName("labelTextFontWeight")]
        [NativeProperty]
        public string LabelTextFontWeight
        {
            get { return this._labelTextFontWeight; }
            set { this._labelTextFontWeight = value; MarkDirty("LabelTextFontWeight"); }
        }

        /// <summary>
        /// Gets or sets the PixelScalingRatio.
        /// </summary>
        [ClientName("pixelScalingRatio")]
        public double PixelScalingRatio
        {
            // Stored on its own and never copied into ActualPixelScalingRatio here. Setting it to
            // 1.5 changes only this field, and MarkDirty receives "PixelScalingRatio".
            get { return this._pixelScalingRatio; }
            set { this._pixelScalingRatio = value; MarkDirty("PixelScalingRatio"); }
        }

        /// <summary>
        /// Gets or sets the CalculateColumnSummary.
        /// </summary>
        [ClientName("calculateColumnSummaryRef")]
        [NativeProperty]
        public string CalculateColumnSummaryRef
        {
            // Typed as string, so it holds only a name. The field _calculateColumnSummary has no
            // Ref suffix, but the ClientName and the MarkDirty name both end in Ref.
            get { return this._calculateColumnSummary; }
            set { this._calculateColumnSummary = value; MarkDirty("CalculateColumnSummaryRef"); }
        }

        /// <summary>
        /// Gets or sets the StyleHeaderRow.
        /// </summary>
        [ClientName("styleHeaderRowRef")]
        [NativeProperty]
        public string StyleHeaderRowRef
        {
            // Like the other Style...Ref properties, it carries NativeProperty and stores a string
            // reference. The field name omits the Ref suffix.
            get { return this._styleHeaderRow; }
            set { this._styleHeaderRow = value; MarkDirty("StyleHeaderRowRef"); }
        }

        /// <summary>
        /// Gets or sets the StyleSeriesRow.
        /// </summary>
        [ClientName("styleSeriesRowRef")]
        [NativeProperty]
        public string StyleSeriesRowRef
        {
            // Stored in _styleSeriesRow and reported as "StyleSeriesRowRef". Nothing here checks
            // what the string refers to.
            get { return this._styleSeriesRow; }
            set { this._styleSeriesRow = value; MarkDirty("StyleSeriesRowRef"); }
        }

        /// <summary>
        /// Gets or sets the StyleSummaryRow.
        /// </summary>
        [ClientName("styleSummaryRowRef")]
        [NativeProperty]
        public string StyleSummaryRowRef
        {
            // Stored in _styleSummaryRow and reported as "StyleSummaryRowRef".
            get { return this._styleSummaryRow; }
            set { this._styleSummaryRow = value; MarkDirty("StyleSummaryRowRef"); }
        }

        /// <summary>
        /// Gets or sets the StyleSeriesColumn.
        /// </summary>
        [ClientName("styleSeriesColumnRef")]
        [NativeProperty]
        public string StyleSeriesColumnRef
        {
            // Stored in _styleSeriesColumn and reported as "StyleSeriesColumnRef".
            get { return this._styleSeriesColumn; }
            set { this._styleSeriesColumn = value; MarkDirty("StyleSeriesColumnRef"); }
        }

        /// <summary>
        /// Gets or sets the StyleSummaryColumn.
        /// </summary>
        [ClientName("styleSummaryColumnRef")]
        [NativeProperty]
        public string StyleSummaryColumnRef
        {
            // Stored in _styleSummaryColumn and reported as "StyleSummaryColumnRef".
            get { return this._styleSummaryColumn; }
            set { this._styleSummaryColumn = value; MarkDirty("StyleSummaryColumnRef"); }
        }

        /// <summary>
        /// Gets or sets the Width.
        /// </summary>
        public string Width
        {
            // Width and Height are the only settable properties here without a ClientName
            // attribute. They are still reported to MarkDirty under their own names, and any text
            // is stored without parsing.
            get { return this._width; }
            set { this._width = value; MarkDirty("Width"); }
        }

        /// <summary>
        /// Gets or sets the Height.
        /// </summary>
        public string Height
        {
            // Null until set. Like Width, it is not tied to any other property in this class.
            get { return this._height; }
            set { this._height = value; MarkDirty("Height"); }
        }

        #endregion
    }
}

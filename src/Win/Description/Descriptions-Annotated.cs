namespace Infragistics.Win.Description
{
    using System.Collections.Generic;
    using Infragistics.Portable.Runtime;
    using System.ComponentModel;
    using System;

    [DontHide,DontObfuscate]
    public abstract class NumericAxisBaseDescription : AxisDescription
    {
        public override string Type
        {
            get
            {
                return "NumericAxisBase";
            }
        }

        // -> NumericAxisBase
        #region AutoRangeBufferMode (PRIMITIVE: Enum, Native Property: True)
        private string _autoRangeBufferMode;

        /// <summary>
        /// Description for property AutoRangeBufferMode
        /// </summary>
        /// <value>
        /// Possible values are:
        /// <ul>
        ///     <li><strong>Auto</strong></li>
        ///     <li><strong>Series</strong></li>
        ///     <li><strong>SeriesMinimum</strong></li>
        ///     <li><strong>SeriesMaximum</strong></li>
        ///     <li><strong>None</strong></li>
        /// </ul>
        /// </value>
        /// <remarks>
        /// <p>
        /// Type of AutoRangeBufferMode is <see cref="String">String</see>.
        /// </p>
        /// </remarks>
        [ClientName("autoRangeBufferMode")]
        public string AutoRangeBufferMode
        {
            get { return _autoRangeBufferMode; }
            set
            {
                _autoRangeBufferMode = value;
                MarkDirty("AutoRangeBufferMode");
            }
        }
        #endregion
        #region MinimumValue (PRIMITIVE: Number, Type: double, Native Property: False)
        /// <summary>
        /// Value-type fields start at 0 or false. MarkDirty is what tells a value set to 0 apart
        /// from one never set, so each setter must keep its MarkDirty call even when the value is
        /// unchanged.
        /// </summary>
        private double _minimumValue;

        /// <summary>
        /// Description for property MinimumValue
        /// </summary>
        /// <remarks>
        /// <p>
        /// Type of MinimumValue is double.
        /// </p>
        /// <p>
        /// Since this property has a value type, it can never be <see langword="null"/>.
        /// </p>
        /// </remarks>
        [ClientName("minimumValue")]
        public double MinimumValue
        {
            get { return _minimumValue; }
            set
            {
                _minimumValue = value;
                MarkDirty("MinimumValue");
            }
        }
        #endregion
        #region ActualMinimumValue (PRIMITIVE: Number, Type: double, Native Property: False)
        private double _actualMinimumValue;

        /// <summary>
        /// Description for property ActualMinimumValue
        /// </summary>
        /// <remarks>
        /// <p>
        /// Type of ActualMinimumValue is double.
        /// </p>
        /// <p>
        /// Since this property has a value type, it can never be <see langword="null"/>.
        /// </p>
        /// </remarks>
        [ClientName("actualMinimumValue")]
        public double ActualMinimumValue
        {
            get { return _actualMinimumValue; }
            set
            {
                _actualMinimumValue = value;
                MarkDirty("ActualMinimumValue");
            }
        }
        #endregion
        #region ActualVisibleMinimumValue (PRIMITIVE: Number, Type: double, Native Property: False)
        private double _actualVisibleMinimumValue;

        /// <summary>
        /// Description for property ActualVisibleMinimumValue
        /// </summary>
        /// <remarks>
        /// <p>
        /// Type of ActualVisibleMinimumValue is double.
        /// </p>
        /// <p>
        /// Since this property has a value type, it can never be <see langword="null"/>.
        /// </p>
        /// </remarks>
        [ClientName("actualVisibleMinimumValue")]
        public double ActualVisibleMinimumValue
        {
            get { return _actualVisibleMinimumValue; }
            set
            {
                _actualVisibleMinimumValue = value;
                MarkDirty("ActualVisibleMinimumValue");
            }
        }
        #endregion
        #region MaximumValue (PRIMITIVE: Number, Type: double, Native Property: False)
        private double _maximumValue;

        /// <summary>
        /// Description for property MaximumValue
        /// </summary>
        /// <remarks>
        /// <p>
        /// Type of MaximumValue is double.
        /// </p>
        /// <p>
        /// Since this property has a value type, it can never be <see langword="null"/>.
        /// </p>
        /// </remarks>
        [ClientName("maximumValue")]
        public double MaximumValue
        {
            get { return _maximumValue; }
            set
            {
                _maximumValue = value;
                MarkDirty("MaximumValue");
            }
        }
        #endregion
        #region ActualMaximumValue (PRIMITIVE: Number, Type: double, Native Property: False)
        private double _actualMaximumValue;

        /// <summary>
        /// Description for property ActualMaximumValue
        /// </summary>
        /// <remarks>
        /// <p>
        /// Type of ActualMaximumValue is double.
        /// </p>
        /// <p>
        /// Since this property has a value type, it can never be <see langword="null"/>.
        /// </p>
        /// </remarks>
        [ClientName("actualMaximumValue")]
        public double ActualMaximumValue
        {
            get { return _actualMaximumValue; }
            set
            {
                _actualMaximumValue = value;
                MarkDirty("ActualMaximumValue");
            }
        }
        #endregion
        #region ActualVisibleMaximumValue (PRIMITIVE: Number, Type: double, Native Property: False)
        private double _actualVisibleMaximumValue;

        /// <summary>
        /// Description for property ActualVisibleMaximumValue
        /// </summary>
        /// <remarks>
        /// <p>
        /// Type of ActualVisibleMaximumValue is double.
        /// </p>
        /// <p>
        /// Since this property has a value type, it can never be <see langword="null"/>.
        /// </p>
        /// </remarks>
        [ClientName("actualVisibleMaximumValue")]
        public double ActualVisibleMaximumValue
        {
            get { return _actualVisibleMaximumValue; }
            set
            {
                _actualVisibleMaximumValue = value;
                MarkDirty("ActualVisibleMaximumValue");
            }
        }
        #endregion
        #region Interval (PRIMITIVE: Number, Type: double, Native Property: False)
        private double _interval;

        /// <summary>
        /// Description for property Interval
        /// </summary>
        /// <remarks>
        /// <p>
        /// Type of Interval is double.
        /// </p>
        /// <p>
        /// Since this property has a value type, it can never be <see langword="null"/>.
        /// </p>
        /// </remarks>
        [ClientName("interval")]
        public double Interval
        {
            get { return _interval; }
            set
            {
                _interval = value;
                MarkDirty("Interval");
            }
        }
        #endregion
        #region ActualInterval (PRIMITIVE: Number, Type: double, Native Property: False)
        private double _actualInterval;

        /// <summary>
        /// Description for property ActualInterval
        /// </summary>
        /// <remarks>
        /// <p>
        /// Type of ActualInterval is double.
        /// </p>
        /// <p>
        /// Since this property has a value type, it can never be <see langword="null"/>.
        /// </p>
        /// </remarks>
        [ClientName("actualInterval")]
        public double ActualInterval
        {
            get { return _actualInterval; }
            set
            {
                _actualInterval = value;
                MarkDirty("ActualInterval");
            }
        }
        #endregion
        #region MinorInterval (PRIMITIVE: Number, Type: double, Native Property: False)
        private double _minorInterval;

        /// <summary>
        /// Description for property MinorInterval
        /// </summary>
        /// <remarks>
        /// <p>
        /// Type of MinorInterval is double.
        /// </p>
        /// <p>
        /// Since this property has a value type, it can never be <see langword="null"/>.
        /// </p>
        /// </remarks>
        [ClientName("minorInterval")]
        public double MinorInterval
        {
            get { return _minorInterval; }
            set
            {
                _minorInterval = value;
                MarkDirty("MinorInterval");
            }
        }
        #endregion
        #region ActualMinorInterval (PRIMITIVE: Number, Type: double, Native Property: False)
        private double _actualMinorInterval;

        /// <summary>
        /// Description for property ActualMinorInterval
        /// </summary>
        /// <remarks>
        /// <p>
        /// Type of ActualMinorInterval is double.
        /// </p>
        /// <p>
        /// Since this property has a value type, it can never be <see langword="null"/>.
        /// </p>
        /// </remarks>
        [ClientName("actualMinorInterval")]
        public double ActualMinorInterval
        {
            get { return _actualMinorInterval; }
            set
            {
                _actualMinorInterval = value;
                MarkDirty("ActualMinorInterval");
            }
        }
        #endregion
        #region ReferenceValue (PRIMITIVE: Number, Type: double, Native Property: False)
        private double _referenceValue;

        /// <summary>
        /// Description for property ReferenceValue
        /// </summary>
        /// <remarks>
        /// <p>
        /// Type of ReferenceValue is double.
        /// </p>
        /// <p>
        /// Since this property has a value type, it can never be <see langword="null"/>.
        /// </p>
        /// </remarks>
        [ClientName("referenceValue")]
        public double ReferenceValue
        {
            get { return _referenceValue; }
            set
            {
                _referenceValue = value;
                MarkDirty("ReferenceValue");
            }
        }
        #endregion
        #region IsLogarithmic (PRIMITIVE: Boolean, Native Property: False)
        private bool _isLogarithmic;

        /// <summary>
        /// Description for property IsLogarithmic
        /// </summary>
        /// <remarks>
        /// <p>
        /// Type of IsLogarithmic is <see cref="Boolean">Boolean</see>.
        /// </p>
        /// <p>
        /// Since this property has a value type, it can never be <see langword="null"/>.
        /// </p>
        /// </remarks>
        [ClientName("isLogarithmic")]
        public bool IsLogarithmic
        {
            get { return _isLogarithmic; }
            set
            {
                _isLogarithmic = value;
                MarkDirty("IsLogarithmic");
            }
        }
        #endregion
        #region ActualIsLogarithmic (PRIMITIVE: Boolean, Native Property: False)
        private bool _actualIsLogarithmic;

        /// <summary>
        /// Description for property ActualIsLogarithmic
        /// </summary>
        /// <remarks>
        /// <p>
        /// Type of ActualIsLogarithmic is <see cref="Boolean">Boolean</see>.
        /// </p>
        /// <p>
        /// Since this property has a value type, it can never be <see langword="null"/>.
        /// </p>
        /// </remarks>
        [ClientName("actualIsLogarithmic")]
        public bool ActualIsLogarithmic
        {
            get { return _actualIsLogarithmic; }
            set
            {
                _actualIsLogarithmic = value;
                MarkDirty("ActualIsLogarithmic");
            }
        }
        #endregion
        #region FavorLabellingScaleEnd (PRIMITIVE: Boolean, Native Property: False)
        private bool _favorLabellingScaleEnd;

        /// <summary>
        /// Description for property FavorLabellingScaleEnd
        /// </summary>
        /// <remarks>
        /// <p>
        /// Type of FavorLabellingScaleEnd is <see cref="Boolean">Boolean</see>.
        /// </p>
        /// <p>
        /// Since this property has a value type, it can never be <see langword="null"/>.
        /// </p>
        /// </remarks>
        [ClientName("favorLabellingScaleEnd")]
        public bool FavorLabellingScaleEnd
        {
            get { return _favorLabellingScaleEnd; }
            set
            {
                _favorLabellingScaleEnd = value;
                MarkDirty("FavorLabellingScaleEnd");
            }
        }
        #endregion
        #region LogarithmBase (PRIMITIVE: Number, Type: int, Native Property: False)
        private int _logarithmBase;

        /// <summary>
        /// Description for property LogarithmBase
        /// </summary>
        /// <remarks>
        /// <p>
        /// Type of LogarithmBase is int.
        /// </p>
        /// <p>
        /// Since this property has a value type, it can never be <see langword="null"/>.
        /// </p>
        /// </remarks>
        [ClientName("logarithmBase")]
        public int LogarithmBase
        {
            get { return _logarithmBase; }
            set
            {
                _logarithmBase = value;
                MarkDirty("LogarithmBase");
            }
        }
        #endregion
        #region FormatAbbreviatedLabelRef (CUSTOM TYPE, Native Property: True)
        private string _formatAbbreviatedLabelRef;
        /// <summary>
        /// Description for property FormatAbbreviatedLabelRef
        /// </summary>
        /// <remarks>
        /// Type of FormatAbbreviatedLabelRef is (w:FormatAbbreviatedLabel,wf:FormatAbbreviatedLabel)MethodRef
        /// </remarks>
        [ClientName("formatAbbreviatedLabelRef")]
        public string FormatAbbreviatedLabelRef
        {
            get { return _formatAbbreviatedLabelRef; }
            set
            {
                _formatAbbreviatedLabelRef = value;
                MarkDirty("FormatAbbreviatedLabelRef");
            }
        }
        #endregion
        #region AbbreviatedLabelFormat (PRIMITIVE: String, Native Property: False)
        private string _abbreviatedLabelFormat;

        /// <summary>
        /// Description for property AbbreviatedLabelFormat
        /// </summary>
        /// <remarks>
        /// <p>
        /// Type of AbbreviatedLabelFormat is <see cref="String">String</see>.
        /// </p>
        /// </remarks>
        [ClientName("abbreviatedLabelFormat")]
        public string AbbreviatedLabelFormat
        {
            get { return _abbreviatedLabelFormat; }
            set
            {
                _abbreviatedLabelFormat = value;
                MarkDirty("AbbreviatedLabelFormat");
            }
        }
        #endregion
        #region AbbreviatedLabelFormatSpecifiers (BoundCollection)
        /// <summary>
        /// The array is stored by reference. Replacing an element in place does not run the setter,
        /// so the property is not marked dirty. Assign a new array to record the change.
        /// </summary>
        private FormatSpecifierDescription[] _abbreviatedLabelFormatSpecifiers;

        /// <summary>
        /// Description for property AbbreviatedLabelFormatSpecifiers
        /// </summary>
        [ClientName("abbreviatedLabelFormatSpecifiers")]
        public FormatSpecifierDescription[] AbbreviatedLabelFormatSpecifiers
        {
            get { return _abbreviatedLabelFormatSpecifiers; }
            set
            {
                // A null array is accepted and still marks the property dirty.
                _abbreviatedLabelFormatSpecifiers = value;
                MarkDirty("AbbreviatedLabelFormatSpecifiers");
            }
        }
        #endregion
        #region IsFormattingAbbreviatedLargeNumber (PRIMITIVE: Boolean, Native Property: False)
        private bool _isFormattingAbbreviatedLargeNumber;

        /// <summary>
        /// Description for property IsFormattingAbbreviatedLargeNumber
        /// </summary>
        /// <remarks>
        /// <p>
        /// Type of IsFormattingAbbreviatedLargeNumber is <see cref="Boolean">Boolean</see>.
        /// </p>
        /// <p>
        /// Since this property has a value type, it can never be <see langword="null"/>.
        /// </p>
        /// </remarks>
        [ClientName("isFormattingAbbreviatedLargeNumber")]
        public bool IsFormattingAbbreviatedLargeNumber
        {
            get { return _isFormattingAbbreviatedLargeNumber; }
            set
            {
                _isFormattingAbbreviatedLargeNumber = value;
                MarkDirty("IsFormattingAbbreviatedLargeNumber");
            }
        }
        #endregion
        #region AbbreviateLargeNumbers (PRIMITIVE: Boolean, Native Property: False)
        private bool _abbreviateLargeNumbers;

        /// <summary>
        /// Description for property AbbreviateLargeNumbers
        /// </summary>
        /// <remarks>
        /// <p>
        /// Type of AbbreviateLargeNumbers is <see cref="Boolean">Boolean</see>.
        /// </p>
        /// <p>
        /// Since this property has a value type, it can never be <see langword="null"/>.
        /// </p>
        /// </remarks>
        [ClientName("abbreviateLargeNumbers")]
        public bool AbbreviateLargeNumbers
        {
            get { return _abbreviateLargeNumbers; }
            set
            {
                _abbreviateLargeNumbers = value;
                MarkDirty("AbbreviateLargeNumbers");
            }
        }
        #endregion

        // Non-standard: ActualMinimumValueChange -> actualMinimumValueChangeRef
        #region ActualMinimumValueChangeRef (Generated for event ActualMinimumValueChange)

        private string _ActualMinimumValueChange;

        /// <summary>
        /// Gets/sets reference to event handler for event ActualMinimumValueChange
        /// </summary>
        /// <remarks>
        /// <p>
        /// Type of reference value is EventRef.
        /// </p>
        /// </remarks>
        [NativeProperty]
        [ClientName("actualMinimumValueChangeRef")]
        public string ActualMinimumValueChangeRef
        {
            get { return _ActualMinimumValueChange; }
            set
            {
                _ActualMinimumValueChange = value;
                MarkDirty("ActualMinimumValueChangeRef");
            }
        }

        #endregion

        // Non-standard: ActualMaximumValueChange -> actualMaximumValueChangeRef
        #region ActualMaximumValueChangeRef (Generated for event ActualMaximumValueChange)

        private string _ActualMaximumValueChange;

        /// <summary>
        /// Gets/sets reference to event handler for event ActualMaximumValueChange
        /// </summary>
        /// <remarks>
        /// <p>
        /// Type of reference value is EventRef.
        /// </p>
        /// </remarks>
        [NativeProperty]
        [ClientName("actualMaximumValueChangeRef")]
        public string ActualMaximumValueChangeRef
        {
            get { return _ActualMaximumValueChange; }
            set
            {
                _ActualMaximumValueChange = value;
                MarkDirty("ActualMaximumValueChangeRef");
            }
        }

        #endregion

        // Non-standard: ActualIntervalChange -> actualIntervalChangeRef
        #region ActualIntervalChangeRef (Generated for event ActualIntervalChange)

        private string _ActualIntervalChange;

        /// <summary>
        /// Gets/sets reference to event handler for event ActualIntervalChange
        /// </summary>
        /// <remarks>
        /// <p>
        /// Type of reference value is EventRef.
        /// </p>
        /// </remarks>
        [NativeProperty]
        [ClientName("actualIntervalChangeRef")]
        public string ActualIntervalChangeRef
        {
            get { return _ActualIntervalChange; }
            set
            {
                _ActualIntervalChange = value;
                MarkDirty("ActualIntervalChangeRef");
            }
        }

        #endregion

        // Non-standard: ActualMinorIntervalChange -> actualMinorIntervalChangeRef
        #region ActualMinorIntervalChangeRef (Generated for event ActualMinorIntervalChange)

        private string _ActualMinorIntervalChange;

        /// <summary>
        /// Gets/sets reference to event handler for event ActualMinorIntervalChange
        /// </summary>
        /// <remarks>
        /// <p>
        /// Type of reference value is EventRef.
        /// </p>
        /// </remarks>
        [NativeProperty]
        [ClientName("actualMinorIntervalChangeRef")]
        public string ActualMinorIntervalChangeRef
        {
            get { return _ActualMinorIntervalChange; }
            set
            {
                _ActualMinorIntervalChange = value;
                MarkDirty("ActualMinorIntervalChangeRef");
            }
        }

        #endregion
    }

    public class NumericAxisBaseDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// Builds the shared property table on first use and keeps it for the process. Per context,
        /// it only records that the table has been seen: when the context already knows this table
        /// it returns at once, so MarkSeen runs at most once per context.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // The static table is filled once. Later calls and other contexts reuse the same
            // dictionary instance, so code must not mutate it after FillMetadata.
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // HasMetadata and MarkSeen key on this dictionary instance, so the same table seen
            // twice by one context is handled once.
            if (context.HasMetadata(_metadata))
                return;
            context.MarkSeen(_metadata);
        }

        /// <summary>
        /// Writes one entry per property, keyed by the C# property name, into a table the caller
        /// passes in. Derived metadata classes call this first and then add their own keys. Because
        /// the indexer overwrites, a later key with the same name replaces the base entry instead
        /// of throwing.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // The base entries go in first, so anything this class writes afterwards for the same
            // key wins.
            AxisDescriptionMetadata.FillMetadata(metadata);
            // The value is kept as a plain string on the description. The allowed names are listed
            // in the "@names" entry that follows.
            metadata["AutoRangeBufferMode"] = "ExportedType:string:AxisRangeBufferMode";
            // Allowed names, separated by semicolons. They match the list in the
            // AutoRangeBufferMode doc comment and should stay in step with it.
            metadata["AutoRangeBufferMode@names"] = "Auto;Series;SeriesMinimum;SeriesMaximum;None";
            metadata["MinimumValue"] = "Number:double";
            metadata["ActualMinimumValue"] = "Number:double";
            metadata["ActualVisibleMinimumValue"] = "Number:double";
            metadata["MaximumValue"] = "Number:double";
            metadata["ActualMaximumValue"] = "Number:double";
            metadata["ActualVisibleMaximumValue"] = "Number:double";
            metadata["Interval"] = "Number:double";
            metadata["ActualInterval"] = "Number:double";
            metadata["MinorInterval"] = "Number:double";
            metadata["ActualMinorInterval"] = "Number:double";
            metadata["ReferenceValue"] = "Number:double";
            metadata["IsLogarithmic"] = "Boolean";
            metadata["ActualIsLogarithmic"] = "Boolean";
            metadata["FavorLabellingScaleEnd"] = "Boolean";
            metadata["LogarithmBase"] = "Number:int";
            // These type strings must match the remarks on the property, since both describe the
            // same reference value.
            metadata["FormatAbbreviatedLabelRef"] = "(w:FormatAbbreviatedLabel,wf:FormatAbbreviatedLabel)MethodRef";
            metadata["AbbreviatedLabelFormat"] = "String";
            // Marks AbbreviatedLabelFormatSpecifiers as a collection of FormatSpecifier items
            // rather than a single value.
            metadata["AbbreviatedLabelFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
            metadata["IsFormattingAbbreviatedLargeNumber"] = "Boolean";
            metadata["AbbreviateLargeNumbers"] = "Boolean";
            // Event references map the property to the client-side event name after the "::"
            // separator. For example, ActualMinimumValueChangeRef maps to
            // actualMinimumValueChange.
            metadata["ActualMinimumValueChangeRef"] = "EventRef::actualMinimumValueChange";
            metadata["ActualMaximumValueChangeRef"] = "EventRef::actualMaximumValueChange";
            metadata["ActualIntervalChangeRef"] = "EventRef::actualIntervalChange";
            metadata["ActualMinorIntervalChangeRef"] = "EventRef::actualMinorIntervalChange";
        }

        /// <summary>
        /// Only metadata is registered here, never a constructor, because
        /// NumericAxisBaseDescription is abstract. Concrete axes register their own constructor
        /// under their own type name.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The key "NumericAxisBase" matches the Type property of NumericAxisBaseDescription.
            context.Register("NumericAxisBase", _metadata);
        }
    }

    [DontHide,DontObfuscate]
    public class NumericCellInfoDescription : CellInfoDescription
    {
        public override string Type
        {
            get
            {
                return "NumericCellInfo";
            }
        }

        #region NumericValue (PRIMITIVE: Number, Type: double, Native Property: False)
        private double _numericValue;

        /// <summary>
        /// Description for property NumericValue
        /// </summary>
        /// <remarks>
        /// <p>
        /// Type of NumericValue is double.
        /// </p>
        /// <p>
        /// Since this property has a value type, it can never be <see langword="null"/>.
        /// </p>
        /// </remarks>
        [ClientName("numericValue")]
        public double NumericValue
        {
            get { return _numericValue; }
            set
            {
                _numericValue = value;
                MarkDirty("NumericValue");
            }
        }
        #endregion
        #region HasDecimalValue (PRIMITIVE: Boolean, Native Property: False)
        private bool _hasDecimalValue;

        /// <summary>
        /// Description for property HasDecimalValue
        /// </summary>
        /// <remarks>
        /// <p>
        /// Type of HasDecimalValue is <see cref="Boolean">Boolean</see>.
        /// </p>
        /// <p>
        /// Since this property has a value type, it can never be <see langword="null"/>.
        /// </p>
        /// </remarks>
        [ClientName("hasDecimalValue")]
        public bool HasDecimalValue
        {
            get { return _hasDecimalValue; }
            set
            {
                _hasDecimalValue = value;
                MarkDirty("HasDecimalValue");
            }
        }
        #endregion
        #region FormatStringOverride (PRIMITIVE: String, Native Property: False)
        private string _formatStringOverride;

        /// <summary>
        /// Description for property FormatStringOverride
        /// </summary>
        /// <remarks>
        /// <p>
        /// Type of FormatStringOverride is <see cref="String">String</see>.
        /// </p>
        /// </remarks>
        [ClientName("formatStringOverride")]
        public string FormatStringOverride
        {
            get { return _formatStringOverride; }
            set
            {
                _formatStringOverride = value;
                MarkDirty("FormatStringOverride");
            }
        }
        #endregion
        #region FormatSpecifiers (BoundCollection)
        /// <summary>
        /// The array is stored by reference. Element changes made in place are not marked dirty.
        /// </summary>
        private FormatSpecifierDescription[] _formatSpecifiers;

        /// <summary>
        /// Description for property FormatSpecifiers
        /// </summary>
        [ClientName("formatSpecifiers")]
        public FormatSpecifierDescription[] FormatSpecifiers
        {
            get { return _formatSpecifiers; }
            set
            {
                _formatSpecifiers = value;
                MarkDirty("FormatSpecifiers");
            }
        }
        #endregion
        #region FormatOverrideRef (CUSTOM TYPE, Native Property: True)
        private string _formatOverrideRef;
        /// <summary>
        /// Description for property FormatOverrideRef
        /// </summary>
        /// <remarks>
        /// Type of FormatOverrideRef is (w:FormatOverride,wf:FormatOverride)DataRef
        /// </remarks>
        [ClientName("formatOverrideRef")]
        public string FormatOverrideRef
        {
            get { return _formatOverrideRef; }
            set
            {
                _formatOverrideRef = value;
                MarkDirty("FormatOverrideRef");
            }
        }
        #endregion
        #region NegativePrefix (PRIMITIVE: String, Native Property: False)
        private string _negativePrefix;

        /// <summary>
        /// Description for property NegativePrefix
        /// </summary>
        /// <remarks>
        /// <p>
        /// Type of NegativePrefix is <see cref="String">String</see>.
        /// </p>
        /// </remarks>
        [ClientName("negativePrefix")]
        public string NegativePrefix
        {
            get { return _negativePrefix; }
            set
            {
                _negativePrefix = value;
                MarkDirty("NegativePrefix");
            }
        }
        #endregion
        #region PositivePrefix (PRIMITIVE: String, Native Property: False)
        private string _positivePrefix;

        /// <summary>
        /// Description for property PositivePrefix
        /// </summary>
        /// <remarks>
        /// <p>
        /// Type of PositivePrefix is <see cref="String">String</see>.
        /// </p>
        /// </remarks>
        [ClientName("positivePrefix")]
        public string PositivePrefix
        {
            get { return _positivePrefix; }
            set
            {
                _positivePrefix = value;
                MarkDirty("PositivePrefix");
            }
        }
        #endregion
        #region NegativeSuffix (PRIMITIVE: String, Native Property: False)
        private string _negativeSuffix;

        /// <summary>
        /// Description for property NegativeSuffix
        /// </summary>
        /// <remarks>
        /// <p>
        /// Type of NegativeSuffix is <see cref="String">String</see>.
        /// </p>
        /// </remarks>
        [ClientName("negativeSuffix")]
        public string NegativeSuffix
        {
            get { return _negativeSuffix; }
            set
            {
                _negativeSuffix = value;
                MarkDirty("NegativeSuffix");
            }
        }
        #endregion
        #region PositiveSuffix (PRIMITIVE: String, Native Property: False)
        private string _positiveSuffix;

        /// <summary>
        /// Description for property PositiveSuffix
        /// </summary>
        /// <remarks>
        /// <p>
        /// Type of PositiveSuffix is <see cref="String">String</see>.
        /// </p>
        /// </remarks>
        [ClientName("positiveSuffix")]
        public string PositiveSuffix
        {
            get { return _positiveSuffix; }
            set
            {
                _positiveSuffix = value;
                MarkDirty("PositiveSuffix");
            }
        }
        #endregion
        #region MaxFractionDigits (PRIMITIVE: Number, Type: int, Native Property: False)
        private int _maxFractionDigits;

        /// <summary>
        /// Description for property MaxFractionDigits
        /// </summary>
        /// <remarks>
        /// <p>
        /// Type of MaxFractionDigits is int.
        /// </p>
        /// <p>
        /// Since this property has a value type, it can never be <see langword="null"/>.
        /// </p>
        /// </remarks>
        [ClientName("maxFractionDigits")]
        public int MaxFractionDigits
        {
            get { return _maxFractionDigits; }
            set
            {
                _maxFractionDigits = value;
                MarkDirty("MaxFractionDigits");
            }
        }
        #endregion
        #region MinFractionDigits (PRIMITIVE: Number, Type: int, Native Property: False)
        private int _minFractionDigits;

        /// <summary>
        /// Description for property MinFractionDigits
        /// </summary>
        /// <remarks>
        /// <p>
        /// Type of MinFractionDigits is int.
        /// </p>
        /// <p>
        /// Since this property has a value type, it can never be <see langword="null"/>.
        /// </p>
        /// </remarks>
        [ClientName("minFractionDigits")]
        public int MinFractionDigits
        {
            get { return _minFractionDigits; }
            set
            {
                _minFractionDigits = value;
                MarkDirty("MinFractionDigits");
            }
        }
        #endregion
        #region MinIntegerDigits (PRIMITIVE: Number, Type: int, Native Property: False)
        private int _minIntegerDigits;

        /// <summary>
        /// Description for property MinIntegerDigits
        /// </summary>
        /// <remarks>
        /// <p>
        /// Type of MinIntegerDigits is int.
        /// </p>
        /// <p>
        /// Since this property has a value type, it can never be <see langword="null"/>.
        /// </p>
        /// </remarks>
        [ClientName("minIntegerDigits")]
        public int MinIntegerDigits
        {
            get { return _minIntegerDigits; }
            set
            {
                _minIntegerDigits = value;
                MarkDirty("MinIntegerDigits");
            }
        }
        #endregion
        #region ShowGroupingSeparator (PRIMITIVE: Boolean, Native Property: False)
        private bool _showGroupingSeparator;

        /// <summary>
        /// Description for property ShowGroupingSeparator
        /// </summary>
        /// <remarks>
        /// <p>
        /// Type of ShowGroupingSeparator is <see cref="Boolean">Boolean</see>.
        /// </p>
        /// <p>
        /// Since this property has a value type, it can never be <see langword="null"/>.
        /// </p>
        /// </remarks>
        [ClientName("showGroupingSeparator")]
        public bool ShowGroupingSeparator
        {
            get { return _showGroupingSeparator; }
            set
            {
                _showGroupingSeparator = value;
                MarkDirty("ShowGroupingSeparator");
            }
        }
        #endregion

        [DontObfuscate]
        private static bool __marshalByValue = true;

        [DontObfuscate]
        private static String __marshalByValueAlias = "NumericCellModel";
    }

    /// <summary>
    /// Metadata for NumericCellInfo: the cell-info base entries plus the numeric value and
    /// number-formatting settings.
    /// </summary>
    public class NumericCellInfoDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // The base cell entries go first so that same-named keys below replace them.
            CellInfoDescriptionMetadata.FillMetadata(metadata);
            metadata["NumericValue"] = "Number:double";
            metadata["HasDecimalValue"] = "Boolean";
            metadata["FormatStringOverride"] = "String";
            metadata["FormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
            metadata["FormatOverrideRef"] = "(w:FormatOverride,wf:FormatOverride)DataRef";
            metadata["NegativePrefix"] = "String";
            metadata["PositivePrefix"] = "String";
            metadata["NegativeSuffix"] = "String";
            metadata["PositiveSuffix"] = "String";
            metadata["MaxFractionDigits"] = "Number:int";
            metadata["MinFractionDigits"] = "Number:int";
            metadata["MinIntegerDigits"] = "Number:int";
            metadata["ShowGroupingSeparator"] = "Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The constructor is registered under the same name as the metadata and as Type, so a
            // description built by name is a NumericCellInfoDescription.
            context.RegisterDescriptionConstructor("NumericCellInfo", () => new NumericCellInfoDescription());
            context.Register("NumericCellInfo", _metadata);
        }
    }

    [DontHide,DontObfuscate]
    public class NumericColumnDescription : DataGridColumnDescription
    {
        public override string Type
        {
            get
            {
                return "NumericColumn";
            }
        }

        #region NegativePrefix (PRIMITIVE: String, Native Property: False)
        private string _negativePrefix;

        /// <summary>
        /// Description for property NegativePrefix
        /// </summary>
        /// <remarks>
        /// <p>
        /// Type of NegativePrefix is <see cref="String">String</see>.
        /// </p>
        /// </remarks>
        [ClientName("negativePrefix")]
        public string NegativePrefix
        {
            get { return _negativePrefix; }
            set
            {
                _negativePrefix = value;
                MarkDirty("NegativePrefix");
            }
        }
        #endregion
        #region PositivePrefix (PRIMITIVE: String, Native Property: False)
        private string _positivePrefix;

        /// <summary>
        /// Description for property PositivePrefix
        /// </summary>
        /// <remarks>
        /// <p>
        /// Type of PositivePrefix is <see cref="String">String</see>.
        /// </p>
        /// </remarks>
        [ClientName("positivePrefix")]
        public string PositivePrefix
        {
            get { return _positivePrefix; }
            set
            {
                _positivePrefix = value;
                MarkDirty("PositivePrefix");
            }
        }
        #endregion
        #region NegativeSuffix (PRIMITIVE: String, Native Property: False)
        private string _negativeSuffix;

        /// <summary>
        /// Description for property NegativeSuffix
        /// </summary>
        /// <remarks>
        /// <p>
        /// Type of NegativeSuffix is <see cref="String">String</see>.
        /// </p>
        /// </remarks>
        [ClientName("negativeSuffix")]
        public string NegativeSuffix
        {
            get { return _negativeSuffix; }
            set
            {
                _negativeSuffix = value;
                MarkDirty("NegativeSuffix");
            }
        }
        #endregion
        #region PositiveSuffix (PRIMITIVE: String, Native Property: False)
        private string _positiveSuffix;

        /// <summary>
        /// Description for property PositiveSuffix
        /// </summary>
        /// <remarks>
        /// <p>
        /// Type of PositiveSuffix is <see cref="String">String</see>.
        /// </p>
        /// </remarks>
        [ClientName("positiveSuffix")]
        public string PositiveSuffix
        {
            get { return _positiveSuffix; }
            set
            {
                _positiveSuffix = value;
                MarkDirty("PositiveSuffix");
            }
        }
        #endregion
        #region MaxFractionDigits (PRIMITIVE: Number, Type: int, Native Property: False)
        private int _maxFractionDigits;

        /// <summary>
        /// Description for property MaxFractionDigits
        /// </summary>
        /// <remarks>
        /// <p>
        /// Type of MaxFractionDigits is int.
        /// </p>
        /// <p>
        /// Since this property has a value type, it can never be <see langword="null"/>.
        /// </p>
        /// </remarks>
        [ClientName("maxFractionDigits")]
        public int MaxFractionDigits
        {
            get { return _maxFractionDigits; }
            set
            {
                _maxFractionDigits = value;
                MarkDirty("MaxFractionDigits");
            }
        }
        #endregion
        #region MinFractionDigits (PRIMITIVE: Number, Type: int, Native Property: False)
        private int _minFractionDigits;

        /// <summary>
        /// Description for property MinFractionDigits
        /// </summary>
        /// <remarks>
        /// <p>
        /// Type of MinFractionDigits is int.
        /// </p>
        /// <p>
        /// Since this property has a value type, it can never be <see langword="null"/>.
        /// </p>
        /// </remarks>
        [ClientName("minFractionDigits")]
        public int MinFractionDigits
        {
            get { return _minFractionDigits; }
            set
            {
                _minFractionDigits = value;
                MarkDirty("MinFractionDigits");
            }
        }
        #endregion
        #region MinIntegerDigits (PRIMITIVE: Number, Type: int, Native Property: False)
        private int _minIntegerDigits;

        /// <summary>
        /// Description for property MinIntegerDigits
        /// </summary>
        /// <remarks>
        /// <p>
        /// Type of MinIntegerDigits is int.
        /// </p>
        /// <p>
        /// Since this property has a value type, it can never be <see langword="null"/>.
        /// </p>
        /// </remarks>
        [ClientName("minIntegerDigits")]
        public int MinIntegerDigits
        {
            get { return _minIntegerDigits; }
            set
            {
                _minIntegerDigits = value;
                MarkDirty("MinIntegerDigits");
            }
        }
        #endregion
        #region ShowGroupingSeparator (PRIMITIVE: Boolean, Native Property: False)
        private bool _showGroupingSeparator;

        /// <summary>
        /// Description for property ShowGroupingSeparator
        /// </summary>
        /// <remarks>
        /// <p>
        /// Type of ShowGroupingSeparator is <see cref="Boolean">Boolean</see>.
        /// </p>
        /// <p>
        /// Since this property has a value type, it can never be <see langword="null"/>.
        /// </p>
        /// </remarks>
        [ClientName("showGroupingSeparator")]
        public bool ShowGroupingSeparator
        {
            get { return _showGroupingSeparator; }
            set
            {
                _showGroupingSeparator = value;
                MarkDirty("ShowGroupingSeparator");
            }
        }
        #endregion
        #region FormatString (PRIMITIVE: String, Native Property: False)
        private string _formatString;

        /// <summary>
        /// Description for property FormatString
        /// </summary>
        /// <remarks>
        /// <p>
        /// Type of FormatString is <see cref="String">String</see>.
        /// </p>
        /// </remarks>
        [ClientName("formatString")]
        public string FormatString
        {
            get { return _formatString; }
            set
            {
                _formatString = value;
                MarkDirty("FormatString");
            }
        }
        #endregion
        #region FormatSpecifiers (BoundCollection)
        /// <summary>
        /// The array is stored by reference. Element changes made in place are not marked dirty.
        /// </summary>
        private FormatSpecifierDescription[] _formatSpecifiers;

        /// <summary>
        /// Description for property FormatSpecifiers
        /// </summary>
        [ClientName("formatSpecifiers")]
        public FormatSpecifierDescription[] FormatSpecifiers
        {
            get { return _formatSpecifiers; }
            set
            {
                _formatSpecifiers = value;
                MarkDirty("FormatSpecifiers");
            }
        }
        #endregion
        #region FormatOverrideRef (CUSTOM TYPE, Native Property: True)
        private string _formatOverrideRef;
        /// <summary>
        /// Description for property FormatOverrideRef
        /// </summary>
        /// <remarks>
        /// Type of FormatOverrideRef is (w:FormatOverride,wf:FormatOverride)DataRef
        /// </remarks>
        [ClientName("formatOverrideRef")]
        public string FormatOverrideRef
        {
            get { return _formatOverrideRef; }
            set
            {
                _formatOverrideRef = value;
                MarkDirty("FormatOverrideRef");
            }
        }
        #endregion
        #region EditorType (PRIMITIVE: Enum, Native Property: False)
        private string _editorType;

        /// <summary>
        /// Description for property EditorType
        /// </summary>
        /// <remarks>
        /// <p>
        /// Possible values are.
        /// <ul>
        ///     <li><strong>Default</strong></li>
        ///     <li><strong>Text</strong></li>
        ///     <li><strong>Numeric</strong></li>
        ///     <li><strong>Date</strong></li>
        ///     <li><strong>Combo</strong></li>
        /// </ul>
        /// </p>
        /// <p>
        /// Type of EditorType is <see cref="String">String</see>.
        /// </p>
        /// </remarks>
        [ClientName("editorType")]
        public string EditorType
        {
            get { return _editorType; }
            set
            {
                _editorType = value;
                MarkDirty("EditorType");
            }
        }
        #endregion
        #region EditorDataSourceRef (CUSTOM TYPE, Native Property: True)
        private string _editorDataSourceRef;
        /// <summary>
        /// Description for property EditorDataSourceRef
        /// </summary>
        /// <remarks>
        /// Type of EditorDataSourceRef is (w:EditorItemsSource,xam:EditorItemsSource,wf:EditorItemsSource)DataRef::object
        /// </remarks>
        [ClientName("editorDataSourceRef")]
        public string EditorDataSourceRef
        {
            get { return _editorDataSourceRef; }
            set
            {
                _editorDataSourceRef = value;
                MarkDirty("EditorDataSourceRef");
            }
        }
        #endregion
        #region EditorDataSource (CUSTOM TYPE, Native Property: False)
        /// <summary>
        /// This holds a description object, whereas EditorDataSourceRef holds a reference string.
        /// Each is tracked under its own dirty name.
        /// </summary>
        private BaseDataSourceDescription _editorDataSource;

        /// <summary>
        /// Description for property EditorDataSource
        /// </summary>
        /// <remarks>
        /// Type of EditorDataSource is (w:EditorItemsSource,xam:EditorItemsSource,wf:EditorItemsSource)BaseDataSourceDescription
        /// </remarks>
        [ClientName("editorDataSource")]
        public BaseDataSourceDescription EditorDataSource
        {
            get { return _editorDataSource; }
            set
            {
                _editorDataSource = value;
                MarkDirty("EditorDataSource");
            }
        }
        #endregion
        #region EditorTextField (PRIMITIVE: String, Native Property: False)
        private string _editorTextField;

        /// <summary>
        /// Description for property EditorTextField
        /// </summary>
        /// <remarks>
        /// <p>
        /// Type of EditorTextField is <see cref="String">String</see>.
        /// </p>
        /// </remarks>
        [ClientName("editorTextField")]
        public string EditorTextField
        {
            get { return _editorTextField; }
            set
            {
                _editorTextField = value;
                MarkDirty("EditorTextField");
            }
        }
        #endregion
        #region EditorValueField (PRIMITIVE: String, Native Property: False)
        private string _editorValueField;

        /// <summary>
        /// Description for property EditorValueField
        /// </summary>
        /// <remarks>
        /// <p>
        /// Type of EditorValueField is <see cref="String">String</see>.
        /// </p>
        /// </remarks>
        [ClientName("editorValueField")]
        public string EditorValueField
        {
            get { return _editorValueField; }
            set
            {
                _editorValueField = value;
                MarkDirty("EditorValueField");
            }
        }
        #endregion

        [DontObfuscate]
        private static bool __canMarshalByValue = true;

        [DontObfuscate]
        private static String __marshalByValueAlias = "NumericColumn";
    }

    /// <summary>
    /// Metadata for NumericColumn: the data-grid column base entries plus the numeric formatting
    /// and editor entries.
    /// </summary>
    public class NumericColumnDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // The base column entries go first so that same-named keys below override them.
            DataGridColumnDescriptionMetadata.FillMetadata(metadata);
            metadata["NegativePrefix"] = "String";
            metadata["PositivePrefix"] = "String";
            metadata["NegativeSuffix"] = "String";
            metadata["PositiveSuffix"] = "String";
            metadata["MaxFractionDigits"] = "Number:int";
            metadata["MinFractionDigits"] = "Number:int";
            metadata["MinIntegerDigits"] = "Number:int";
            metadata["ShowGroupingSeparator"] = "Boolean";
            metadata["FormatString"] = "String";
            metadata["FormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
            metadata["FormatOverrideRef"] = "(w:FormatOverride,wf:FormatOverride)DataRef";
            // EditorType is kept as a plain string. Its allowed names are in the "@names" entry
            // that follows.
            metadata["EditorType"] = "ExportedType:string:EditorType";
            // Allowed names, separated by semicolons. They match the EditorType doc comment list.
            metadata["EditorType@names"] = "Default;Text;Numeric;Date;Combo";
            metadata["EditorDataSourceRef"] = "(w:EditorItemsSource,xam:EditorItemsSource,wf:EditorItemsSource)DataRef::object";
            // This type string is for the description object. The "Ref" entry above covers the
            // reference form of the same editor source.
            metadata["EditorDataSource"] = "(w:EditorItemsSource,xam:EditorItemsSource,wf:EditorItemsSource)ExportedType:BaseDataSource:BaseDataSource";
            metadata["EditorTextField"] = "String";
            metadata["EditorValueField"] = "String";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The constructor and the metadata share the name "NumericColumn", which is also the
            // description's Type.
            context.RegisterDescriptionConstructor("NumericColumn", () => new NumericColumnDescription());
            context.Register("NumericColumn", _metadata);
        }
    }

    [DontObfuscate]
    public class NumericColumnDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            NumericColumnDescriptionMetadata.Register(context);
        }
    }

    [DontHide,DontObfuscate]
    public class NumericRadiusAxisDescription : NumericAxisBaseDescription
    {
        public override string Type
        {
            get
            {
                return "NumericRadiusAxis";
            }
        }

        // -> NumericRadiusAxis
        #region RadiusExtentScale (PRIMITIVE: Number, Type: double, Native Property: False)
        private double _radiusExtentScale;

        /// <summary>
        /// Description for property RadiusExtentScale
        /// </summary>
        /// <remarks>
        /// <p>
        /// Type of RadiusExtentScale is double.
        /// </p>
        /// <p>
        /// Since this property has a value type, it can never be <see langword="null"/>.
        /// </p>
        /// </remarks>
        [ClientName("radiusExtentScale")]
        public double RadiusExtentScale
        {
            get { return _radiusExtentScale; }
            set
            {
                _radiusExtentScale = value;
                MarkDirty("RadiusExtentScale");
            }
        }
        #endregion
        #region InnerRadiusExtentScale (PRIMITIVE: Number, Type: double, Native Property: False)
        private double _innerRadiusExtentScale;

        /// <summary>
        /// Description for property InnerRadiusExtentScale
        /// </summary>
        /// <remarks>
        /// <p>
        /// Type of InnerRadiusExtentScale is double.
        /// </p>
        /// <p>
        /// Since this property has a value type, it can never be <see langword="null"/>.
        /// </p>
        /// </remarks>
        [ClientName("innerRadiusExtentScale")]
        public double InnerRadiusExtentScale
        {
            get { return _innerRadiusExtentScale; }
            set
            {
                _innerRadiusExtentScale = value;
                MarkDirty("InnerRadiusExtentScale");
            }
        }
        #endregion
    }

    /// <summary>
    /// Metadata for NumericRadiusAxis: all numeric-axis-base entries plus the two extent scales.
    /// </summary>
    public class NumericRadiusAxisDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Pulls in the full numeric-axis-base table, including its own base entries, before
            // adding the radius keys.
            NumericAxisBaseDescriptionMetadata.FillMetadata(metadata);
            metadata["RadiusExtentScale"] = "Number:double";
            metadata["InnerRadiusExtentScale"] = "Number:double";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The concrete type, so a constructor is registered here, unlike for the abstract
            // base.
            context.RegisterDescriptionConstructor("NumericRadiusAxis", () => new NumericRadiusAxisDescription());
            context.Register("NumericRadiusAxis", _metadata);
        }
    }

    [DontObfuscate]
    public class NumericRadiusAxisDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            NumericRadiusAxisDescriptionMetadata.Register(context);
        }
    }

    //-> NumericXAxis
    [DontHide,DontObfuscate]
    public class NumericXAxisDescription : StraightNumericAxisBaseDescription
    {
        public override string Type
        {
            get
            {
                return "NumericXAxis";
            }
        }
    }

    //-> NumericXAxis
    public class NumericXAxisDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;
            context.MarkSeen(_metadata);
        }

        /// <summary>
        /// The table is identical to the straight numeric axis base table.
        /// NumericYAxisDescriptionMetadata fills the same keys, but each class keeps its own static
        /// dictionary instance.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            StraightNumericAxisBaseDescriptionMetadata.FillMetadata(metadata);
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The name must match NumericXAxisDescription.Type, "NumericXAxis".
            context.RegisterDescriptionConstructor("NumericXAxis", () => new NumericXAxisDescription());
            context.Register("NumericXAxis", _metadata);
        }
    }

    [DontObfuscate]
    public class NumericXAxisDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            NumericXAxisDescriptionMetadata.Register(context);
        }
    }

    [DontHide,DontObfuscate]
    public class NumericYAxisDescription : StraightNumericAxisBaseDescription
    {
        public override string Type
        {
            get
            {
                return "NumericYAxis";
            }
        }
    }

    //-> NumericYAxis
    public class NumericYAxisDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            StraightNumericAxisBaseDescriptionMetadata.FillMetadata(metadata);
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The name must match NumericYAxisDescription.Type, "NumericYAxis".
            context.RegisterDescriptionConstructor("NumericYAxis", () => new NumericYAxisDescription());
            context.Register("NumericYAxis", _metadata);
        }
    }

    [DontObfuscate]
    public class NumericYAxisDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            NumericYAxisDescriptionMetadata.Register(context);
        }
    }
}

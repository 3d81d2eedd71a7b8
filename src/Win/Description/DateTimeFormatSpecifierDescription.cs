/*
 * Describes a date-time format specifier as a FormatSpecifierDescription subtype with twenty-one
 * option properties, one int and the rest strings. Each option is stored in its own field, and its
 * property name is reported to MarkDirty whenever it is set. The metadata dictionary first
 * receives every entry from FormatSpecifierDescriptionMetadata.FillMetadata and then adds one type
 * string per property, so the registered dictionary covers base and derived properties together.
 * DateTimeFormatSpecifierDescriptionModule registers the base format specifier module before this
 * type's metadata.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    #region Description Class

    /// <summary>
    /// Like the other descriptions, this class carries a static __marshalByValue flag set to true
    /// and an alias equal to its Type string.
    /// </summary>
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    [Infragistics.Portable.Runtime.DontHideAttribute]
    public class DateTimeFormatSpecifierDescription : global::Infragistics.Win.Description.FormatSpecifierDescription
    {
        private string _locale;
        private string _dateStyle;
        private string _timeStyle;
        /// <summary>
        /// FractionalSecondDigits is the only non-string option. It starts at 0, and any int,
        /// including a negative one, is stored unchanged.
        /// </summary>
        private int _fractionalSecondDigits;
        private string _calendar;
        private string _dayPeriod;
        private string _numberingSystem;
        private string _localeMatcher;
        private string _timeZone;
        /// <summary>
        /// Hour12 is a string rather than a bool, so null, empty text and any other text are all
        /// kept as given. Nothing here relates it to HourCycle.
        /// </summary>
        private string _hour12;
        private string _hourCycle;
        private string _formatMatcher;
        private string _weekDay;
        private string _era;
        private string _year;
        private string _month;
        private string _day;
        private string _hour;
        private string _minute;
        private string _second;
        private string _timeZoneName;

        /// <summary>
        /// This overrides the base Type instead of hiding it, so reading Type through a
        /// FormatSpecifierDescription reference also returns "DateTimeFormatSpecifier".
        /// </summary>
        public override string Type { get { return "DateTimeFormatSpecifier"; } }
        /// <summary>
        /// Sets nothing, so every string option starts null and FractionalSecondDigits starts at 0.
        /// </summary>
        public DateTimeFormatSpecifierDescription() { }
        /// <summary>
        /// Each option's client name is its property name with a lowercase first letter, for
        /// example Locale becomes locale and TimeZoneName becomes timeZoneName.
        /// </summary>
        [Infragistics.Portable.Runtime.ClientNameAttribute("locale")]
        public string Locale
        {
            get
            {
                return this._locale;
            }
            set
            {
                this._locale = value;
                this.MarkDirty("Locale");
            }
        }

        [Infragistics.Portable.Runtime.ClientNameAttribute("dateStyle")]
        public string DateStyle
        {
            get
            {
                return this._dateStyle;
            }
            set
            {
                // DateStyle and TimeStyle are independent of the per-field options such as Year or
                // Hour; setting one does not clear the others.
                this._dateStyle = value;
                this.MarkDirty("DateStyle");
            }
        }

        [Infragistics.Portable.Runtime.ClientNameAttribute("timeStyle")]
        public string TimeStyle
        {
            get
            {
                return this._timeStyle;
            }
            set
            {
                this._timeStyle = value;
                this.MarkDirty("TimeStyle");
            }
        }

        [Infragistics.Portable.Runtime.ClientNameAttribute("fractionalSecondDigits")]
        public int FractionalSecondDigits
        {
            get
            {
                return this._fractionalSecondDigits;
            }
            set
            {
                // No range check is made here; the metadata types the value as Number:int.
                this._fractionalSecondDigits = value;
                this.MarkDirty("FractionalSecondDigits");
            }
        }

        [Infragistics.Portable.Runtime.ClientNameAttribute("calendar")]
        public string Calendar
        {
            get
            {
                return this._calendar;
            }
            set
            {
                this._calendar = value;
                this.MarkDirty("Calendar");
            }
        }

        [Infragistics.Portable.Runtime.ClientNameAttribute("dayPeriod")]
        public string DayPeriod
        {
            get
            {
                return this._dayPeriod;
            }
            set
            {
                this._dayPeriod = value;
                this.MarkDirty("DayPeriod");
            }
        }

        [Infragistics.Portable.Runtime.ClientNameAttribute("numberingSystem")]
        public string NumberingSystem
        {
            get
            {
                return this._numberingSystem;
            }
            set
            {
                this._numberingSystem = value;
                this.MarkDirty("NumberingSystem");
            }
        }

        [Infragistics.Portable.Runtime.ClientNameAttribute("localeMatcher")]
        public string LocaleMatcher
        {
            get
            {
                return this._localeMatcher;
            }
            set
            {
                this._localeMatcher = value;
                this.MarkDirty("LocaleMatcher");
            }
        }

        [Infragistics.Portable.Runtime.ClientNameAttribute("timeZone")]
        public string TimeZone
        {
            get
            {
                return this._timeZone;
            }
            set
            {
                // TimeZone and TimeZoneName have separate fields and setters, so setting one
                // leaves the other unchanged.
                this._timeZone = value;
                this.MarkDirty("TimeZone");
            }
        }

        [Infragistics.Portable.Runtime.ClientNameAttribute("hour12")]
        public string Hour12
        {
            get
            {
                return this._hour12;
            }
            set
            {
                this._hour12 = value;
                this.MarkDirty("Hour12");
            }
        }

        [Infragistics.Portable.Runtime.ClientNameAttribute("hourCycle")]
        public string HourCycle
        {
            get
            {
                return this._hourCycle;
            }
            set
            {
                this._hourCycle = value;
                this.MarkDirty("HourCycle");
            }
        }

        [Infragistics.Portable.Runtime.ClientNameAttribute("formatMatcher")]
        public string FormatMatcher
        {
            get
            {
                return this._formatMatcher;
            }
            set
            {
                this._formatMatcher = value;
                this.MarkDirty("FormatMatcher");
            }
        }

        [Infragistics.Portable.Runtime.ClientNameAttribute("weekDay")]
        public string WeekDay
        {
            get
            {
                return this._weekDay;
            }
            set
            {
                // The property is spelled WeekDay and its client name is weekDay; the metadata key
                // uses the same WeekDay spelling so that it matches the MarkDirty name.
                this._weekDay = value;
                this.MarkDirty("WeekDay");
            }
        }

        [Infragistics.Portable.Runtime.ClientNameAttribute("era")]
        public string Era
        {
            get
            {
                return this._era;
            }
            set
            {
                this._era = value;
                this.MarkDirty("Era");
            }
        }

        [Infragistics.Portable.Runtime.ClientNameAttribute("year")]
        public string Year
        {
            get
            {
                return this._year;
            }
            set
            {
                this._year = value;
                // Year, Month, Day, Hour, Minute and Second are all strings; none of them is
                // parsed or limited to particular values.
                this.MarkDirty("Year");
            }
        }

        [Infragistics.Portable.Runtime.ClientNameAttribute("month")]
        public string Month
        {
            get
            {
                return this._month;
            }
            set
            {
                this._month = value;
                this.MarkDirty("Month");
            }
        }

        [Infragistics.Portable.Runtime.ClientNameAttribute("day")]
        public string Day
        {
            get
            {
                return this._day;
            }
            set
            {
                this._day = value;
                this.MarkDirty("Day");
            }
        }

        [Infragistics.Portable.Runtime.ClientNameAttribute("hour")]
        public string Hour
        {
            get
            {
                return this._hour;
            }
            set
            {
                this._hour = value;
                this.MarkDirty("Hour");
            }
        }

        [Infragistics.Portable.Runtime.ClientNameAttribute("minute")]
        public string Minute
        {
            get
            {
                return this._minute;
            }
            set
            {
                this._minute = value;
                this.MarkDirty("Minute");
            }
        }

        [Infragistics.Portable.Runtime.ClientNameAttribute("second")]
        public string Second
        {
            get
            {
                return this._second;
            }
            set
            {
                this._second = value;
                this.MarkDirty("Second");
            }
        }

        [Infragistics.Portable.Runtime.ClientNameAttribute("timeZoneName")]
        public string TimeZoneName
        {
            get
            {
                return this._timeZoneName;
            }
            set
            {
                this._timeZoneName = value;
                this.MarkDirty("TimeZoneName");
            }
        }
        ////static marshalByValue flag
        [Infragistics.Portable.Runtime.DontObfuscateAttribute]
        private static bool __marshalByValue = true;
        ////static marshalByValueAlias
        [Infragistics.Portable.Runtime.DontObfuscateAttribute]
        private static string __marshalByValueAlias = "DateTimeFormatSpecifier";
    }
    #endregion

    public class DateTimeFormatSpecifierDescriptionMetadata
    {
        private static global::System.Collections.Generic.Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (DateTimeFormatSpecifierDescriptionMetadata._metadata == null)
            {
                DateTimeFormatSpecifierDescriptionMetadata._metadata = new global::System.Collections.Generic.Dictionary<string, string>();
                DateTimeFormatSpecifierDescriptionMetadata.FillMetadata(DateTimeFormatSpecifierDescriptionMetadata._metadata);
            }

            // A context that already has this dictionary stops here, and nothing is registered
            // after MarkSeen.
            if (context.HasMetadata(DateTimeFormatSpecifierDescriptionMetadata._metadata))
                return;

            context.MarkSeen(DateTimeFormatSpecifierDescriptionMetadata._metadata);

        }

        internal static void FillMetadata(global::System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // The base entries are written first. Any key that is written again below replaces the
            // base value, because indexer assignment overwrites.
            FormatSpecifierDescriptionMetadata.FillMetadata(metadata);
            metadata["Locale"] = "String";
            metadata["DateStyle"] = "String";
            metadata["TimeStyle"] = "String";
            // The int option is typed Number:int; every other option here is String.
            metadata["FractionalSecondDigits"] = "Number:int";
            metadata["Calendar"] = "String";
            metadata["DayPeriod"] = "String";
            metadata["NumberingSystem"] = "String";
            metadata["LocaleMatcher"] = "String";
            metadata["TimeZone"] = "String";
            metadata["Hour12"] = "String";
            metadata["HourCycle"] = "String";
            metadata["FormatMatcher"] = "String";
            metadata["WeekDay"] = "String";
            metadata["Era"] = "String";
            metadata["Year"] = "String";
            metadata["Month"] = "String";
            metadata["Day"] = "String";
            metadata["Hour"] = "String";
            metadata["Minute"] = "String";
            metadata["Second"] = "String";
            metadata["TimeZoneName"] = "String";
        }

        public static void Register(TypeDescriptionContext context)
        {
            DateTimeFormatSpecifierDescriptionMetadata.EnsureMetadata(context);

            // The key is the same string the overridden Type returns, so factory lookup and Type
            // agree.
            context.RegisterDescriptionConstructor("DateTimeFormatSpecifier", ()=> { return new DateTimeFormatSpecifierDescription(); });
            context.Register("DateTimeFormatSpecifier", _metadata);
        }

    }

    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class DateTimeFormatSpecifierDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            // The base format specifier module is registered before this type's metadata, on the
            // same context.
            Infragistics.Win.Description.FormatSpecifierDescriptionModule.Register(context);
            Infragistics.Win.Description.DateTimeFormatSpecifierDescriptionMetadata.Register(context);
        }
    }
}

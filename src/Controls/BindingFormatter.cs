/*
 * Turns a bound data item into display text by filling a template such as "Total: {Price} USD"
 * with property values, optionally passing each value through a number, date or .NET format
 * specifier for that placeholder. Setting FormatString splits the template into literal segments
 * and one FastReflectionHelper per placeholder. Setting FormatSpecifiers resolves each entry to a
 * PlatformFormatter or a plain string and records its kind. Format then interleaves segments and
 * formatted values by index, so placeholder i uses specifier i. NumberPlatformFormatter builds
 * .NET custom numeric format strings and a NumberFormatInfo from locale, grouping, fraction-digit
 * and sign settings, while DatePlatformFormatter picks date and time patterns from a culture's
 * DateTimeFormatInfo.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Number = System.Double;
using Color = System.Object;
using Infragistics.Portable.Runtime;
using Infragistics.Portable;
using System.Globalization;


namespace Infragistics.Controls
{
    [DartImportModule("igf-format-specifier", "IgfFormatSpecifierState")]
    [DartImportModule("PlatformFormatter", "PlatformFormatter")]
    [DartImportModule("package:intl/intl.dart", "DateFormat")]
    [DartImportModule("package:intl/intl.dart", "NumberFormat")]
    [DartImportModule("Convert", "Convert")]
    internal class BindingFormatter
    {
        /// <summary>
        /// Raw template text; assigning null leaves the previously parsed segments and helpers in
        /// place.
        /// </summary>
        string _formatString;
        /// <summary>
        /// Specifiers as assigned, matched to placeholders by position.
        /// </summary>
        object[] _formatSpecifiers;
        /// <summary>
        /// Literal text segments: the text before each placeholder plus the trailing text, so after
        /// a parse it holds one more entry than _reflectionHelpers.
        /// </summary>
        List<string> _parts;
        /// <summary>
        /// One entry per placeholder; a null entry means the placeholder was "0" or "." and the
        /// item itself is used.
        /// </summary>
        List<FastReflectionHelper> _reflectionHelpers;
        /// <summary>
        /// Resolved specifier per index, left null where the kind is None so Format falls back to
        /// ToString.
        /// </summary>
        object[] _platformSpecifiers;
        /// <summary>
        /// Parallel to _platformSpecifiers; tells Format whether to call a PlatformFormatter or
        /// build a composite format item.
        /// </summary>
        PlatformSpecifierType[] _platformSpecifierTypes;

        public BindingFormatter()
        {
        }

        public string FormatString
        {
            get
            {
                return _formatString;
            }
            set
            {
                _formatString = value;
                // The template is reparsed on every assignment, even when the same string is
                // assigned again.
                this.OnFormatStringUpdated();
            }
        }

        /// <summary>
        /// Scans brace pairs left to right. For "Total: {Price:c} USD" it yields segments ["Total:
        /// ", " USD"] and one helper for "Price"; the text after the colon is dropped, because
        /// formatting comes only from FormatSpecifiers.
        /// </summary>
        void OnFormatStringUpdated()
        {
            string str = this.FormatString;

            if (str == null)
            {
                return;
            }

            int startIndex = 0;
            List<string> parts = new List<string>();
            List<FastReflectionHelper> reflectionHelpers = new List<FastReflectionHelper>();
            List<string> values = new List<string>();
            // There is no nesting or escaping: each '{' is closed by the next '}' after it.
            int braceIndex = str.IndexOf('{', startIndex);
            while (braceIndex >= startIndex)
            {
                values.Add(str.Substring(startIndex, braceIndex - startIndex));
                int endIndex = str.IndexOf('}', braceIndex);

                // IndexOf returns -1 when no '}' follows, which lands here; returning before the
                // fields are assigned keeps the earlier template in effect.
                if (endIndex <= braceIndex)
                {
                    // no matching }
                    return;
                }

                // The path is trimmed, so "{ Name }" and "{Name}" resolve the same property.
                string formattedPath = str.Substring(braceIndex + 1, endIndex - braceIndex - 1).Trim();
                int firstColonIndex = formattedPath.IndexOf(':');
                if (firstColonIndex == -1)
                {
                    parts.Add(formattedPath);
                    // "0" and "." bind to the whole item rather than to a property path.
                    if (formattedPath == "0" || formattedPath == ".")
                    {
                        // just take backing object
                        reflectionHelpers.Add(null);
                    }
                    else
                    {
                        reflectionHelpers.Add(new FastReflectionHelper(false, formattedPath));
                    }
                }
                else
                {
                    string pathPart = formattedPath.Substring(0, firstColonIndex).Trim();
                    parts.Add(pathPart);
                    if (pathPart == "0" || pathPart == ".")
                    {
                        // just take backing object
                        reflectionHelpers.Add(null);
                    }
                    else
                    {
                        reflectionHelpers.Add(new FastReflectionHelper(false, pathPart));
                    }
                }

                // Scanning resumes after the closing brace, so a stray '}' outside a placeholder
                // stays in the literal text.
                startIndex = endIndex + 1;
                braceIndex = str.IndexOf('{', startIndex);
            }

            // The trailing segment is added even when empty, keeping segment count equal to
            // placeholder count plus one.
            values.Add(str.Substring(startIndex));
            // The fields are committed only after the whole string parsed, so Format never sees a
            // half-built pair of lists.
            this._parts = values;
            this._reflectionHelpers = reflectionHelpers;

        }

        public object[] FormatSpecifiers
        {
            get
            {
                return _formatSpecifiers;
            }
            set
            {
                _formatSpecifiers = value;
                OnFormatSpecifiersUpdated();
            }
        }

        /// <summary>
        /// Resolves each specifier once here so Format does no conversion per call. Wrapper objects
        /// are unwrapped to their InternalObject, and a FormatSpecifier is turned into its platform
        /// form via ToPlatform before classification.
        /// </summary>
        void OnFormatSpecifiersUpdated()
        {
            if (_formatSpecifiers == null)
            {
                _platformSpecifiers = null;
                _platformSpecifierTypes = null;
                return;
            }
            // Both arrays match the specifier count; if there are fewer specifiers than
            // placeholders, the extra placeholders fall back to ToString in Format.
            _platformSpecifiers = new object[_formatSpecifiers.Length];
            _platformSpecifierTypes = new PlatformSpecifierType[_formatSpecifiers.Length];

            for (int i = 0; i < _formatSpecifiers.Length; i++)
            {
                object v = _formatSpecifiers[i];
                if (v is IWidgetExternalObject)
                {
                    v = ((IWidgetExternalObject)v).InternalObject;
                }
                if (v is FormatSpecifier)
                {
                    v = ((FormatSpecifier)v).ToPlatform();
                }
                PlatformSpecifierType type = GetPlatformSpecifierType(v);
                _platformSpecifierTypes[i] = type;
                // Entries classified as None are left null, which Format reads as "no specifier".
                if (type != PlatformSpecifierType.None)
                {
                    _platformSpecifiers[i] = v;
                }
            }
        }

        /// <summary>
        /// Checks run in order: null gives None, number types give AbstractNumber, date types give
        /// AbstractDate, a string gives Generic, and anything else gives None, so it is ignored.
        /// </summary>
        private PlatformSpecifierType GetPlatformSpecifierType(object v)
        {
            if (v == null)
            {
                return PlatformSpecifierType.None;
            }
            object specifier = v;
            if (specifier is NumberFormatSpecifier || specifier is NumberPlatformFormatter)
            {
                return PlatformSpecifierType.AbstractNumber;
            }
            if (specifier is DateTimeFormatSpecifier || specifier is DatePlatformFormatter)
            {
                return PlatformSpecifierType.AbstractDate;
            }
            if (v is string)
            {
                return PlatformSpecifierType.Generic;
            }
            return PlatformSpecifierType.None;
        }

        /// <summary>
        /// Returns an empty string until a template has been parsed. Each segment is appended and
        /// then followed by the value for the placeholder at the same index.
        /// </summary>
        public string Format(object item)
        {
            string ret = "";
            if (this._parts == null)
            {
                return ret;
            }
            for (int i = 0; i < this._parts.Count; ++i)
            {
                ret += this._parts[i];
                // This guard skips the last segment, which has no placeholder after it.
                if (i < this._reflectionHelpers.Count)
                {
                    object val = item;
                    FastReflectionHelper reflector = this._reflectionHelpers[i];
                    if (reflector != null)
                    {
                        // The property path is read from the item; without a helper the item
                        // itself is formatted.
                        val = reflector.GetPropertyValue(val);
                    }

                    if (this._platformSpecifiers != null && i < this._platformSpecifiers.Length && this._platformSpecifiers[i] != null)
                    {
                        object specifier = this._platformSpecifiers[i];
                        PlatformSpecifierType type = this._platformSpecifierTypes[i];
                        // Both platform kinds share the PlatformFormatter base, so one cast covers
                        // number and date formatting.
                        if (type == PlatformSpecifierType.AbstractDate || type == PlatformSpecifierType.AbstractNumber)
                        {
                            PlatformFormatter platformFormatter = (PlatformFormatter)specifier;
                            ret += platformFormatter.Format(val);
                        }
                        else
                        {
                            // A string specifier is spliced into a composite format item, for
                            // example "N2" becomes "{0:N2}", formatted with the current culture.
                            ret += string.Format("{0:" + specifier + "}", val);
                        }
                        
                    }
                    else
                    {
                        // A null value renders as empty text rather than failing.
                        ret += val != null ? val.ToString() : "";
                    }
                }
            }
            return ret;
        }
    }

    /// <summary>
    /// Base formatter that yields empty text for any input; the number and date subclasses override
    /// Format.
    /// </summary>
    internal class PlatformFormatter
    {
        internal virtual string Format(object obj)
        {
            return "";
        }
    }


    /// <summary>
    /// Formats numbers as decimal, currency or percent according to a NumberFormatSpecifier.
    /// </summary>
    internal class NumberPlatformFormatter : PlatformFormatter
    {
        private NumberFormatSpecifier _numberFormatSpecifier;

        public NumberPlatformFormatter(NumberFormatSpecifier numberFormatSpecifier)
        {
            this._numberFormatSpecifier = numberFormatSpecifier;
            // Both custom strings are built before the Initialize step, so GetCustomFormatString
            // reads the culture's own PositiveSign before InitializeCurrency may change it on the
            // shared _formatInfo.
            _customFormatString = this.GetCustomFormatString(false);
            _customFormatStringNoDecorations = this.GetCustomFormatString(true);
            // A null or unrecognised Style falls to the default branch and is treated as decimal.
            switch (this._numberFormatSpecifier.Style)
            {
                case "decimal":
                    this.InitializeDecimal();
                    break;
                case "currency":
                    this.InitializeCurrency();
                    break;
                case "percent":
                    this.InitializePercent();
                    break;
                default:
                    this.InitializeDecimal();
                    break;
            }
        }

        private void InitializePercent()
        {
            this._isPercent = true;
        }

        private void InitializeCurrency()
        {
            // Currency uses the standard "C" format, so grouping and sign choices are applied to
            // _formatInfo rather than to the custom string.
            _isCurrency = true;
            if (!_numberFormatSpecifier.UseGrouping)
            {
                if (_formatInfo == null)
                {
                    _formatInfo = GetFormatInfo();
                }
                // An empty currency group separator turns off digit grouping in "C" output.
                _formatInfo.CurrencyGroupSeparator = "";
            }
            if (_numberFormatSpecifier.SignDisplay != null && _numberFormatSpecifier.SignDisplay != "auto")
            {
                if (_formatInfo == null)
                {
                    _formatInfo = GetFormatInfo();
                }
                switch (_numberFormatSpecifier.SignDisplay)
                {
                    case "always":
                        _formatInfo.PositiveSign = "+";
                        break;
                    case "never":
                        _formatInfo.PositiveSign = "";
                        // "never" clears the plus sign, and Format also takes the absolute value
                        // so negatives lose their minus.
                        _forcePositive = true;
                        break;
                    case "exceptZero":
                        break;
                }
            }
        }

        private void InitializeDecimal()
        {
            this._isDecimal = true;
        }

        private bool _isDecimal;
        private bool _isCurrency;
        private bool _isPercent;
        private string _customFormatString;

        /// <summary>
        /// Builds a .NET custom numeric format. With MinimumFractionDigits 2 and
        /// MaximumFractionDigits 4 it yields "0.00##"; with grouping, "#,0.00##". With
        /// suppressDecorations set, grouping and sign sections are skipped, leaving only the digit
        /// layout for counting decimals.
        /// </summary>
        private string GetCustomFormatString(bool suppressDecorations)
        {
            int maxDecimal = 10;
            int minDecimal = 0;
            string intFormat = "0";

            maxDecimal = this._numberFormatSpecifier.MaximumFractionDigits;
            minDecimal = this._numberFormatSpecifier.MinimumFractionDigits;

            if (minDecimal < 0)
            {
                minDecimal = 0;
            }

            // A negative maximum falls back to 10 fraction digits.
            if (maxDecimal < 0)
            {
                maxDecimal = 10;
            }

            // Raising the maximum keeps maxDecimal - minDecimal from going negative in the '#'
            // count below.
            if (minDecimal > maxDecimal)
            {
                maxDecimal = minDecimal;
            }
            
            if (_numberFormatSpecifier.MinimumIntegerDigits > 1)
            {
                // Required leading zeros: MinimumIntegerDigits 3 gives "000".
                intFormat = new string('0', _numberFormatSpecifier.MinimumIntegerDigits);
            }

            string minDigits = new string('0', minDecimal);
            // '#' digits appear only when non-zero, so the fraction shows between min and max
            // digits.
            string maxDigits = new string('#', maxDecimal - minDecimal);

            string formatString = intFormat + "." + minDigits + maxDigits;
            if (_numberFormatSpecifier.UseGrouping && !suppressDecorations)
            {                
                if (intFormat.Length > 1)
                {
                    // For "000" this inserts a comma after the first zero, giving "0,00.00##".
                    formatString = intFormat.Insert(1, ",") + "." + minDigits + maxDigits;                    
                }
                else
                {
                    formatString = "#," + intFormat + "." + minDigits + maxDigits;
                }                
            }

            if (_numberFormatSpecifier.SignDisplay != null && _numberFormatSpecifier.SignDisplay != "auto" && !suppressDecorations)
            {
                if (_formatInfo == null)
                {
                    _formatInfo = GetFormatInfo();
                }
                
                switch (_numberFormatSpecifier.SignDisplay)
                {
                    case "always":
                        // The three sections are positive;negative;zero. "always" signs zero as
                        // well, "exceptZero" leaves zero plain, and "never" repeats the unsigned
                        // pattern, so the negative section prints no minus sign. With PositiveSign
                        // "+" and pattern 1, "0.00" becomes "+0.00;-0.00;+0.00".
                        formatString = GetSignedPositiveFormat(_formatInfo, formatString) + ";" + GetSignedNegativeFormat(_formatInfo, formatString) + ";" + GetSignedPositiveFormat(_formatInfo, formatString);
                        break;
                    case "exceptZero":
                        formatString = GetSignedPositiveFormat(_formatInfo, formatString) + ";" + GetSignedNegativeFormat(_formatInfo, formatString) + ";" + formatString;
                        break;
                    case "never":
                        formatString = formatString + ";" + formatString + ";" + formatString;
                        break;
                }
            }

            return formatString;
        }

        private string _customFormatStringNoDecorations;

        private NumberFormatInfo _formatInfo;
        private CultureInfo _cultureInfo;
        /// <summary>
        /// Returns a clone so setting separators or signs does not alter the culture's shared
        /// NumberFormatInfo.
        /// </summary>
        private NumberFormatInfo GetFormatInfo()
        {
            if (this._numberFormatSpecifier.Locale != null )
            {
                _cultureInfo = new CultureInfo(this._numberFormatSpecifier.Locale);
                return (NumberFormatInfo)_cultureInfo.NumberFormat.Clone();
            }
            return (NumberFormatInfo)System.Globalization.CultureInfo.CurrentCulture.NumberFormat.Clone();
        }

        /// <summary>
        /// Places the minus sign according to NumberNegativePattern values 0 to 4; any other value
        /// uses a leading "-".
        /// </summary>
        private string GetSignedNegativeFormat(NumberFormatInfo formatInfo, string formatString)
        {
            switch (formatInfo.NumberNegativePattern)
            {
                case 0:
                    return "(" + formatString + ")";
                case 1:
                    return "-" + formatString;
                case 2:
                    return "- " + formatString;
                case 3:
                    return formatString + "-";
                case 4:
                    return formatString + " -";
            }
            return "-" + formatString;
        }

        private string GetSignedPositiveFormat(NumberFormatInfo formatInfo, string formatString)
        {
            // A null PositiveSign is treated as empty, leaving the pattern unchanged.
            return (formatInfo.PositiveSign != null ? formatInfo.PositiveSign : "") + formatString;
        }

        private bool _forcePositive;

        /// <summary>
        /// With a Locale set, _formatInfo is created on first use; otherwise it is used only if the
        /// constructor created it, and the current culture applies when it is null.
        /// </summary>
        internal override string Format(object obj)
        {
            if (this._numberFormatSpecifier.Locale != null && _formatInfo == null)
            {
                _formatInfo = GetFormatInfo();
            }

            if (_isDecimal)
            {
                if (_cachedDecimalString == null)
                {
                    // The composite format item is built once and reused on later calls.
                    _cachedDecimalString = "{0:" + _customFormatString + "}";
                }
                if (_formatInfo != null)
                {
                    return string.Format(_formatInfo, _cachedDecimalString, obj);
                }
                return string.Format(_cachedDecimalString, obj);
            }
            else if (_isCurrency)
            {
                if (_forcePositive)
                {
                    // Converting to an absolute value lets "never" show negatives without a sign.
                    if (obj is double)
                    {
                        obj = Math.Abs((double)obj);
                    }
                    else if (obj is float)
                    {
                        obj = Math.Abs((float)obj);
                    }
                    else
                    {
                        obj = Math.Abs(Convert.ToDouble(obj));
                    }
                }
                // Currency precision follows each value: with "0.00##", 3.5 gives 2 places ("C2")
                // and 3.14159 gives 4 ("C4").
                object centsDecimalPlaces = this.GetDesiredDecimalPlaces(obj);
                if (_formatInfo != null)
                {
                    return string.Format(_formatInfo, "{0:C" + centsDecimalPlaces + "}", obj);
                }
                return string.Format("{0:C" + centsDecimalPlaces + "}", obj);
            }
            else if (this._isPercent)
            {
                if (this._forcePositive)
                {
                    if (obj is double)
                    {
                        obj = Math.Abs((double)obj);
                    }
                    else if (obj is float)
                    {
                        obj = Math.Abs((float)obj);
                    }
                    else
                    {
                        obj = Math.Abs(Convert.ToDouble(obj));
                    }
                }
                // The percent precision comes from each value, as for currency.
                object percentDecimalPlaces = this.GetDesiredPercentDecimalPlaces(obj);

                string percentString = "{0:P" + percentDecimalPlaces + "}";

                if (_formatInfo != null)
                {
                   return string.Format(_formatInfo, percentString, obj);
                }
                return string.Format(percentString, obj);
            }

            if (_cachedDecimalString == null)
            {
                _cachedDecimalString = "{0:" + _customFormatString + "}";
            }
            if (_formatInfo != null)
            {
                return string.Format(_formatInfo, _cachedDecimalString, obj);
            }
            return string.Format(_cachedDecimalString, obj);
        }

        /// <summary>
        /// Formats with the undecorated custom string in the invariant culture, where '.' is always
        /// the decimal separator, and counts the digits after it; 3.5 with "0.00##" gives "3.50",
        /// so 2.
        /// </summary>
        private object GetDesiredDecimalPlaces(object obj)
        {
            string s = string.Format(CultureInfo.InvariantCulture, "{0:" + _customFormatStringNoDecorations + "}", obj);
            if (!s.Contains("."))
            {
                // A pattern with no fraction digits, such as "0.", prints no separator, so the
                // count is 0.
                return 0;
            }
            return s.Split('.')[1].Length;
        }

        private object GetDesiredPercentDecimalPlaces(object obj)
        {
            // The value is scaled by 100 because "P" multiplies by 100 before printing; 0.12345
            // becomes 12.345, which with "0.00##" gives 3 places, so "P3".
            double val = 0.0;
            if (obj is double)
            {
                val = (double)obj * 100.0;
            }
            else if (obj is float)
            {
                val = (float)obj * 100.0;
            }
            else
            {
                val = Convert.ToDouble(obj) * 100.0;
            }

            string s = string.Format(CultureInfo.InvariantCulture, "{0:" + _customFormatStringNoDecorations + "}", val);
            if (!s.Contains("."))
            {
                return 0;
            }
            return s.Split('.')[1].Length;
        }

        private string _cachedDecimalString;
    }

    /// <summary>
    /// Formats date and time values using patterns chosen from a DateTimeFormatSpecifier's styles
    /// and locale.
    /// </summary>
    internal class DatePlatformFormatter : PlatformFormatter
    {
        DateTimeFormatSpecifier dateTimeFormatSpecifier;
        DateTimeFormatInfo _dtfi;
        CultureInfo _cultureInfo;

        public DatePlatformFormatter(DateTimeFormatSpecifier dateTimeFormatSpecifier)
        {
            this.dateTimeFormatSpecifier = dateTimeFormatSpecifier;

            // The current culture's patterns are the default; a Locale replaces them with that
            // culture's clone.
            _dtfi = (DateTimeFormatInfo)DateTimeFormatInfo.CurrentInfo.Clone();

            if (dateTimeFormatSpecifier.Locale != null)
            {
                _cultureInfo = new CultureInfo(dateTimeFormatSpecifier.Locale);
                _dtfi = (DateTimeFormatInfo)_cultureInfo.DateTimeFormat.Clone();
            }
            if (dateTimeFormatSpecifier.DateStyle != null && dateTimeFormatSpecifier.TimeStyle != null)
            {
                // Long date with long time selects the full date-time pattern, which takes
                // precedence in Format.
                if (dateTimeFormatSpecifier.DateStyle.ToLower() == "long" && dateTimeFormatSpecifier.TimeStyle.ToLower() == "long")
                {
                    _fullPattern = _dtfi.FullDateTimePattern;
                }
            }

            if (dateTimeFormatSpecifier.DateStyle != null)
            {
                // Style names are compared in lower case. "long", "full" and "medium" all select
                // LongDatePattern; only "short" selects ShortDatePattern, and other names leave
                // the date pattern null.
                if (dateTimeFormatSpecifier.DateStyle.ToLower() == "long")
                {
                    _datePattern = _dtfi.LongDatePattern;
                }
                if (dateTimeFormatSpecifier.DateStyle.ToLower() == "full")
                {
                    _datePattern = _dtfi.LongDatePattern;
                }
                if (dateTimeFormatSpecifier.DateStyle.ToLower() == "medium")
                {
                    _datePattern = _dtfi.LongDatePattern;
                }
                if (dateTimeFormatSpecifier.DateStyle.ToLower() == "short")
                {
                    _datePattern = _dtfi.ShortDatePattern;
                }
            }
            if (dateTimeFormatSpecifier.TimeStyle != null)
            {
                // Time styles follow the same mapping: "long", "full" and "medium" select
                // LongTimePattern, and "short" selects ShortTimePattern.
                if (dateTimeFormatSpecifier.TimeStyle.ToLower() == "long")
                {
                    _timePattern = _dtfi.LongTimePattern;
                }
                if (dateTimeFormatSpecifier.TimeStyle.ToLower() == "full")
                {
                    _timePattern = _dtfi.LongTimePattern;
                }
                if (dateTimeFormatSpecifier.TimeStyle.ToLower() == "medium")
                {
                    _timePattern = _dtfi.LongTimePattern;
                }
                if (dateTimeFormatSpecifier.TimeStyle.ToLower() == "short")
                {
                    _timePattern = _dtfi.ShortTimePattern;
                }
            }
        }
        string _datePattern;
        string _timePattern;
        string _fullPattern;

        /// <summary>
        /// Values that are not DateTime are converted with Convert.ToDateTime first. Patterns are
        /// tried in order: full, date plus time, date alone, time alone.
        /// </summary>
        internal override string Format(object obj)
        {
            if (obj is DateTime == false)
            {
                obj = Convert.ToDateTime(obj);
            }
            DateTime date = (DateTime)obj;
            if (_fullPattern != null)
            {
                return date.ToString(_fullPattern, _dtfi);
            }
            else if (_datePattern != null && _timePattern != null)
            {
                // Date and time are formatted separately and joined with a single space.
                return date.ToString(_datePattern, _dtfi) + " " + date.ToString(_timePattern, _dtfi);
            }
            else if (_datePattern != null)
            {
                return date.ToString(_datePattern, _dtfi);
            }
            else if (_timePattern != null)
            {
                return date.ToString(_timePattern, _dtfi);
            }
            // When neither style matched a pattern, the result is empty text.
            return "";
        }
    }
}

/*
 * Turns a value into the text of an OData literal. EmitLiteral checks the value's type in a fixed
 * order (null, bool, DateTime, TimeSpan, DateTimeOffset) and hands the date and time types to
 * private helpers. Those helpers wrap their output in duration'…' or datetime'…'. Any other value
 * goes through an invariant-culture string conversion, and strings are quoted unless the caller
 * passes leaveUnquoted.
 */
using System;
using System.Globalization;
using System.Text;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization.DataSource
{
    [DontHide]
    [DontObfuscate]
    public class DefaultODataLiteralEmitter : IODataLiteralEmitter
    {
        public string EmitLiteral(object value, bool leaveUnquoted)
        {
            if (value == null)
                return "null";

            if (value is bool)
                return ((bool)value == false ? "false" : "true");

            if (value is DateTime)
                return EmitDateTime((DateTime)value);

            if (value is TimeSpan)
            {
                return EmitTimespan((TimeSpan)value);
            }

            if (value is DateTimeOffset)
            {
                return EmitDateTimeOffset((DateTimeOffset)value);
            }


            // Using InvariantCulture is important here so decimals coerce into periods
            var translated = Convert.ToString(value, CultureInfo.InvariantCulture);

            // Embedded single quotes are doubled before the value is wrapped, so it's becomes
            // 'it''s'.
            if (value is string && leaveUnquoted == false)
                translated = "'" + translated.Replace("'", "''") + "'";

            return translated;
        }

		private string EmitTimespan(TimeSpan value)
		{
			bool isNeg = false;

			// A negative span is negated so all its parts are non-negative, and the sign is
			// written once after the opening quote. For example, minus 1h30m gives
			// duration'-PT1H30M0S'.
			if (value.TotalMilliseconds < 0)
			{
				isNeg = true;
				value = value.Negate();
			}

			StringBuilder sb = new StringBuilder();
			sb.Append("duration'");

			if (isNeg)
				sb.Append("-");


			sb.Append("P");

			if (value.Days > 0)
			{
				sb.Append(value.Days.ToString());
				sb.Append("D");
			}

			// "T" is written only when a time part follows. A zero span gives duration'PT0S', and a
			// span of whole days gives forms like P2D.
			bool hasTimePart = value.Days == 0 || value.Hours > 0 || value.Minutes > 0 || value.Seconds > 0 || value.Milliseconds > 0;
			if (hasTimePart)
				sb.Append("T");

			if (value.Hours > 0)
			{
				sb.Append(value.Hours);
				sb.Append("H");
			}

			// Minutes are written whenever hours are, so a span of exactly 2 hours gives PT2H0M0S.
			if (value.Minutes > 0 || value.Hours > 0)
			{
				sb.Append(value.Minutes);
				sb.Append("M");
			}

			if (hasTimePart)
			{
				sb.Append(value.Seconds);
				if (value.Milliseconds > 0)
				{
					sb.Append(".");
					// Milliseconds are zero-padded to three digits, so 5 ms gives PT0.005S.
					sb.Append(value.Milliseconds.ToString("000", CultureInfo.InvariantCulture));
				}

				sb.Append("S");
			}

			sb.Append("'");

			return sb.ToString();

		}

        private string EmitDateTimeOffset(DateTimeOffset value)
        {
            // All DateTimeOffset values will be UTC.
            value = value.ToUniversalTime();
            // The "s" pattern writes no offset or fraction. The appended Z marks the converted
            // value as UTC, and any sub-second part is dropped.
            return String.Format("datetime'{0}Z'", value.ToString("s"));

        }

        private string EmitDateTime(DateTime value)
        {
            // Check for default precisions that the OData URL Parser can't parse and lop them off
            string format = "";
            // A value with zero seconds and milliseconds loses its seconds field, so 14:30:00
            // gives datetime'…T14:30'. Ticks below a millisecond survive only when Millisecond is
            // non-zero.
            if (value.Second == 0 && value.Millisecond == 0)
                format = "yyyy-MM-ddTHH:mm";
            else if (value.Millisecond == 0)
                format = "yyyy-MM-ddTHH:mm:ss";
            else
                format = "yyyy-MM-ddTHH:mm:ss.fffffff";

            var translated = (value.ToString(format, CultureInfo.InvariantCulture));

            return "datetime'" + translated + "'";
        }
    }
}

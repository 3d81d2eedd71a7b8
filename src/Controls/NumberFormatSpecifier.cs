using Infragistics.Portable.Runtime;

namespace Infragistics.Controls
{
    /// <summary>
    /// Describes how a number is formatted: style ("decimal", "currency" or "percent"), locale,
    /// grouping, sign display and digit limits. A negative maximum of fraction digits means unset.
    /// </summary>
    [Widget]
    internal class NumberFormatSpecifier : FormatSpecifier
    {
        public NumberFormatSpecifier()
        {
            this.MaximumFractionDigits = -1;
        }

        internal override Win.DataVisualization.FormatSpecifier CreateExternalObject()
        {
            return new Win.DataVisualization.NumberFormatSpecifier(this);
        }

        /// <summary>
        /// Gets or sets the culture name used to format, or null for the current culture.
        /// </summary>
        public string Locale { get; set; }

        /// <summary>
        /// Gets or sets the style: "decimal", "currency" or "percent". Anything else formats as
        /// decimal.
        /// </summary>
        public string Style { get; set; }

        /// <summary>
        /// Gets or sets when the sign is shown: "auto", "always", "exceptZero" or "never".
        /// </summary>
        public string SignDisplay { get; set; }

        /// <summary>
        /// Gets or sets the notation, such as "standard" or "compact".
        /// </summary>
        public string Notation { get; set; }

        /// <summary>
        /// Gets or sets whether digits are grouped with the culture's group separator.
        /// </summary>
        public bool UseGrouping { get; set; }

        /// <summary>
        /// Gets or sets the least number of integer digits, padded with zeros.
        /// </summary>
        public int MinimumIntegerDigits { get; set; }

        /// <summary>
        /// Gets or sets the least number of fraction digits, padded with zeros.
        /// </summary>
        public int MinimumFractionDigits { get; set; }

        /// <summary>
        /// Gets or sets the most fraction digits shown.
        /// </summary>
        public int MaximumFractionDigits { get; set; }

        /// <summary>
        /// Returns a <see cref="NumberPlatformFormatter"/> for the current settings.
        /// </summary>
        public override object ToPlatform()
        {
            return new NumberPlatformFormatter(this);
        }
    }
}

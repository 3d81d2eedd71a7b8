using Infragistics.Portable.Runtime;

namespace Infragistics.Controls
{
    /// <summary>
    /// Describes how a date and time is formatted: locale, and the date and time styles ("full",
    /// "long", "medium" or "short"). A null style leaves that part out.
    /// </summary>
    [Widget]
    internal class DateTimeFormatSpecifier : FormatSpecifier
    {
        internal override Win.DataVisualization.FormatSpecifier CreateExternalObject()
        {
            return new Win.DataVisualization.DateTimeFormatSpecifier(this);
        }

        /// <summary>
        /// Gets or sets the culture name used to format, or null for the current culture.
        /// </summary>
        public string Locale { get; set; }

        /// <summary>
        /// Gets or sets the style of the date part.
        /// </summary>
        public string DateStyle { get; set; }

        /// <summary>
        /// Gets or sets the style of the time part.
        /// </summary>
        public string TimeStyle { get; set; }

        /// <summary>
        /// Returns a <see cref="DatePlatformFormatter"/> for the current settings.
        /// </summary>
        public override object ToPlatform()
        {
            return new DatePlatformFormatter(this);
        }
    }
}

using Infragistics.Portable.Runtime;

namespace Infragistics.Controls
{
    /// <summary>
    /// Base of the value format specifiers. A specifier describes how a value is formatted, and
    /// <see cref="ToPlatform"/> turns it into the formatter that does the work.
    /// </summary>
    [Widget]
    internal class FormatSpecifier : IWidgetInternalObject
    {
        #region External Object
        /// <summary>
        /// The public wrapper, set by the wrapper's constructor. When it is null, each
        /// ExternalObject read creates a new wrapper.
        /// </summary>
        internal Win.DataVisualization.FormatSpecifier ExternalObject;

        internal virtual Win.DataVisualization.FormatSpecifier CreateExternalObject()
        {
            return new Win.DataVisualization.FormatSpecifier(this);
        }

        object IWidgetInternalObject.ExternalObject
        {
            get { return this.ExternalObject ?? this.CreateExternalObject(); }
        }
        #endregion // External Object

        /// <summary>
        /// Returns the platform formatter for the current settings, or null when this specifier
        /// has none. A new formatter is made on each call, so later setting changes are picked up
        /// by the next call.
        /// </summary>
        public virtual object ToPlatform()
        {
            return null;
        }
    }
}

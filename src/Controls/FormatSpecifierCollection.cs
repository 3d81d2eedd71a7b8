using System.Collections.ObjectModel;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls
{
    /// <summary>
    /// Observable list of format specifiers, exposed publicly through a wrapper of the same name.
    /// </summary>
    [Widget]
    internal class FormatSpecifierCollection : ObservableCollection<FormatSpecifier>, IWidgetInternalObject
    {
        #region External Object
        /// <summary>
        /// The public wrapper, set by the wrapper's constructor. When it is null, each
        /// ExternalObject read creates a new wrapper.
        /// </summary>
        internal Win.DataVisualization.FormatSpecifierCollection ExternalObject;

        internal virtual Win.DataVisualization.FormatSpecifierCollection CreateExternalObject()
        {
            return new Win.DataVisualization.FormatSpecifierCollection(this);
        }

        object IWidgetInternalObject.ExternalObject
        {
            get { return this.ExternalObject ?? this.CreateExternalObject(); }
        }
        #endregion // External Object
    }
}

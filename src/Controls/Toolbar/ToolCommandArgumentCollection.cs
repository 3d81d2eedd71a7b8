/*
 * Holds tool command arguments as an observable collection and hands the widget layer an external
 * wrapper on request.
 */
using Infragistics.Portable.Runtime;
using System.Collections.ObjectModel;

namespace Infragistics.Controls.Toolbar
{
    [Widget]
    internal class ToolCommandArgumentCollection : ObservableCollection<ToolCommandArgument>, IWidgetInternalObject
    {
        #region External Object
        internal Win.DataVisualization.ToolCommandArgumentCollection ExternalObject;
        internal virtual Win.DataVisualization.ToolCommandArgumentCollection CreateExternalObject()
        {
            return new Win.DataVisualization.ToolCommandArgumentCollection(this);
        }
        object IWidgetInternalObject.ExternalObject
        {
            // Returns the cached wrapper when one is set. Otherwise a new wrapper is created on
            // every read, because it is not stored.
            get { return this.ExternalObject ?? this.CreateExternalObject(); }
        }
        #endregion // External Object
    }
}

using Infragistics.Portable.Controls;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization.DataSource
{
    /// <summary>
    /// A generic collection that does not sync and has change notifcations
    /// </summary>
    [DontHide]
    [DontObfuscate]
    [XamWidget]
    [UwpWidget]
    [WidgetTreatAsCollection("Infragistics.Controls.DataSource.IFilterExpression")]
    public class FilterExpressionCollection : SyncableObservableCollection<IFilterExpression>
    {
    }
}

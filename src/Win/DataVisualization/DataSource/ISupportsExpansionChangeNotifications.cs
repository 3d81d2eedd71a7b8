/*
 * Reports that the row at an index changed its expansion state, passing old and new states.
 */
using Infragistics.Portable.Runtime;
namespace Infragistics.Win.DataVisualization.DataSource
{
    [DontHide]
    [TSWidget]
    public interface ISupportsExpansionChangeNotifications
    {
        void NotifyRowExpansionChanged(int index, bool oldState, bool newState);
    }
}

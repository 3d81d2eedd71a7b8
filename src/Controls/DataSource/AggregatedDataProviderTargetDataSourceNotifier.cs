/*
 * Wraps an update notifier so that every change notification reaches the aggregated provider
 * before the wrapped target. Each of the five members calls the matching OnTarget method on the
 * provider first and then passes the same arguments on to the target. The target may be null, and
 * then only the provider hears of the change.
 */
using Infragistics.Win.DataVisualization.DataSource;

namespace Infragistics.Controls.DataSource
{
internal class AggregatedDataProviderTargetDataSourceNotifier : IDataSourceUpdateNotifier
{
    AggregatedDataProvider _adp;
    IDataSourceUpdateNotifier _target;

    public IDataSourceUpdateNotifier Target { get { return _target; } }

    public AggregatedDataProviderTargetDataSourceNotifier(
        AggregatedDataProvider adp, IDataSourceUpdateNotifier target)
    {
        _adp = adp;
        _target = target;
    }

    #region IDataSourceUpdateNotifier Members

    public void NotifyClearItems()
    {
        // _adp is used without a null check, so the constructor needs a provider; only the target
        // is optional.
        _adp.OnTargetNotifyClearItems();
        if (_target != null)
            _target.NotifyClearItems();
    }

    public void NotifyInsertItem(int index, object newItem)
    {
        _adp.OnTargetNotifyInsertItem(index, newItem);
        if (_target != null)
            _target.NotifyInsertItem(index, newItem);
    }

    public void NotifyRemoveItem(int index, object oldItem)
    {
        _adp.OnTargetNotifyRemoveItem(index, oldItem);
        if (_target != null)
            _target.NotifyRemoveItem(index, oldItem);
    }

    public void NotifySetItem(int index, object oldItem, object newItem)
    {
        _adp.OnTargetNotifySetItem(index, oldItem, newItem);
        if (_target != null)
            _target.NotifySetItem(index, oldItem, newItem);
    }
    
    public void RangeActualized(int startIndex, int endIndex)
    {
        _adp.OnTargetRangeActualized(startIndex, endIndex);
        if (_target != null)
            _target.RangeActualized(startIndex, endIndex);
    }
    #endregion
}
}

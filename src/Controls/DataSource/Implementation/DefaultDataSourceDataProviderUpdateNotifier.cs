/*
 * Relays data provider change notifications to the owning BaseDataSource, calling its matching On
 * method with the same index and items. It keeps no state besides the owner, which is set once in
 * the constructor and must be non-null for any notification to go through.
 */
using Infragistics.Win.DataVisualization.DataSource;

namespace Infragistics.Controls.DataSource.Implementation
{
    internal class DefaultDataSourceDataProviderUpdateNotifier :
        IDataSourceDataProviderUpdateNotifier, ISupportsDataChangeNotifications
    {
        private BaseDataSource _owner;
        public DefaultDataSourceDataProviderUpdateNotifier(BaseDataSource owner)
        {
            _owner = owner;
        }
        #region IDataSourceDataProviderUpdateNotifier Members

        public void NotifySetItem(int index, object oldItem, object newItem)
        {
            _owner.OnSetItem(index, oldItem, newItem);

        }

        public void NotifyClearItems()
        {
            _owner.OnClearItems();

        }

        public void NotifyInsertItem(int index, object newItem)
        {
            _owner.OnInsertItem(index, newItem);

        }

        public void NotifyRemoveItem(int index, object oldItem)
        {
            _owner.OnRemoveItem(index, oldItem);

        }

        #endregion
    }
}

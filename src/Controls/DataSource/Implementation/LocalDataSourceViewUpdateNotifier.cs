/*
 * Two thin adapters let a LocalDataSource receive notifications about its view. One forwards
 * clear, insert, remove and set events to the matching OnView method; the other forwards row
 * expansion changes with the row index and the old and new state. Each keeps only the owner passed
 * to its constructor and adds no logic of its own.
 */
using Infragistics.Win.DataVisualization.DataSource;

namespace Infragistics.Controls.DataSource.Implementation
{
    class LocalDataSourceViewUpdateNotifier : ISupportsDataChangeNotifications
    {
        private LocalDataSource _owner;

        #region ISupportsDataChangeNotifications Members

        public void NotifyClearItems()
        {
            _owner.OnViewClearItems();

        }

        public void NotifyInsertItem(int index, object newItem)
        {
            _owner.OnViewInsertItem(index, newItem);
        }

        public void NotifyRemoveItem(int index, object oldItem)
        {
            _owner.OnViewRemoveItem(index, oldItem);
        }

        public void NotifySetItem(int index, object oldItem, object newItem)
        {
            _owner.OnViewSetItem(index, oldItem, newItem);

        }
        #endregion
        public LocalDataSourceViewUpdateNotifier(LocalDataSource owner)
        {
            _owner = owner;
        }
    }

    class LocalDataSourceViewExpansionNotifier : ISupportsExpansionChangeNotifications
    {
        private LocalDataSource _owner;
        #region ISupportsExpansionChangeNotifications Members

        /// <summary>
        /// Both states are passed on as given, so a call where they are equal still reaches the
        /// owner.
        /// </summary>
        public void NotifyRowExpansionChanged(int index, bool oldState, bool newState)
        {
            _owner.OnRowExpansionChanged(index, oldState, newState);
        }

        #endregion

        public LocalDataSourceViewExpansionNotifier(LocalDataSource owner)
        {
            _owner = owner;
        }
    }
}

using Infragistics.Portable.Runtime;
namespace Infragistics.Win.DataVisualization.DataSource
{
    /// <summary>
    /// Interface that allows notifying data change events.
    /// </summary>
    [DontHide]
    [TSWidget]
    public interface ISupportsDataChangeNotifications
    {
        #region NotifySetItem
        /// <summary>
        /// Notifies data change that an item has been set.
        /// </summary>
        void NotifySetItem(int index, object oldItem, object newItem);
        #endregion

        #region NotifyClearItems
        /// <summary>
        /// Notifies data change that the items has been cleared.
        /// </summary>
        void NotifyClearItems();
        #endregion

        #region NotifyInsertItem
        /// <summary>
        /// Notifies data change that an item has been inserted.
        /// </summary>
        void NotifyInsertItem(int index, object newItem);
        #endregion

        #region NotifyRemoveItem
        /// <summary>
        /// Notifies data change that an item has been removed.
        /// </summary>
        void NotifyRemoveItem(int index, object oldItem);
        #endregion
    }
}

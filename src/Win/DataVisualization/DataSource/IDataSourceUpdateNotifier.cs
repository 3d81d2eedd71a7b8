using System;using Infragistics.Portable.Runtime;
namespace Infragistics.Win.DataVisualization.DataSource
{
    /// <summary>
    /// Receives notifications from a data provider about changes to its data, so the consumer can
    /// refresh the affected rows.
    /// </summary>
    [DontHide]
    [TSWidget]
    public interface IDataSourceUpdateNotifier
    {
        /// <summary>
        /// Called by the underlying data provider, indicates that a given index range has been 
        /// made available by the data provider.
        /// </summary>
        void RangeActualized(int startIndex, int endIndex);
        /// <summary>
        /// The item at the index was replaced by newItem.
        /// </summary>
        void NotifySetItem(int index, object oldItem, object newItem);
        /// <summary>
        /// All items were removed; any cached indexes are no longer valid.
        /// </summary>
        void NotifyClearItems();
        /// <summary>
        /// newItem was inserted at the index; later indexes move up by one.
        /// </summary>
        void NotifyInsertItem(int index, object newItem);
        /// <summary>
        /// oldItem was removed from the index; later indexes move down by one.
        /// </summary>
        void NotifyRemoveItem(int index, object oldItem);
    }
}

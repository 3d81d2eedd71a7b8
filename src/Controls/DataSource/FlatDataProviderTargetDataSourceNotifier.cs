/*
 * Stands in for a data source's update notifier while a FlatDataProvider is attached to it. Each
 * notification goes first to the provider, which marks its data stale or copies loaded rows, and
 * is then forwarded to the notifier it replaced, if there is one. The provider reads Target when
 * detaching to put that original notifier back.
 */
using Infragistics.Win.DataVisualization.DataSource;

namespace Infragistics.Controls.DataSource
{
	internal class FlatDataProviderTargetDataSourceNotifier : IDataSourceUpdateNotifier
	{
		FlatDataProvider _adp;
		/// <summary>
		/// Null when the source had no notifier; each method then only informs the provider.
		/// </summary>
		IDataSourceUpdateNotifier _target;


		public IDataSourceUpdateNotifier Target
		{
			get
			{
				return this._target;
			}
		}

		#region Constructor
		public FlatDataProviderTargetDataSourceNotifier(FlatDataProvider adp, IDataSourceUpdateNotifier target)
		{
			this._adp = adp;
			this._target = target;

		}
		#endregion //Constructor

		#region IDataSourceUpdateNotifier implementation
		public void NotifyClearItems()
		{
			this._adp.OnTargetNotifyClearItems();

			if (this._target != null)
			{
				this._target.NotifyClearItems();
			}
		}

		public void NotifyInsertItem(int index, object newItem)
		{
			this._adp.OnTargetNotifyInsertItem(index, newItem);

			if (this._target != null)
			{
				this._target.NotifyInsertItem(index, newItem);
			}
		}

		public void NotifyRemoveItem(int index, object oldItem)
		{
			this._adp.OnTargetNotifyRemoveItem(index, oldItem);

			if (this._target != null)
			{
				this._target.NotifyRemoveItem(index, oldItem);
			}
		}

		public void NotifySetItem(int index, object oldItem, object newItem)
		{
			this._adp.OnTargetNotifySetItem(index, oldItem, newItem);

			if (this._target != null)
			{
				this._target.NotifySetItem(index, oldItem, newItem);
			}
		}

		public void RangeActualized(int startIndex, int endIndex)
		{

			// The provider goes first, so its copied rows are already updated when the original
			// notifier hears of the range.
			this._adp.OnTargetRangeActualized(startIndex, endIndex);

			if (this._target != null)
			{
				this._target.RangeActualized(startIndex, endIndex);
			}

		}
		#endregion //IDataSourceUpdateNotifier implementation
	}
}

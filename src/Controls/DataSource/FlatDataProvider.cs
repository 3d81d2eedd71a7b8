/*
 * Presents the rows of another data source as a flat list. A target data source is attached
 * through TargetDataSource, and its update notifier is wrapped. After that, each clear, insert,
 * remove or set in the target marks the data stale and queues a refresh on the execution context.
 * A queued refresh copies each row of the target, by index, into a new array and assigns it to
 * ItemsSource, which hands the array to an inner local provider. Sorting, grouping, filtering,
 * summaries, schema and item lookups are delegated to that inner provider, whose description and
 * filter collections also mark the data stale.
 */
using System.Collections.Generic;
using System.Linq;
using Infragistics.Win.DataVisualization.DataSource;

using System.ComponentModel;
using System.Collections;
using System.Collections.Specialized;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.DataSource
{
	public class FlatDataProvider : IDataSourceLocalDataProvider, System.ComponentModel.INotifyPropertyChanged
	{
		internal  const string TargetDataSourcePropertyName = "TargetDataSource";
		IDataSource _targetDataSource;
		string _schemaHints;
		internal const string SchemaHintsPropertyName = "SchemaHints";
		internal const string ItemsSourcePropertyName = "ItemsSource";
		IEnumerable _itemsSource;
		internal const string DeferAutoRefreshPropertyName = "DeferAutoRefresh";
		bool _deferAutoRefresh;
		/// <summary>
		/// Set when a refresh has been enqueued and cleared when it runs, so QueueAutoRefresh does
		/// not enqueue a second one meanwhile.
		/// </summary>
		internal bool _autoRefreshQueued;
		/// <summary>
		/// The array last built by RawFlatten. FlattenRange writes into it in place, so its length
		/// caps how many rows a range update can hold.
		/// </summary>
		object[] _flattenedArray;

		/// <summary>
		/// Holds the flattened rows and does the sorting, grouping, filtering, summaries and
		/// lookups that this class forwards to it.
		/// </summary>
		private IDataSourceLocalDataProvider _internalProvider = new DataSourceLocalDataProvider();
		/// <summary>
		/// Starts true, so the first refresh after a target is attached builds the array. When
		/// false, RefreshInternalOverride returns without reading the target.
		/// </summary>
		private bool _requiresDataRefresh = true;
		public FlatDataProvider()
		{

			// Schema changes of the inner provider are raised again with this object as sender.
			// Changes to any description or filter collection only mark the data stale; they do
			// not queue a refresh themselves.
			_internalProvider.SchemaChanged += _internalProvider_SchemaChanged;
			_internalProvider.SortDescriptions.AddListener(OnSortDescriptionsCollectionChanged);
			_internalProvider.GroupDescriptions.AddListener(OnGroupDescriptionsCollectionChanged);
			_internalProvider.SummaryDescriptions.AddListener(OnSummaryDescriptionsCollectionChanged);
			_internalProvider.FilterExpressions.AddListener(OnFilterExpressionsCollectionChanged);

		}

		private void OnFilterExpressionsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			this._requiresDataRefresh = true;
		}

		private void OnSummaryDescriptionsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			this._requiresDataRefresh = true;
		}

		private void OnGroupDescriptionsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			this._requiresDataRefresh = true;
		}

		private void OnSortDescriptionsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			this._requiresDataRefresh = true;
		}

		private void _internalProvider_SchemaChanged(object sender, DataSourceDataProviderSchemaChangedEventArgs args)
		{
			if (this.SchemaChanged != null)
				this.SchemaChanged(this, args);
		}


		public IDataSource TargetDataSource
		{
			get
			{
				return this._targetDataSource;
			}
			set
			{
				IDataSource oldValue = this._targetDataSource;
				this._targetDataSource = value;
				// Compares references, so assigning the same data source again raises nothing and
				// does not rewire its notifier.
				if ( oldValue != this._targetDataSource)      this.OnPropertyChanged( FlatDataProvider.TargetDataSourcePropertyName,  oldValue, this._targetDataSource);
			}
		}

		public string SchemaHints
		{
			get
			{
				return this._schemaHints;
			}
			set
			{
				string oldValue = this._schemaHints;
				this._schemaHints = value;
				if ( oldValue != this._schemaHints)      this.OnPropertyChanged( FlatDataProvider.SchemaHintsPropertyName,  oldValue, this._schemaHints);
			}
		}
		#region ActualSchema

		public IDataSourceSchema ActualSchema
		{
			get { return this._internalProvider.ActualSchema; }
		}

		#endregion //ActualSchema

		#region ExecutionContext

		public IDataSourceExecutionContext ExecutionContext
		{
			get
			{
				return this._internalProvider.ExecutionContext;
			}
			set
			{
				this._internalProvider.ExecutionContext = value;
			}
		}

		#endregion //ExecutionContext
		#region UpdateNotifier

		public IDataSourceDataProviderUpdateNotifier UpdateNotifier
		{
			get
			{
				return this._internalProvider.UpdateNotifier;
			}
			set
			{
				this._internalProvider.UpdateNotifier = value;
			}
		}

		#endregion //UpdateNotifier


		// Support ND_Binding via client name
		[TSClientName("dataSource")]
		[JSClientName("dataSource")]
		[JAVAClientName("dataSource")]
		public IEnumerable ItemsSource
		{
			get
			{
				return this._itemsSource;
			}
			set
			{
				IEnumerable oldValue = this._itemsSource;
				this._itemsSource = value;
				// Only a different reference is forwarded, but each refresh builds a new array, so
				// every refresh reaches the inner provider.
				if (oldValue != this._itemsSource)
					this.OnPropertyChanged(FlatDataProvider.ItemsSourcePropertyName, oldValue, this._itemsSource);
			}
		}


		public bool DeferAutoRefresh
		{
			get
			{
				return this._deferAutoRefresh;
			}
			set
			{
				bool oldValue = this._deferAutoRefresh;
				this._deferAutoRefresh = value;


				// Turning deferral off queues a refresh through PropertyUpdatedOverride. Turning
				// it on blocks QueueAutoRefresh and makes a pending DoRefreshInternal drop its
				// work.
				if (oldValue != this._deferAutoRefresh)
					this.OnPropertyChanged(FlatDataProvider.DeferAutoRefreshPropertyName, oldValue, this._deferAutoRefresh);
			}
		}

		public bool IsSortingSupported
		{
			get
			{
				return this._internalProvider.IsSortingSupported;
			}
		}

		public bool IsGroupingSupported
		{
			get
			{
				return this._internalProvider.IsGroupingSupported;
			}
		}

		public bool IsFilteringSupported
		{
			get
			{
				return this._internalProvider.IsFilteringSupported;
			}
		}

		public SortDescriptionCollection SortDescriptions
		{
			get
			{
				return this._internalProvider.SortDescriptions;
			}
		}

		public SortDescriptionCollection GroupDescriptions
		{
			get
			{
				return this._internalProvider.GroupDescriptions;
			}
		}

		public SummaryDescriptionCollection SummaryDescriptions
		{
			get
			{
				return this._internalProvider.SummaryDescriptions;
			}
		}

		public Infragistics.Win.DataVisualization.DataSource.DataSourceSummaryScope SummaryScope
		{
			get
			{
				return this._internalProvider.SummaryScope;
			}
			set
			{
				this._internalProvider.SummaryScope = value;
			}
		}

		public FilterExpressionCollection FilterExpressions
		{
			get
			{
				return this._internalProvider.FilterExpressions;
			}
		}

		public string[] PropertiesRequested
		{
			get
			{
				return this._internalProvider.PropertiesRequested;
			}
			set
			{
				this._internalProvider.PropertiesRequested = value;
			}
		}

		public bool NotifyUsingSourceIndexes
		{
			get
			{
				// Since we're flattening, we don't have any index conversion.
				return true;
			}
		}

		public bool IsItemIndexLookupSupported
		{
			get
			{
				return this._internalProvider.IsItemIndexLookupSupported;
			}
		}

		public bool IsKeyIndexLookupSupported
		{
			get
			{
				return this._internalProvider.IsKeyIndexLookupSupported;
			}
		}

		public int ActualCount
		{
			get
			{
				return this._internalProvider.ActualCount;
			}
		}

		public event DataSourceDataProviderSchemaChangedHandler SchemaChanged;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Listeners receive only the property name. The old and new values go to
		/// PropertyUpdatedOverride, which runs after the event.
		/// </summary>
		protected void OnPropertyChanged(string propertyName, object oldValue, object newValue)
		{
			if (this.PropertyChanged != null)
				this.PropertyChanged(this, new  PropertyChangedEventArgs( propertyName));
			PropertyUpdatedOverride(propertyName, oldValue, newValue);
		}

		protected virtual void PropertyUpdatedOverride(string propertyName, object oldValue, object newValue)
		{
			if (propertyName == FlatDataProvider.ItemsSourcePropertyName)
			{
				this._internalProvider.ItemsSource = (IEnumerable)newValue;
			}
			else if (propertyName == FlatDataProvider.TargetDataSourcePropertyName)
			{

				// When detaching, the old source gets its original notifier back if it still holds
				// the wrapper installed below, and the schema handler is removed, so the old
				// source stops driving this provider.
				if (oldValue != null)
				{
					IDataSource oldDS = (IDataSource)oldValue;
					if (oldDS.UpdateNotifier != null)
					{
						if (oldDS.UpdateNotifier is FlatDataProviderTargetDataSourceNotifier)
						{
							oldDS.UpdateNotifier = ((FlatDataProviderTargetDataSourceNotifier)oldDS.UpdateNotifier).Target;
						}
					}
					oldDS.SchemaChanged -= NewDS_SchemaChanged;
				}



				if (newValue != null)
				{
					IDataSource newDS = (IDataSource)newValue;
					// The execution context is copied before QueueAutoRefresh runs at the end,
					// because QueueAutoRefresh enqueues nothing when no context is set.
					this._internalProvider.ExecutionContext = newDS.ExecutionContext;
					// The wrapper keeps the source's existing notifier and forwards to it, so
					// earlier listeners still get updates.
					FlatDataProviderTargetDataSourceNotifier internalNotifier = new FlatDataProviderTargetDataSourceNotifier(this, newDS.UpdateNotifier);
					newDS.UpdateNotifier = internalNotifier;


					newDS.SchemaChanged += NewDS_SchemaChanged;
				}

				// Also runs when the new target is null, but RefreshInternalOverride then returns
				// early and leaves the last items in place.
				this.QueueAutoRefresh();
			}
			else if (propertyName == FlatDataProvider.DeferAutoRefreshPropertyName)
			{

				if ((bool)newValue == false)
				{
					this.QueueAutoRefresh();
				}

			}
		}

		/// <summary>
		/// A schema change in the target marks the copied rows stale and queues a rebuild.
		/// </summary>
		void NewDS_SchemaChanged(object sender, DataSourceSchemaChangedEventArgs args)
		{
			this._requiresDataRefresh = true;
			this.QueueAutoRefresh();
		}

		public void AddItem(object item)
		{
			this._internalProvider.AddItem(item);
		}

		public void QueueAutoRefresh()
		{
			// There are three guards: deferral, a refresh already pending, and a missing execution
			// context. In the last case nothing is remembered, so a later call must queue again.
			if (this.DeferAutoRefresh)
				return;

			if (this._autoRefreshQueued)
				return;

			if (this.ExecutionContext != null)
			{
				this._autoRefreshQueued = true;
				this.ExecutionContext.EnqueueAction(this.DoRefreshInternal);
			}
		}

		internal void DoRefreshInternal()
		{

			// If deferral was switched on after queuing, the pending refresh is dropped. It is
			// queued again when deferral is turned off.
			if (this.DeferAutoRefresh)
			{
				this._autoRefreshQueued = false;
				return;
			}

			// A direct FlushAutoRefresh with nothing queued does nothing. The flag is cleared
			// before refreshing so that notifications raised during the refresh can queue a new
			// one.
			if (this._autoRefreshQueued == false)
				return;

			this._autoRefreshQueued = false;

			this.RefreshInternal();
		}

		internal void RefreshInternal()
		{
			this.RefreshInternalOverride();
		}

		protected virtual void RefreshInternalOverride()
		{
			if (this._targetDataSource == null)
				return;



			if (this._requiresDataRefresh == false)
				return;


			// An empty local target whose active provider is an AggregatedDataProvider is told to
			// clear its items before the flush below.
			if (this._targetDataSource.ActualCount == 0 && this._targetDataSource is LocalDataSource)
			{
				LocalDataSource localDS = (LocalDataSource)this._targetDataSource;
				if (localDS.ActualDataProvider is AggregatedDataProvider)
				{
					((AggregatedDataProvider)localDS.ActualDataProvider).NotifyClearItems();
				}
			}

			// Asks the target to run any refresh it has pending before its rows are read below.
			this._targetDataSource.FlushAutoRefresh();




			// For a virtual target, the requested window is reset to start at row 0 and span one
			// page. A page is 50 rows by default, or the ActualPageSize of a VirtualDataSource;
			// for example, a page size of 100 gives indexes 0 to 100. OnTargetRangeActualized
			// later moves this window forward.
			if (this._targetDataSource.IsVirtual)
			{
				int pageSize = 50;
				if (this._targetDataSource is VirtualDataSource)
				{
					pageSize = ((VirtualDataSource)this._targetDataSource).ActualPageSize;
				}

				this._targetDataSource.FirstVisibleIndexRequested = 0;
				this._targetDataSource.LastVisibleIndexRequested = pageSize;
			}

			// Assigned through the property, so the new array also reaches the inner provider and
			// raises PropertyChanged.
			var arr = this.FlattenData(this._targetDataSource);
			this.ItemsSource = arr;


		}

		/// <summary>
		/// Runs a pending refresh now, on the calling thread. It does nothing if none is queued or
		/// deferral is on.
		/// </summary>
		public void FlushAutoRefresh()
		{
			this.DoRefreshInternal();
		}

		/// <summary>
		/// Ignores the queue and deferral, unlike FlushAutoRefresh, but still does nothing when
		/// there is no target or the data is not marked stale.
		/// </summary>
		public void Refresh()
		{
			this.RefreshInternal();
		}

		public object GetItemAtIndex(int index)
		{
			return this._internalProvider.GetItemAtIndex(index);
		}

		public object GetItemValue(object item, string valueName)
		{
			return this._internalProvider.GetItemValue(item, valueName);
		}

		public int IndexOfItem(object item)
		{
			return this._internalProvider.IndexOfItem(item);
		}

		public int IndexOfKey(object[] key)
		{
			return this._internalProvider.IndexOfKey(key);
		}

		public void RemoveItem(object item)
		{
			this._internalProvider.RemoveItem(item);
		}

		public  DataSourceSchemaPropertyType ResolveSchemaPropertyType(string propertyPath)
		{
			return this._internalProvider.ResolveSchemaPropertyType(propertyPath);
		}

		public void SetItemValue(object item, string valueName, object value)
		{
			this._internalProvider.SetItemValue(item, valueName, value);
		}


		/// <summary>
		/// Notifications about the flat list are passed to the target, not to the inner provider.
		/// With no target they are dropped.
		/// </summary>
		public void NotifyClearItems()
		{
			if (this.TargetDataSource != null)
			{
				this.TargetDataSource.NotifyClearItems();
			}
		}

		public void NotifyInsertItem(int index, object newItem)
		{
			if (this.TargetDataSource != null)
			{
				this.TargetDataSource.NotifyInsertItem(index, newItem);
			}
		}

		public void NotifyRemoveItem(int index, object oldItem)
		{
			if (this.TargetDataSource != null)
			{
				this.TargetDataSource.NotifyRemoveItem(index, oldItem);
			}
		}

		public void NotifySetItem(int index, object oldItem, object newItem)
		{
			if (this.TargetDataSource != null)
			{
				this.TargetDataSource.NotifySetItem(index, oldItem, newItem);
			}
		}





		#region Flatten Methods


		private int GroupMaxDepth(IDataSource ds)
		{
			return ds.GroupDescriptions.All.Count;
		}



		#region FlattenData

		private object[] FlattenData(IDataSource ds)
		{
			return this.RawFlatten(ds);
		}



		#endregion //FlattenData
		#region FlattenRange

		/// <summary>
		/// Copies the target's current rows into the existing array in place, ignoring the given
		/// range, then tells the inner provider its items were cleared. Rows beyond the array's
		/// length are not copied.
		/// </summary>
		private void FlattenRange(int startIndex, int endIndex)
		{

			IDataSource targetDS = this._targetDataSource;



			if (this._flattenedArray != null)
			{
				for (int i = 0; i < targetDS.ActualCount && i < this._flattenedArray.Length; i++)
				{
					var rowType = targetDS.GetRowType(i);
					var item = targetDS.GetItemAtIndex(i);

					this._flattenedArray[i] = item;
				}
			}

			this._internalProvider.NotifyClearItems();
		}
		#endregion //FlattenRange



		#region RawFlatten

		/// <summary>
		/// Copies rows 0 to ActualCount-1 in order, whatever GetRowType reports for them. A source
		/// with no rows gives an empty array, never null.
		/// </summary>
		private object[] RawFlatten(IDataSource ds)
		{
			List<object> output = new List<object>();

			for (int i = 0; i < ds.ActualCount; i++)
			{
				var rowType = ds.GetRowType(i);
				var item = ds.GetItemAtIndex(i);

				output.Add(item);
			}

			// Kept so FlattenRange can update this same array in place.
			this._flattenedArray = output.ToArray();
			return this._flattenedArray;
		}
		#endregion //Raw

		#endregion //Flatten Methods




		/// <summary>
		/// Called by the notifier wrapper for each change in the target. The index and items are
		/// not used, because the whole list is rebuilt on the next refresh.
		/// </summary>
		internal void OnTargetNotifyClearItems()
		{
			this._requiresDataRefresh = true;
			this.QueueAutoRefresh();
		}

		internal void OnTargetNotifyInsertItem(int index, object newItem)
		{
			this._requiresDataRefresh = true;
			this.QueueAutoRefresh();
		}

		internal void OnTargetNotifyRemoveItem(int index, object oldItem)
		{
			this._requiresDataRefresh = true;
			this.QueueAutoRefresh();
		}

		internal void OnTargetNotifySetItem(int index, object oldItem, object newItem)
		{
			this._requiresDataRefresh = true;
			this.QueueAutoRefresh();
		}

		/// <summary>
		/// After the loaded rows are copied, the requested window moves forward by its own width
		/// while it ends short of the row count. For example, first 0, last 50 and count 200 give a
		/// delta of 50, so the window becomes 50 to 100, then 100 to 150, then 150 to 200. At 200
		/// it stops moving.
		/// </summary>
		internal void OnTargetRangeActualized(int startIndex, int endIndex)
		{
			this.FlattenRange(startIndex, endIndex);

			if (this._targetDataSource.LastVisibleIndexRequested < this._targetDataSource.ActualCount)
			{
				int delta = this._targetDataSource.LastVisibleIndexRequested - this._targetDataSource.FirstVisibleIndexRequested;
				this._targetDataSource.LastVisibleIndexRequested += delta;
				this._targetDataSource.FirstVisibleIndexRequested += delta;
			}
		}
	}
}

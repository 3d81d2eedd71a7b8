/*
 * Serves rows from a local data provider and, when needed, arranges them in memory. Setting
 * DataProvider, ItemsSource or the external local data source updates ActualDataProvider, which
 * gets the items source and supplies the schema and count. When filters, summaries or pinned rows
 * are present, or the provider cannot do the requested grouping or sorting itself,
 * RefreshInternalOverride builds a RearrangedListView over the provider. Index, key and value
 * lookups then go through that view, whose positions include special rows. Without it they go to
 * the provider. Pinned keys are kept across view rebuilds, and committed transactions are written
 * back into the provider.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Infragistics.Win.DataVisualization.DataSource;
using Infragistics.Win.DataVisualization.DataSource.Transactions;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.DataSource.Implementation
{
	internal class LocalDataSource : BaseDataSource
	{
		/// <summary>
		/// Wraps this internal instance in the public LocalDataSource type that callers see.
		/// </summary>
		internal override Infragistics.Controls.DataSource.BaseDataSource CreateExternalObject()
		{
			return new Infragistics.Controls.DataSource.LocalDataSource(this);
		}

		#region Properties

		#region Protected

		/// <summary>
		/// The `as` cast gives null when there is no provider or it lacks the base interface;
		/// GetItemFromKey, IndexOfKey and IsCRUDSupported treat that null as "no keyed provider".
		/// </summary>
		[DontObfuscate]
		protected override IDataSourceDataProvider ActualBaseDataProvider
		{
			get
			{
				return this.ActualDataProvider as IDataSourceDataProvider;
			}
		}

		#endregion Protected

		#region Public

        #region DataProvider

        /// <summary>
        /// Provider set by the caller. A change is mirrored into ActualDataProvider by
        /// PropertyUpdatedOverride, so it replaces any provider resolved from the external local
        /// data source.
        /// </summary>
        private IDataSourceLocalDataProvider _dataProvider;
        internal const string DataProviderPropertyName = "DataProvider";
        /// <summary>
        /// Gets or sets the data provider from which the
        /// data source is obtained.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// The LocalDataSource is a general purpose data source that can be used with a custom <see cref="IDataSourceLocalDataProvider"/> implementation.
        /// </para>
        /// </remarks>
        /// <seealso cref="DataProviderPropertyName"/>
        /// <seealso cref="ActualDataProviderPropertyName"/>
        /// <seealso cref="ItemsSourcePropertyName"/>
        [JsonAPISuppressWidgetMember]
        public IDataSourceLocalDataProvider DataProvider
        {
            get
            {
                return this._dataProvider;
            }
            set
            {
                IDataSourceLocalDataProvider oldValue = this._dataProvider;
                this._dataProvider = value;

                // Reference comparison: assigning the same instance again raises no update and
                // causes no refresh.
                if (oldValue != this._dataProvider)
                {
                    OnPropertyUpdated(LocalDataSource.DataProviderPropertyName, oldValue, this._dataProvider);
                }
            }
        }

        #endregion // DataProvider

        #region ActualDataProvider

        /// <summary>
        /// Filled from DataProvider, from the external local data source, or lazily by the getter;
        /// stays null until one of them yields a provider.
        /// </summary>
        private IDataSourceLocalDataProvider _actualDataProvider = null;
        internal const string ActualDataProviderPropertyName = "ActualDataProvider";
        /// <summary>
        /// Gets the actual data provider that is being used to supply the data.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// The LocalDataSource is a general purpose data source that can be used with a custom <see cref="IDataSourceLocalDataProvider"/> implementation.
        /// </para>
        /// </remarks>
        /// <seealso cref="DataProviderPropertyName"/>
        /// <seealso cref="ActualDataProviderPropertyName"/>
        /// <seealso cref="ItemsSourcePropertyName"/>
        [JsonAPISuppressWidgetMember]
        public IDataSourceLocalDataProvider ActualDataProvider
        {
            get
            {
                // Lazy resolution: with no external local data source this stays null and is
                // retried on every read. A non-null result goes through the setter, which raises
                // the update that pushes ItemsSource into the new provider.
                if (this._actualDataProvider == null)
                {
                    this.ActualDataProvider = ResolveDataProvider();
                }

                return this._actualDataProvider;
            }
            internal set
            {
                IDataSourceLocalDataProvider oldValue = this._actualDataProvider;
                this._actualDataProvider = value;

                if (oldValue != this._actualDataProvider)
                {
                    OnPropertyUpdated(LocalDataSource.ActualDataProviderPropertyName, oldValue, this._actualDataProvider);
                }
            }
        }

        #endregion // ActualDataProvider

        #region ItemsSource

        /// <summary>
        /// Plain enumerable that is handed to the provider; it is read here only when pushing it to
        /// the provider, in CanInitialize and in Clone.
        /// </summary>
        private IEnumerable _itemsSource;
        internal const string ItemsSourcePropertyName = "ItemsSource";
        /// <summary>
        /// Gets or sets the enumerable items source.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// This property is a convenience property, used to set a simple enumerable as the data source - the data provider will be set 
        /// internally to an implementation that supports the required methods. This property can be used instead of setting the <see cref="DataProvider"></see>
        /// property to an external implementation.
        /// </para>
        /// </remarks>
        /// <seealso cref="DataProviderPropertyName"/>
        /// <seealso cref="ActualDataProviderPropertyName"/>
        /// <seealso cref="ItemsSourcePropertyName"/>
        [JAVASuppressWidgetMember]
        [TSSuppressWidgetMember]
        [TSWidgetMemberName("dataSource")]
        [JSClientName("dataSource")]
        [TSClientName("dataSource")]
        [JsonAPITreatAsRef]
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

                // Only a changed reference raises the update; PropertyUpdatedOverride then copies
                // the new source into the current provider.
                if (oldValue != this._itemsSource)
                {
                    OnPropertyUpdated(LocalDataSource.ItemsSourcePropertyName, oldValue, this._itemsSource);
                }
            }
        }

        #endregion // ItemsSource

        /// <summary>
        /// Besides the base conditions, initialization waits for a non-null ItemsSource, even if a
        /// DataProvider is already set.
        /// </summary>
        [DontObfuscate]
        protected override bool CanInitialize()
        {
            if (!base.CanInitialize())
                return false;

            return this.ItemsSource != null;
        }

		#endregion Public

		#endregion Properties

		#region ExternalLocalDataSource

		/// <summary>
		/// Object that can supply a provider through its own ResolveDataProvider.
		/// </summary>
		IExternalLocalDataSource _externalLocalDataSource = null;
		protected internal IExternalLocalDataSource ExternalLocalDataSource
		{
			get
			{
				return _externalLocalDataSource;
			}
			// Setting this re-resolves at once, so assigning null also sets ActualDataProvider to
			// null and raises its update if a provider was set before.
			set
			{
				// store reference to external object
				_externalLocalDataSource = value;

				// resolve data provider for this external object
				this.ActualDataProvider = this.ResolveDataProvider();
			}
		}

		/// <summary>
		/// Determines the <see cref="IDataSourceLocalDataProvider"/> that should be used by this data source.
		/// </summary>
		[DontObfuscate]
		protected IDataSourceLocalDataProvider ResolveDataProvider()
		{
			// With no external object there is nothing to resolve from, so the result is null.
			if (this.ExternalLocalDataSource == null)
				return null;

			return this.ExternalLocalDataSource.ResolveDataProvider();
		}

		#endregion // ExternalLocalDataSource

		#region View

		/// <summary>
		/// Non-null only while the last refresh needed local arrangement; every lookup checks it
		/// first, and its positions include headers, footers, summary rows and shifted rows.
		/// </summary>
		private RearrangedListView _view;
		/// <summary>
		/// Created once and reused, so a rebuilt view reports through the same notifier instance.
		/// </summary>
		private ISupportsDataChangeNotifications _viewUpdateNotifier;

		#endregion // View

		#region Constructor
		public LocalDataSource()
		{
			// Starts with transactions off; IsCRUDSupported checks only that the service exists,
			// not whether it is enabled.
			this.TransactionService.IsEnabled = false;
		}

		#endregion // Constructor

		#region Methods

		#region Overrides

		#region PropertyUpdatedOverride

		[DontObfuscate]
		protected override void PropertyUpdatedOverride(string propertyName, object oldValue, object newValue)
		{
			// The base class handles the change first; the switch below only adds provider wiring.
			base.PropertyUpdatedOverride(propertyName, oldValue, newValue);

			switch (propertyName)
			{
				// Copying into ActualDataProvider raises that property's update when the reference
				// changes, which leads into the case below.
				case LocalDataSource.DataProviderPropertyName:
                    {
                        this.ActualDataProvider = this.DataProvider;
                        break;
                    }
				case LocalDataSource.ActualDataProviderPropertyName:
				case LocalDataSource.ItemsSourcePropertyName:
                    {
						// The provider gets the current items source before its schema and count
						// are read, so both reflect that source; the count passes through
						// ResolveFullCount.
						if (this.ActualDataProvider != null)
						{
							this.ActualDataProvider.ItemsSource = this.ItemsSource;
							this.ActualSchema = this.ActualDataProvider.ActualSchema;
							this.ActualCount = this.ResolveFullCount(this.ActualDataProvider.ActualCount);
						}

						// Queued even without a provider, so the refresh can reset the count and
						// schema to empty.
						this.QueueAutoRefresh();
                        break;
                    }
			}
		}

		#endregion PropertyUpdatedOverride

		/// <summary>
		/// Index is in view coordinates when a view exists; there it may point to a special row
		/// rather than a provider item.
		/// </summary>
		public override object GetItemAtIndex(int index)
		{
			if (_view != null && _view.View != null)
				return _view.View[index];

			return ActualDataProvider.GetItemAtIndex(index);
		}

		/// <summary>
		/// Gets the item based on the specified key.
		/// </summary>
		/// <param name="key">The key of the item to retrieve.</param>
		public override object GetItemFromKey(object[] key)
		{
			// With no primary key, or no keyed provider, the key array is taken to hold the item
			// itself in key[0].
			string[] strPrimaryKey = this.ActualPrimaryKey;

            if (strPrimaryKey == null || strPrimaryKey.Length < 1 || this.ActualBaseDataProvider == null)
            {
                // The items most likely does not use keys, because there is no PropertyPath for PrimaryKey.
                return key[0];
            }

			DataSourcePropertiesComparer keyComparer = this.GetPrimaryKeyComparer();

			// Linear scan of the view. A section header matches only when section content is
			// hidden and headers are treated as normal rows. Other special rows never match, and a
			// miss returns null without trying the provider.
			if (_view != null)
			{
				int viewCount = _view.View.Count;
				object row;
				for (int i = 0; i < viewCount; i++)
				{
					row = _view.View[i];

					if (row is DataSourceSpecialRow)
					{
						if (((DataSourceSpecialRow)row).RowType == DataSourceRowType.SectionHeader && this.IsSectionContentVisible == false &&
							this.IsSectionHeaderNormalRow == true && keyComparer.CompareToKey(row, key) == 0)
						{
							return row;
						}
					}
					else if (keyComparer.CompareToKey(row, key) == 0)
					{
						return row;
					}
				}

				return null;
			}

			if (this.ActualDataProvider != null)
            {
				// The provider's own index lookup is used when it offers one, instead of the scan
				// below.
				if (this.ActualDataProvider.IsKeyIndexLookupSupported)
				{
					int index = this.ActualDataProvider.IndexOfKey(key);
					return this.ActualDataProvider.GetItemAtIndex(index);
				}

				// Fallback scan that compares every provider item against the key with the primary
				// key comparer.
				int count = this.ActualDataProvider.ActualCount;
				object temp;

				for (int i = 0; i < count; i++)
				{
					temp = this.ActualDataProvider.GetItemAtIndex(i);

					if (keyComparer.CompareToKey(temp, key) == 0)
						return temp;
				}
			}

			return null;
		}

		/// <summary>
		/// Gets the property value of an item.
		/// </summary>
		public override object GetItemPropertyAtIndex(int index, string valueName)
		{
			object item;
			// Same source choice as GetItemAtIndex: view position when arranged, provider position
			// otherwise.
			if (_view != null)
			{
				item = _view.View[index];
			}
			else
			{
				item = ActualDataProvider.GetItemAtIndex(index);
			}

			if (item == null)
				return null;

			// Headers, footers and summary rows carry their own values and are not asked of the
			// provider.
			if (item is DataSourceSpecialRow)
				return this.GetSpecialRowItemValue((DataSourceSpecialRow)item, valueName);

			// A pending transaction value for this property wins over the provider's stored value
			// while CRUD is available.
			if (this.IsCRUDSupported() == true && this.DoesItemPropertyHaveTransaction(item, valueName))
				return this.GetItemPropertyFromTransactions(item, valueName);

			return ActualDataProvider.GetItemValue(item, valueName);
		}

		#region GetItems

		/// <summary>
		/// Direct cast: a null provider gives null, which the refresh handles by using a count of
		/// 0.
		/// </summary>
		private IDataSourceSupportsIndexedAccess GetItems()
		{
			return (IDataSourceSupportsIndexedAccess)this.ActualDataProvider;
		}


		#endregion // GetItems

		#region HasPinnedRows
		/// <summary>
		/// Pinned rows alone are enough to force a view, even without filters, groups, sorts or
		/// summaries.
		/// </summary>
		private bool HasPinnedRows()
		{
			return _pinnedKeys != null && _pinnedKeys.Count > 0;
		}
		#endregion // HasPinnedRows

		#region RefreshInternalOverride
		/// <summary>
		/// Override of RefreshInternal which does not raise any of the events.
		/// </summary>
		[DontObfuscate]
		protected override void RefreshInternalOverride()
		{
			base.RefreshInternalOverride();

			if (this.ActualDataProvider != null)
			{
				// Filtering and summaries always need the view; grouping and sorting need it only
				// when the provider reports it cannot do them itself.
				if (this.NeedLocalFiltering() || this.NeedLocalGrouping() || this.NeedLocalSorting() || this.NeedLocalSummaries() || this.HasPinnedRows())
				{
					// The view is built once and then reconfigured on each refresh instead of
					// being recreated.
					if (_view == null)
					{
						if (_viewUpdateNotifier == null)
						{
							_viewUpdateNotifier = new LocalDataSourceViewUpdateNotifier(this);
						}

						_view = new RearrangedListView(this.ActualDataProvider);
						_view.UpdateNotifier = _viewUpdateNotifier;
						_view.ExpansionNotifier = new LocalDataSourceViewExpansionNotifier(this);
					}

					// Runs before the comparers are built, because they take the comparables (als)
					// that EnsureComparables fills in.
					this.EnsureComparables(this.ActualDataProvider.ActualSchema);

					// Section headers and footers are emitted only when groups exist, even if the
					// flags are set.
					_view.ShouldEmitSectionHeaders = this.ShouldEmitSectionHeaders && this.HasGroups;
					_view.ShouldEmitSectionFooters = this.ShouldEmitSectionFooters && this.HasGroups;
					_view.ShouldEmitShiftedRows = this.ShouldEmitShiftedRows;
					_view.ShouldEmitSummaryRows = this.ShouldEmitSummaryRows;

					// The view receives the full pinned key list on every refresh, so pins made
					// before the view existed take effect now.
					_view.SetPinnedKeys(_pinnedKeys);

					// create comparer for sorting
					_view.SortComparer = this.ResolveSortComparer();

					// create comparer for grouping
					_view.GroupComparer = this.ResolveGroupComparer();

					// primary key comparer
					_view.PrimaryKeyComparer = this.GetPrimaryKeyComparer();

					// sort and group descriptions
					_view.GroupDescriptions = this.GroupDescriptions;
					_view.SortDescriptions = this.SortDescriptions;

					// summaries
					_view.SummaryDescriptions = this.SummaryDescriptions;
					_view.SummaryScope = this.SummaryScope;
					_view.IncludeSummaryRowsInSection = this.IncludeSummaryRowsInSection;
					_view.IsSectionSummaryRowsAtBottom = this.IsSectionSummaryRowsAtBottom;

					_view.SectionHeaderDisplayMode = this.SectionHeaderDisplayMode;

					// data source
					_view.DataSource = this;

					// Set from the group descriptions themselves, independent of whether the
					// provider supports grouping.
					_view.IsGrouping = this.GroupDescriptions != null && this.GroupDescriptions.All.Count > 0;

					// filter
					_view.Filter = this.ResolveFilter();

					// refresh
					_view.Refresh();

					this.ActualSchema = this.ActualDataProvider.ActualSchema;
					// The count becomes the arranged view's length, including special rows, not
					// the provider's item count.
					this.ActualCount = _view.View.Count;
				}
				else
				{
					// apply external provider schema:
					IDataSourceSupportsIndexedAccess items = this.GetItems();

					this.ActualSchema = this.ActualDataProvider.ActualSchema;
					if (items != null)
					{
						this.ActualCount = items.ActualCount;
					}
					else
					{
						this.ActualCount = 0;
					}

					// Dropping the view changes every index, so listeners are told to clear. The
					// notifier is detached first so the discarded view raises nothing afterwards.
					if (_view != null)
					{
						// shut off view notifications so the shutting down view
						// does not trigger events:
                        _view.UpdateNotifier = null;
						_view = null;
						OnBroadcastClearItems();
					}
				}
			}
			else
			{
				// Without a provider the source reports no rows and no schema.
				this.ActualCount = 0;
				this.ActualSchema = null;
			}
		}
		#endregion // RefreshInternalOverride

		#region IsItemIndexLookupSupported
		/// <summary>
		/// Always true, because IndexOfItem falls back to a linear scan when no faster lookup
		/// exists.
		/// </summary>
		public override bool IsItemIndexLookupSupported
		{
			get { return true; }
		}
		#endregion // IsItemIndexLookupSupported

		#region IsKeyIndexLookupSupported
		public override bool IsKeyIndexLookupSupported
		{
			get { return true; }
		}
		#endregion // IsKeyIndexLookupSupported

		#region IndexOfItem
		public override int IndexOfItem(object item)
		{
			// In the arranged case, positions come from the view, so special rows shift the
			// result.
			if (_view != null)
				return _view.View.IndexOf(item);

			if (this.ActualDataProvider != null)
			{
				if (this.ActualDataProvider.IsItemIndexLookupSupported)
				{
					return this.ActualDataProvider.IndexOfItem(item);
				}
				else
				{
					// Fallback when the provider has no index lookup: a linear scan using
					// AreEqual, which costs one GetItemAtIndex per row.
					int count = this.ActualDataProvider.ActualCount;
					object currItem;
					for (int i = 0; i < count; i++)
					{
						currItem = this.ActualDataProvider.GetItemAtIndex(i);

						if (this.AreEqual(currItem, item))
							return i;
					}
				}
			}

			return -1;
		}

		/// <summary>
		/// Null-safe equality: two nulls are equal, one null never matches, otherwise the item's
		/// own Equals decides.
		/// </summary>
		private bool AreEqual(object currItem, object item)
		{
			if (currItem == null && item == null)
				return true;

			if (currItem == null || item == null)
				return false;

			return currItem.Equals(item);
		}

		#endregion // IndexOfItem

		#region IndexOfKey
		/// <summary>
		/// Mirrors GetItemFromKey but returns positions. Without a primary key it treats key[0] as
		/// the item and defers to IndexOfItem.
		/// </summary>
		public override int IndexOfKey(object[] key)
		{
			string[] strPrimaryKey = this.ActualPrimaryKey;

			if (strPrimaryKey == null || strPrimaryKey.Length < 1 || this.ActualBaseDataProvider == null)
			{
				// The items most likely does not use keys, because there is no PropertyPath for PrimaryKey.
				return this.IndexOfItem(key[0]);
			}

			DataSourcePropertiesComparer keyComparer = this.GetPrimaryKeyComparer();

			// Same matching rules as GetItemFromKey's view scan, including the
			// collapsed-section-header case; a miss returns -1.
			if (_view != null)
			{
				int viewCount = _view.View.Count;
				object row;
				for (int i = 0; i < viewCount; i++)
				{
					row = _view.View[i];

					if (row is DataSourceSpecialRow)
					{
						if (((DataSourceSpecialRow)row).RowType == DataSourceRowType.SectionHeader && this.IsSectionContentVisible == false &&
							this.IsSectionHeaderNormalRow == true && keyComparer.CompareToKey(row, key) == 0)
						{
							return i;
						}
					}
					else if (keyComparer.CompareToKey(row, key) == 0)
					{
						return i;
					}
				}

				return -1;
			}

			// The provider's key lookup is preferred over the linear scan below.
			if (this.ActualDataProvider != null && this.ActualDataProvider.IsKeyIndexLookupSupported)
			{
				return this.ActualDataProvider.IndexOfKey(key);
			}

			if (this.ActualDataProvider != null)
            {
				int count = this.ActualDataProvider.ActualCount;
				object temp;

				for (int i = 0; i < count; i++)
				{
					temp = this.ActualDataProvider.GetItemAtIndex(i);

					if (keyComparer.CompareToKey(temp, key) == 0)
						return i;
				}
			}

			return -1;
		}
		#endregion // IndexOfKey

		#region OnActualPrimaryKeyChangedOverrride

		[DontObfuscate]
		protected override void OnActualPrimaryKeyChangedOverrride(string[] oldValue, string[] newValue)
		{
			base.OnActualPrimaryKeyChangedOverrride(oldValue, newValue);
			// The cached comparer depends on the primary key, so it is rebuilt, and the view gets
			// the new one too.
			this._primaryKeyComparer = null;
			if (_view != null)
				_view.PrimaryKeyComparer = this.GetPrimaryKeyComparer();
		}
		#endregion // OnActualPrimaryKeyChangedOverrride

		#endregion Overrides

		#region Comparers

		/// <summary>
		/// Cached comparer, reset when the primary key changes. A null primary key still yields a
		/// comparer, built with null properties.
		/// </summary>
		DataSourcePropertiesComparer _primaryKeyComparer;
		DataSourcePropertiesComparer GetPrimaryKeyComparer()
		{
			if (_primaryKeyComparer != null)
				return _primaryKeyComparer;

			if (this.ActualPrimaryKey == null)
			{
				_primaryKeyComparer = new DataSourcePropertiesComparer(null, null, null, this);
				return _primaryKeyComparer;
			}

			// Every key part is compared ascending, since only equality matters here; for example
			// a key of {"Id","Name"} gets {Ascending, Ascending}.
			ListSortDirection[] ascDirections = new ListSortDirection[this.ActualPrimaryKey.Length];
			for (int i = 0; i < ascDirections.Length; i++)
				ascDirections[i] = ListSortDirection.Ascending;

			_primaryKeyComparer = new DataSourcePropertiesComparer(this.ActualPrimaryKey, ascDirections, this.als, this);

			return _primaryKeyComparer;
		}
		#endregion // Comparers

		#region Filtering
		/// <summary>
		/// Returns null when there are no filter expressions, so the view applies no filter.
		/// </summary>
		private RearrangedListViewFilter ResolveFilter()
		{
			if (this.FilterExpressions.All.Count == 0)
				return null;

			var provider = this.ActualDataProvider;
			var schema = this.ActualDataProvider.ActualSchema;
			var filters = this.FilterExpressions.All;
			// The provider, schema and filter list are captured when this runs; an item passes
			// only if every expression matches, and the first failure stops the loop.
			return (item) =>
			{
				for (int systemFilterCounter = 0; systemFilterCounter < filters.Count; systemFilterCounter++)
				{
					if (filters[systemFilterCounter].Match(item, provider, schema) == false)
						return false;
				}

				return true;
			};
		}
		#endregion // Filtering

		#region Sorting
		/// <summary>
		/// Returns null only when there are neither sorts nor groups. Groups alone still produce a
		/// comparer, so rows are ordered by group values.
		/// </summary>
		private IComparer<object> ResolveSortComparer()
		{
			int totalCount = 0;

			if (this.SortDescriptions.All.Count == 0)
			{
				if (this.GroupDescriptions == null || this.GroupDescriptions.All.Count == 0)
					return null;
			}

			totalCount = this.SortDescriptions.All.Count;

			if (this.GroupDescriptions != null)
				totalCount += this.GroupDescriptions.All.Count;


			// Group properties come first, then sort properties. For example, groups [Region desc]
			// with sorts [Name asc] give [Region, Name] with [Descending, Ascending], which keeps
			// each group's rows together.
			string[] strProps = new string[totalCount];
			ListSortDirection[] directions = new ListSortDirection[totalCount];

			int groupCount = 0;

			if (this.GroupDescriptions != null)
			{
				for (int i = 0; i < this.GroupDescriptions.All.Count; i++)
				{
					strProps[i] = this.GroupDescriptions.All[i].PropertyName;
					directions[i] = this.GroupDescriptions.All[i].Direction;
					groupCount++;
				}
			}
			for (int i = 0; i < this.SortDescriptions.All.Count; i++)
			{
				strProps[i + groupCount] = this.SortDescriptions.All[i].PropertyName;
				directions[i + groupCount] = this.SortDescriptions.All[i].Direction;
			}

			return new DataSourcePropertiesComparer(strProps, directions, this.als, this);
		}
		#endregion // Sorting

		#region Grouping
		/// <summary>
		/// Uses only the group properties and their directions, with none of the sort descriptions.
		/// </summary>
		private IComparer<object> ResolveGroupComparer()
		{
			if (this.GroupDescriptions == null || this.GroupDescriptions.All.Count < 1)
				return null;

			int totalCount = this.GroupDescriptions.All.Count;

			string[] strProps = new string[totalCount];
			ListSortDirection[] directions = new ListSortDirection[totalCount];

			if (this.GroupDescriptions != null)
			{
				for (int i = 0; i < this.GroupDescriptions.All.Count; i++)
				{
					strProps[i] = this.GroupDescriptions.All[i].PropertyName;
					directions[i] = this.GroupDescriptions.All[i].Direction;
				}
			}

			return new DataSourcePropertiesComparer(strProps, directions, this.als, this);
		}

		#endregion // Grouping

		#region LocalConditions

		/// <summary>
		/// Local grouping is needed only when there are groups, a provider exists and the provider
		/// cannot group.
		/// </summary>
		private bool NeedLocalGrouping()
		{
			if (this.GroupDescriptions == null || this.GroupDescriptions.All.Count < 1)
				return false;

			if (this.ActualDataProvider == null)
				return false;

			if (this.ActualDataProvider.IsGroupingSupported == true)
				return false;

			return true;
		}

		/// <summary>
		/// Same rule for sorting: there are sorts, a provider exists and it cannot sort itself.
		/// </summary>
		private bool NeedLocalSorting()
		{
			if (this.SortDescriptions == null || this.SortDescriptions.All.Count < 1)
			{
				return false;
			}

			if (this.ActualDataProvider == null)
			{
				return false;
			}
			else if (this.ActualDataProvider.IsSortingSupported == true)
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Filtering is always done locally whenever any expression exists.
		/// </summary>
		private bool NeedLocalFiltering()
		{
			return this.FilterExpressions != null && this.FilterExpressions.All.Count > 0;
		}

		/// <summary>
		/// Summaries are always computed locally whenever any description exists.
		/// </summary>
		private bool NeedLocalSummaries()
		{
			if ((this.SummaryDescriptions == null || this.SummaryDescriptions.All.Count < 1))
				return false;

			return true;
		}

		#endregion // LocalConditions

		#region NotifyXXXX

		[DontObfuscate]
		protected internal override void OnClearItemsOverride()
		{
			// With a view, the clear is passed to it and a refresh is queued to rebuild the
			// arrangement; the base broadcast is skipped.
			if (_view != null)
            {
				_view.NotifyClearItems();

				this.QueueAutoRefresh();
			}
			else
			{
				base.OnClearItemsOverride();
			}
		}

        [DontObfuscate]
        protected internal override void OnSetItemOverride(int index, object oldItem, object newItem)
        {
            // With a view, the view is told of the change instead of the base broadcast, since
            // view positions differ from provider positions.
            if (_view != null)
            {
                _view.NotifySetItem(index, oldItem, newItem);
            }
            else
            {
                base.OnSetItemOverride(index, oldItem, newItem);
            }
        }

        [DontObfuscate]
        protected internal override void OnInsertItemOverride(int index, object newItem)
        {
            if (_view != null)
            {
                _view.NotifyInsertItem(index, newItem);
            }
            else
            {
                base.OnInsertItemOverride(index, newItem);
            }
        }

        [DontObfuscate]
        protected internal override void OnRemoveItemOverride(int index, object oldItem)
        {
            if (_view != null)
            {
                _view.NotifyRemoveItem(index, oldItem);
            }
            else
            {
                base.OnRemoveItemOverride(index, oldItem);
            }
        }

		#endregion // NotifyXXXX

		#region OnViewNotificationRecieved

		/// <summary>
		/// ActualCount is updated from the view before broadcasting, so listeners that read the
		/// count see the value after the change.
		/// </summary>
		internal void OnViewClearItems()
		{
			this.ActualCount = _view.View.Count;

			OnBroadcastClearItems();
		}

		internal void OnViewSetItem(int index, object oldItem, object newItem)
		{
			this.ActualCount = _view.View.Count;

			OnBroadcastSetItem(index, oldItem, newItem);
		}

		internal void OnViewInsertItem(int index, object newItem)
		{
			this.ActualCount = _view.View.Count;

			OnBroadcastInsertItem(index, newItem);
		}

		internal void OnViewRemoveItem(int index, object oldItem)
		{
			this.ActualCount = _view.View.Count;

			OnBroadcastRemoveItem(index, oldItem);
		}

		#endregion // OnViewNotificationRecieved

		#region Pinning
		/// <summary>
		/// Pinned keys outlive view rebuilds and are handed to every new view. PinRow does not
		/// check for duplicates, so the same key can be stored twice; UnpinRow removes every match.
		/// </summary>
		List<object[]> _pinnedKeys = new List<object[]>();

		public override void PinRow(object[] key)
		{
			base.PinRow(key);

			// clear sticky cache
			_lastStartSection = -1;
			_lastEndSection = -1;

			if (_view != null)
			{
				_pinnedKeys.Add(key);
				_view.PinRow(key);
			}
			else
			{
				_pinnedKeys.Add(key);
				// Without a view, the refresh creates one because HasPinnedRows is now true.
				this.QueueAutoRefresh();
			}
		}

		public override void UnpinRow(object[] key)
		{
			base.UnpinRow(key);

			DataSourcePropertiesComparer keyComparer = GetPrimaryKeyComparer();

			if (_view != null)
			{
				// Walks backwards so RemoveAt does not skip entries; a match needs equal length
				// and zero from the key comparer.
				for (int i = _pinnedKeys.Count - 1; i >= 0; i--)
				{
					var pinnedKey = _pinnedKeys[i];

					// compare keys
					if (pinnedKey.Length == key.Length && keyComparer.CompareKeys(pinnedKey, key) == 0)
					{
						_pinnedKeys.RemoveAt(i);
						_view.UnpinRow(pinnedKey);
					}
				}
			}
			else
			{
				for (int i = _pinnedKeys.Count - 1; i >= 0; i--)
				{
					var pinnedKey = _pinnedKeys[i];

					// compare keys
					if (pinnedKey.Length == key.Length && keyComparer.CompareKeys(pinnedKey, key) == 0)
					{
						_pinnedKeys.RemoveAt(i);
					}
				}

				this.QueueAutoRefresh();
			}

			// clear sticky cache
			_lastStartSection = -1;
			_lastEndSection = -1;
		}

		public override void ClearPinnedRows()
		{
			// Each call to UnpinRow removes entries from _pinnedKeys, so the index is kept within
			// the current count after every call.
			for (int i = _pinnedKeys.Count - 1; i >= 0; i = Math.Min(i - 1, _pinnedKeys.Count - 1))
			{
				UnpinRow(_pinnedKeys[i]);
			}
		}

		public override bool IsRowPinned(int row)
		{
			// Without a view no pins are in effect, so nothing reports as pinned.
			if (_view == null)
				return false;

			object item = GetItemAtIndex(row);

			if (item == null)
				return false;

			// exception: if the row is a "Shifted Row" it counts as pinned also
			var specialRow = item as DataSourceSpecialRow;
			// A shifted row is the pinned copy shown at the top of its section, so it reports as
			// pinned.
			if (specialRow != null && specialRow.RowType == DataSourceRowType.ShiftedRow)
				return true;

			// build pin key from current row:
			DataSourcePropertiesComparer keyComparer = GetPrimaryKeyComparer();
			object[] rowPinKey;
			// The row's key is built the same way the caller keys rows: the item itself when there
			// is no primary key, otherwise its primary key property values in order.
			if (this.ActualPrimaryKey == null)
			{
				rowPinKey = new object[] { item };
			}
			else
			{
				var primaryKey = this.ActualPrimaryKey;
				var primaryKeyLength = primaryKey.Length;
				rowPinKey = new object[primaryKeyLength];
				for (int i = 0; i < primaryKeyLength; i++)
				{
					rowPinKey[i] = GetItemProperty(item, primaryKey[i]);
				}
			}

			// go through pinned keys:
			for (int i = 0; i < _pinnedKeys.Count; i++)
			{
				// compare keys
				if (keyComparer.CompareKeys(_pinnedKeys[i], rowPinKey) == 0)
					return true;
			}

			return false;
		}
		#endregion // Pinning

		#region LocalViewSupportPropertiesOverrides
		/// <summary>
		/// Override of sorting support from data source.
		/// </summary>
		public override bool IsSortingSupported
		{
			get
			{
				// _checkingExternal stops reentry: if the external object's override reads this
				// property again, the inner read returns true instead of recursing.
				if (this.ExternalDataSource != null && _checkingExternal == false)
				{
					_checkingExternal = true;
					var result = this.ExternalDataSource.IsSortingSupportedOverride;
					_checkingExternal = false;
					return result;
				}

				return true;
			}
		}

		/// <summary>
		/// Override of filtering support from data source.
		/// </summary>
		public override bool IsFilteringSupported
		{
			get
			{
				if (this.ExternalDataSource != null && _checkingExternal == false)
				{
					_checkingExternal = true;
					var result = this.ExternalDataSource.IsFilteringSupportedOverride;
					_checkingExternal = false;
					return result;
				}

				return true;
			}
		}

		/// <summary>
		/// Override of grouping support from data source.
		/// </summary>
		public override bool IsGroupingSupported
		{
			get
			{
				if (this.ExternalDataSource != null && _checkingExternal == false)
				{
					_checkingExternal = true;
					var result = this.ExternalDataSource.IsGroupingSupportedOverride;
					_checkingExternal = false;
					return result;
				}

				return true;
			}
		}
		#endregion // LocalViewSupportPropertiesOverrides

		#region Sticky Rows

		private bool _checkingExternal;

		// caches
		private int _lastStartSection = -1;
		private int _lastEndSection = -1;
		/// <summary>
		/// These values cache the start and end sections last used by GetStickyRowsInRange; when
		/// they match the current sections, the previous array is returned.
		/// </summary>
		private int _lastStartSectionPinCount = -1;
		private int _lastEndSectionPinCount = -1;
		private int _lastStartSectionStartIndex = -1;
		private int _lastEndSectionStartIndex = -1;
		private int _lastStartSectionEndIndex = -1;
		private int _lastEndSectionEndIndex = -1;
		private int _lastStartSummaryTopCount = -1;
		private int _lastStartSummaryBottomCount = -1;
		private int _lastEndSummaryTopCount = -1;
		private int _lastEndSummaryBottomCount = -1;
		private int _lastRootSummaryCount = -1;
		private int[] _pinnedRowsInOrder = null;

		/// <summary>
		/// Headers outrank footers, and deeper levels rank lower. For example, a level 1 header
		/// gets 99, a level 2 header 98, and a level 1 footer 98. Root summaries get 3, shifted and
		/// section summary rows 2, and everything else 1.
		/// </summary>
		public override int GetStickyRowPriority(int row)
		{
			DataSourceRowType type = this.GetRowType(row);

			switch (type)
			{
				case DataSourceRowType.SectionHeader:
					return 100 - this.GetRowLevel(row);

				case DataSourceRowType.SectionFooter:
					return 99 - this.GetRowLevel(row);

				case DataSourceRowType.ShiftedRow:
				case DataSourceRowType.SummaryRowSection:
					return 2;

				case DataSourceRowType.SummaryRowRoot:
					return 3;

				default:
					return 1;
			}
		}

		public override int[] GetStickyRowsInRange(int firstVisibleIndex, int lastVisibleIndex)
		{
			// Without a view, groups, summaries or pins, no rows can be sticky.
			if (_view == null || ((this.GroupDescriptions == null || this.GroupDescriptions.All.Count == 0) &&
								(this.SummaryDescriptions == null || this.SummaryDescriptions.All.Count == 0) &&
								!this.HasPinnedRows()))
			{
				// we have no rows to be sticky if there are no arrangements in memory
				return null;
			}

			SectionData start = null;
			SectionData end = null;

			if (_view.Sections.Count == 1)
			{
				// special case, use if the view is basically flat
				start = _view.Sections[0];
				end = _view.Sections[0];
			}
			else
			{
				// determine sections for first and last visible index
				start = _view.GetSection(firstVisibleIndex);
				if (start != null)
				{
					// if we are within a deep group, move the section up to the top-most
					while (start.ParentSection != -1)
					{
						start = _view.Sections[start.ParentSection];
					}
				}

				end = _view.GetSection(lastVisibleIndex);
				// Example: with 50 rows and 2 root summary rows, a last visible index of 48 or 49
				// binds to the last section.
				if (lastVisibleIndex >= (_view.View.Count - _view.RootSummaryRowCount))
				{
					// Special case, the last section encompasses the summaries, so
					// anything in the summary region should be bound to the last section.
					end = _view.GetLastSection();
				}
			}

			if (start == null || end == null)
				return null;

			// check sticky cache
			if (
				start.SectionIndex == _lastStartSection && start.PinnedCount == _lastStartSectionPinCount &&
				start.SectionStartIndex == _lastStartSectionStartIndex && start.SectionEndIndex == _lastStartSectionEndIndex &&
				start.SummaryTopCount == _lastStartSummaryTopCount && start.SummaryBottomCount == _lastStartSummaryBottomCount &&
				end.SectionIndex == _lastEndSection && end.PinnedCount == _lastEndSectionPinCount &&
				end.SectionStartIndex == _lastEndSectionStartIndex && end.SectionEndIndex == _lastEndSectionEndIndex &&
				end.SummaryTopCount == _lastEndSummaryTopCount && end.SummaryBottomCount == _lastEndSummaryBottomCount &&
				_view.RootSummaryRowCount == _lastRootSummaryCount)
			{
				return _pinnedRowsInOrder;
			}

			// update cache
			_lastStartSection = start.SectionIndex;
			_lastEndSection = end.SectionIndex;
			_lastStartSectionPinCount = start.PinnedCount;
			_lastEndSectionPinCount = end.PinnedCount;
			_lastStartSectionStartIndex = start.SectionStartIndex;
			_lastEndSectionStartIndex = end.SectionStartIndex;
			_lastStartSectionEndIndex = start.SectionEndIndex;
			_lastEndSectionEndIndex = end.SectionEndIndex;
			_lastStartSummaryTopCount = start.SummaryTopCount;
			_lastStartSummaryBottomCount = start.SummaryBottomCount;
			_lastEndSummaryTopCount = end.SummaryTopCount;
			_lastEndSummaryBottomCount = end.SummaryBottomCount;
			_lastRootSummaryCount = _view.RootSummaryRowCount;

			if (_view.Sections.Count == 1)
			{
				_lastEndSection = end.SectionEndIndex;
			}

			bool includeHeaders = this.ShouldEmitSectionHeaders;
			bool includeFooters = this.ShouldEmitSectionFooters;
			bool hasGroups = this.HasGroups;

			// Per-header summary row count, added below each expanded header when summaries sit at
			// the top of sections.
			int rootLevelCount = _view.GetSummaryRowCount();

			var list = new List<int>();
			for (int i = start.SectionIndex; i <= end.SectionIndex; i++)
			{
				var section = _view.Sections[i];
				int pinCount = _view.Sections[i].HeaderStates.Length;

				int headerCount = _view.Sections[i].GetHeaderCount();


				// Header rows are added level by level. The loop stops after the first collapsed
				// level, so headers nested inside a collapsed group are skipped. For example,
				// start 10 with offsets {0, 1} adds 10 and 11.
				if (includeHeaders && hasGroups)
				{
					for (int j = 0; j < pinCount; j++)
					{
						if (_view.Sections[i].HeaderExpansionKeys[j] != null)
						{
							int sectionIndex = section.SectionStartIndex + section.HeaderOffsets[j];

							list.Add(sectionIndex);

							if (this.SummaryScope == DataSourceSummaryScope.Both || this.SummaryScope == DataSourceSummaryScope.Groups)
							{
								if (section.HeaderStates[j] && this.IncludeSummaryRowsInSection && !IsSectionSummaryRowsAtBottom)
								{
									for (int k = 0; k < rootLevelCount; k++)
									{
										list.Add(sectionIndex + 1 + k);
									}
								}
							}
						}

						if (!_view.Sections[i].HeaderStates[j])
							break;
					}
				}

				// Pinned rows sit after the headers and the top summaries. For example, start 10,
				// 2 headers, 1 top summary and 2 pins give 13 and 14.
				if (_view.Sections[i].IsSectionContentVisible && this.ShouldEmitShiftedRows)
				{
					// add the pinned rows:
					for (int j = 0; j < _view.Sections[i].PinnedCount; j++)
					{
						list.Add(_view.Sections[i].SectionStartIndex + _view.Sections[i].SummaryTopCount + j + headerCount);
					}
				}

				// Bottom section summaries are counted back from the section end, moved up by
				// headerCount when footers occupy the last rows. For example, end 30, 2 headers
				// and 2 summaries give 27 and 28.
				if (this.SummaryScope == DataSourceSummaryScope.Both || this.SummaryScope == DataSourceSummaryScope.Groups)
				{
					if (this.ShouldEmitSummaryRows && this.IncludeSummaryRowsInSection && this.IsSectionSummaryRowsAtBottom)
					{
						for (int j = _view.Sections[i].SummaryBottomCount - 1; j >= 0; j--)
						{
							if (this.ShouldEmitSectionFooters)
							{
								list.Add(_view.Sections[i].SectionEndIndex - headerCount - j);
							}
							else
							{
								list.Add(_view.Sections[i].SectionEndIndex - j);
							}
						}
					}
				}

				// Footers are added from the deepest level outward as SectionEndIndex minus level,
				// stopping at the first collapsed level.
				if (includeFooters && hasGroups)
				{
					for (int j = pinCount - 1; j >= 0; j--)
					{
						if (!_view.Sections[i].HeaderStates[j])
							break;

						list.Add(_view.Sections[i].SectionEndIndex - j);
					}
				}
			}

			// Root summary rows at the end of the view are always sticky. For example, 50 rows
			// with 2 root summaries add 48 and 49.
			for (int retCounter = _view.View.Count - _view.RootSummaryRowCount; retCounter < _view.View.Count; retCounter++)
			{
				list.Add(retCounter);
			}

			_pinnedRowsInOrder = list.ToArray();
			return _pinnedRowsInOrder;
		}

		/// <summary>
		/// Headers, footers, root summaries and bottom section summaries are sticky only; the other
		/// sticky kinds also keep their normal place in the list.
		/// </summary>
		public override bool IsExclusivelySticky(int row)
		{
			var type = this.GetRowType(row);
			return type == DataSourceRowType.SectionHeader ||
				type == DataSourceRowType.SectionFooter ||
				type == DataSourceRowType.SummaryRowRoot ||
				(this.IsSectionSummaryRowsAtBottom && type == DataSourceRowType.SummaryRowSection);
		}

		/// <summary>
		/// Returns a value indicating the row type for a record at the given index.
		/// </summary>
		public override DataSourceRowType GetRowType(int row)
		{
			// Negative indexes report Normal without a lookup; headers shown as normal rows also
			// report Normal.
			if (row < 0)
				return DataSourceRowType.Normal;

			object item = this.GetItemAtIndex(row);

			if (item is DataSourceSpecialRow)
			{
				DataSourceRowType type = ((DataSourceSpecialRow)item).RowType;

				if (this.IsSectionHeaderNormalRow == true && type == DataSourceRowType.SectionHeader)
					return DataSourceRowType.Normal;

				return type;
			}

			return DataSourceRowType.Normal;
		}

		public override void SetIsRowExpandedAtIndex(int rowIndex, bool state)
		{
			// Only applied when sections can collapse and the index lies inside the view;
			// otherwise the call is silently ignored.
			if (this.IsSectionCollapsable && _view != null && _view.View.Count > 0 && _view.View.Count > rowIndex)
			{
				// set state on arrangement
				_view.SetIsRowExpandedAtIndex(rowIndex, state);
				return;
			}
		}

		public override bool GetIsRowExpandedAtIndex(int rowIndex)
		{
			// Rows default to expanded when there is no view, the view is empty or the index is
			// past its end.
			return _view == null || _view.View.Count <= 0 || _view.View.Count <= rowIndex || _view.GetExpansionStateForRow(rowIndex);
		}

		/// <summary>
		/// Returns an indication of the group level for the row at the specified index.
		/// </summary>
		public override int GetRowLevel(int rowIndex)
		{
			if (rowIndex < 0)
				return 0;

			var item = this.GetItemAtIndex(rowIndex);

			if (item is DataSourceSpecialRow)
			{
				return ((DataSourceSpecialRow)item).Level;
			}

			// A normal row takes the group count in Split mode (for example, 3 groups give 3),
			// otherwise 1 when grouped and 0 when not.
			if (this.SectionHeaderDisplayMode == DataSourceSectionHeaderDisplayMode.Split)
				return this.GroupDescriptions.All.Count;

			if (this.GroupDescriptions.All.Count > 0)
				return 1;
			else
				return 0;
		}
		#endregion // Sticky Rows

		#region Summaries
		public override int GetRootSummaryRowCount()
		{
			// Summaries exist only in the arranged view; with no view there are none.
			if (_view != null)
				return _view.RootSummaryRowCount;

			return 0;
		}

		public override ISummaryResult[] GetRootSummaryResults()
		{
			if (_view != null)
				return _view.RootSummaryResults;

			return null;
		}

		public override ISummaryResult[][] GetSectionSummaryResults(int sectionIndex)
		{
			// Out-of-range section indexes return null rather than throwing.
			if (_view != null && _view.Sections.Count > 0 && sectionIndex >= 0 && sectionIndex < _view.Sections.Count)
			{
				return _view.Sections[sectionIndex].SummaryResults2;
			}

			return null;
		}
		#endregion // Summaries
		#endregion // Methods

		#region Versioning

		#region Clone
		[WFSuppressWidgetMember]
		public override IDataSource Clone()
		{
			// Only ItemsSource and the base properties are copied; DataProvider and the external
			// local data source are not, so the clone resolves its own provider.
			var local = new LocalDataSource();
			local.ItemsSource = this.ItemsSource;
			base.CloneProperties(local);

			return local;
        }
        #endregion Clone

        #region CRUD

        protected override bool IsCRUDSupported()
        {
            // CRUD needs a writable source, a keyed provider and a transaction service instance.
            return (!this.IsReadOnly && this.ActualBaseDataProvider != null && this.TransactionService != null);
        }

        protected override void OnTransactionEvent(TransactionEvent eventType, object eventData)
        {
            // Only commits are handled; every change in the commit is written into the provider in
            // order.
            if (eventType == TransactionEvent.Commit)
            {
                var changeTypes = new List<TransactionType>();
                var changeObjects = new List<object>();
                var changeValues = new Dictionary<int, Dictionary<string, object>>();

                TransactionCommit transactionCommit = (TransactionCommit)eventData;

                var changes = transactionCommit.Changes;

                for (int i = 0; i < changes.Length; i++)
                {
                    if (changes[i].TransactionType == TransactionType.Update)
                    {
                        object[] key = (object[])changes[i].ID;
                        // Updates whose key no longer finds an item are skipped and left out of
                        // the results.
                        var item = this.GetItemFromKey(key);

                        if (item != null)
                        {
                            Dictionary<string, object> newValues = (Dictionary<string, object>)changes[i].Value;

                            int itemIndex = this.IndexOfItem(item);

                            SectionData section = null;

                            if (this._view != null && itemIndex > -1)
                            {
                                section = this._view.GetSection(itemIndex);

                                // UpdateSummary is called with false before the new values are
                                // written and with true after, only for custom summaries or
                                // summaries over a changed property.
                                for (var su = 0; su < this.SummaryDescriptions.All.Count; su++)
                                {
                                    SummaryDescription description = this.SummaryDescriptions.All[su];
                                    if (description.Operand == DataSourceSummaryOperand.Custom || newValues.ContainsKey(description.PropertyName))
                                    {
                                        this._view.UpdateSummary(su, itemIndex, item, false, section);
                                    }
                                }
                            }

                            foreach (KeyValuePair<string, object> kv in newValues)
                            {
                                this.ActualDataProvider.SetItemValue(item, kv.Key, kv.Value);
                            }

                            if (section != null && this._view != null && itemIndex > -1)
                            {
                                for (var su = 0; su < this.SummaryDescriptions.All.Count; su++)
                                {
                                    SummaryDescription description = this.SummaryDescriptions.All[su];
                                    if (description.Operand == DataSourceSummaryOperand.Custom || newValues.ContainsKey(description.PropertyName))
                                    {
                                        this._view.UpdateSummary(su, itemIndex, item, true, section);
                                    }
                                }
                            }

                            if (itemIndex > -1)
                            {
                                // The same item is sent as both old and new, so listeners repaint
                                // that row in place.
                                this.OnBroadcastSetItem(itemIndex, item, item);
                            }

                            // Keyed by the item's position in changeObjects, so the result built
                            // at that index can find its values.
                            changeValues[changeObjects.Count] = newValues;
                            changeObjects.Add(item);
                            changeTypes.Add(TransactionType.Update);

                            // If the updated row is pinned, its shifted copy is re-broadcast too;
                            // only the first matching shifted row is sent.
                            if (this._pinnedKeys.Count > 0)
                            {
                                var keyComparer = this.GetPrimaryKeyComparer();

                                for (int retCounter = 0; retCounter < this._pinnedKeys.Count; retCounter++)
                                {
                                    if (keyComparer.CompareKeys(this._pinnedKeys[retCounter], key) == 0)
                                    {
                                        var rows = this.GetStickyRows();
                                        foreach (var row in rows)
                                        {
                                            DataSourceSpecialRow r = this._view.View[row] as DataSourceSpecialRow;
                                            if (r != null && r.RowType == DataSourceRowType.ShiftedRow && r.TargetRow == item)
                                            {
                                                this.OnBroadcastSetItem(row, r, r);
                                                break;
                                            }
                                        }
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    else if (changes[i].TransactionType == TransactionType.Delete)
                    {
                        object[] key = (object[])changes[i].ID;

                        // Deletes look up the row by key; an unknown key is skipped and not
                        // reported.
                        int index = this.IndexOfKey(key);

                        if (index > -1)
                        {
                            object item = this.GetItemAtIndex(index);
                            this.ActualDataProvider.RemoveItem(item);
                            // The removal is reported at the row's current position, as resolved
                            // from the view when one exists.
                            this.NotifyRemoveItem(index, item);

                            changeObjects.Add(item);
                            changeTypes.Add(TransactionType.Delete);
                        }
                    }
                    else if (changes[i].TransactionType == TransactionType.Add)
                    {
                        // For an add, the first ID element is the new item itself; its values are
                        // written before it is added to the provider.
                        object item = ((object[])changes[i].ID)[0];

                        if (changes[i].Value != null)
                        {
                            foreach(KeyValuePair<string,object> kv in (Dictionary<string, object>)changes[i].Value)
                            {
                                this.ActualDataProvider.SetItemValue(item, kv.Key, kv.Value);
                            }
                        }

                        this.ActualDataProvider.AddItem(item);

                        changeObjects.Add(item);
                        changeTypes.Add(TransactionType.Add);
                    }
                }

                if (changes.Length > 0)
                {
                    // Results cover only the changes actually applied, so they can number fewer
                    // than the commit's changes.
                    var results = new DataSourceAggregatedResult[changeObjects.Count];
                    for (int i = 0; i < results.Length; i++)
                    {
                        results[i] = new DataSourceAggregatedResult { Item = changeObjects[i], TransactionType = changeTypes[i] };
                        // An update carries its changed properties as GetAggregatedChanges gives them.
                        Dictionary<string, object> values;
                        if (changeValues.TryGetValue(i, out values))
                        {
                            SetUpdateValues(results[i], values);
                        }
                    }

                    this.NotifyCommitCompleted(transactionCommit.ID, results);
                }
            }
        }

        #endregion // CRUD

        #region EnsureComparables

        protected override void EnsureComparables(IDataSourceSchema schema)
        {
            // Comparables are sampled from the first provider item and only while marked dirty.
            if (this._comparablesDirty && this.ActualDataProvider != null && this.ActualDataProvider.ActualCount > 0)
            {
                object item = this.ActualDataProvider.GetItemAtIndex(0);

                // A null first item leaves the dirty flag set, so the next refresh tries again.
                if (item == null)
                {
                    return;
                }

                this.als = this.GetComparables(schema, item);
                this._comparablesDirty = false;
            }
        }

        #endregion EnsureComparables

        #endregion // Versioning
    }
}

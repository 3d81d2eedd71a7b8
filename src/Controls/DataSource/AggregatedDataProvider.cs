/*
 * Builds an aggregated, flattened view of another IDataSource and serves it through an internal
 * DataSourceLocalDataProvider, to which most interface members are forwarded. Setting
 * TargetDataSource wraps the target's update notifier and subscribes to its schema event, so
 * changes mark the data stale and queue a refresh on the execution context. A refresh clones the
 * target twice: one clone keeps only the first grouping and the other keeps all groupings. Their
 * section headers and summary results are read into an AggregatedDataProviderLayerMap keyed by the
 * first group value, and that map is flattened into the object array assigned to ItemsSource. The
 * _requiresDataRefresh and _autoRefreshQueued flags together decide whether a queued or direct
 * refresh actually rebuilds the data.
 */
using Infragistics.Win.DataVisualization.DataSource;
using Infragistics.Portable.Runtime;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.ComponentModel;
namespace Infragistics.Controls.DataSource
{
    public class AggregatedDataProvider : IDataSourceLocalDataProvider, INotifyPropertyChanged
    {
        /// <summary>
        /// Receives the flattened rows as its ItemsSource and answers the forwarded schema, count,
        /// lookup and description queries, while this class keeps the target and the rebuild logic.
        /// </summary>
        IDataSourceLocalDataProvider _internalProvider =
            new DataSourceLocalDataProvider();

        public AggregatedDataProvider()
            : base()
        {
            // Subscribed once in the constructor and never removed, so schema changes of the
            // internal provider reach SchemaChanged for this object's whole lifetime.
            _internalProvider.SchemaChanged +=
                new DataSourceDataProviderSchemaChangedHandler(_internalProvider_SchemaChanged);
        }

        void _internalProvider_SchemaChanged(object sender,
                                             DataSourceDataProviderSchemaChangedEventArgs args)
        {
            if (this.SchemaChanged != null)
            {
                // Re-raised with this provider as sender and the same arguments, so listeners see
                // the aggregated provider rather than the internal one.
                this.SchemaChanged(this, args);
            }
        }

        internal const string TargetDataSourcePropertyName = "TargetDataSource";
        IDataSource _targetDataSource = null;
        public IDataSource TargetDataSource
        {
            get
            {
                return _targetDataSource;
            }
            set
            {
                var oldDS = _targetDataSource;
                _targetDataSource = value;
                // Reference comparison: assigning the same data source again raises nothing and
                // does not rehook it. A real change goes through OnPropertyChanged to
                // PropertyUpdatedOverride, which moves the notifier wrapper and schema handler.
                if (oldDS != this._targetDataSource)
                {
                    OnPropertyChanged(TargetDataSourcePropertyName, oldDS, this._targetDataSource);
                }
            }
        }

        string _schemaHints = null;
        internal const string SchemaHintsPropertyName = "SchemaHints";
        public string SchemaHints
        {
            get
            {
                return _schemaHints;
            }
            set
            {
                var old = _schemaHints;
                _schemaHints = value;
                if (old != _schemaHints)
                {
                    OnPropertyChanged(AggregatedDataProvider.SchemaHintsPropertyName, old, _schemaHints);
                }
            }
        }

        bool _includeParentSummary = false;
        internal const string IncludeParentSummaryPropertyName = "IncludeParentSummary";
        public bool IncludeParentSummary
        {
            get
            {
                return _includeParentSummary;
            }
            set
            {
                var old = _includeParentSummary;
                _includeParentSummary = value;


                if (old != _includeParentSummary)
                {
                    OnPropertyChanged(AggregatedDataProvider.IncludeParentSummaryPropertyName, old, _includeParentSummary);
                }
            }
        }



        #region IDataSourceLocalDataProvider Members

        public IDataSourceSchema ActualSchema
        {
            get { return _internalProvider.ActualSchema; }
        }

        public IDataSourceExecutionContext ExecutionContext
        {
            get
            {
                return _internalProvider.ExecutionContext;
            }
            set
            {
                _internalProvider.ExecutionContext = value;
            }
        }

        public IDataSourceDataProviderUpdateNotifier UpdateNotifier
        {
            get
            {
                return _internalProvider.UpdateNotifier;
            }
            set
            {
                _internalProvider.UpdateNotifier = value;
            }
        }

        internal const string ItemsSourcePropertyName = "ItemsSource";
        IEnumerable _itemsSource = null;
        [TSClientName("dataSource")]
        [JSClientName("dataSource")]
        [JAVAClientName("dataSource")]
        public IEnumerable ItemsSource
        {
            get
            {
                return _itemsSource;
            }
            set
            {
                var old = _itemsSource;
                _itemsSource = value;
                // Only a new reference is forwarded. Each rebuild assigns a freshly built array,
                // so every rebuild reaches the internal provider.
                if (old != this._itemsSource)
                {
                    OnPropertyChanged(ItemsSourcePropertyName, old, this._itemsSource);
                }
            }
        }

        internal const string DeferAutoRefreshPropertyName = "DeferAutoRefresh";
        bool _deferAutoRefresh = false;
        public bool DeferAutoRefresh
        {
            get
            {
                return this._deferAutoRefresh;
            }
            set
            {
                bool old = this._deferAutoRefresh;
                this._deferAutoRefresh = value;

                // Turning deferral off queues a refresh through PropertyUpdatedOverride. Turning
                // it on only makes QueueAutoRefresh and DoRefreshInternal stop acting.
                if (old != this._deferAutoRefresh)
                {
                    this.OnPropertyChanged(AggregatedDataProvider.DeferAutoRefreshPropertyName, old, this._deferAutoRefresh);
                }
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
            get { return this._internalProvider.SortDescriptions; }
        }

        public SortDescriptionCollection GroupDescriptions
        {
            get { return this._internalProvider.GroupDescriptions; }
        }

        public SummaryDescriptionCollection SummaryDescriptions
        {
            get { return this._internalProvider.SummaryDescriptions; }
        }

        public DataSourceSummaryScope SummaryScope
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
            get { return this._internalProvider.FilterExpressions; }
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
            // Always true, whatever the internal provider reports.
            get { return true; }
        }

        public bool IsItemIndexLookupSupported
        {
            get { return this._internalProvider.IsItemIndexLookupSupported; }
        }

        public bool IsKeyIndexLookupSupported
        {
            get { return this._internalProvider.IsKeyIndexLookupSupported; }
        }

        public int ActualCount
        {
            get { return this._internalProvider.ActualCount; }
        }

        /// <summary>
        /// Starts true so the first refresh after a target is set builds data. Target changes,
        /// target schema changes and target notifications set it again, and a rebuild clears it
        /// before working.
        /// </summary>
        bool _requiresDataRefresh = true;

        public event DataSourceDataProviderSchemaChangedHandler SchemaChanged;

        #endregion

        /// <summary>
        /// Property names passed to the layer map's Flatten during a rebuild. The list is cleared
        /// before each rebuild and then used by FillProperties to pad rows.
        /// </summary>
        List<string> _uniqueProperties = new List<string>();

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged with only the name, then runs PropertyUpdatedOverride with the
        /// old and new values whether or not anyone is subscribed.
        /// </summary>
        protected void OnPropertyChanged(string propertyName, object oldValue, object newValue)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            this.PropertyUpdatedOverride(propertyName, oldValue, newValue);
        }

        /// <summary>
        /// Handles the three properties that affect the data; other names have no case here.
        /// </summary>
        protected virtual void PropertyUpdatedOverride(string propertyName, object oldValue, object newValue)
        {
            switch (propertyName)
            {
                case ItemsSourcePropertyName:
                    this._internalProvider.ItemsSource = (IEnumerable)newValue;
                    break;
                case DeferAutoRefreshPropertyName:
                    // Only the transition to false queues a refresh. The setter has already
                    // filtered out assignments that do not change the value.
                    if ((bool)newValue == false) this.QueueAutoRefresh();
                    break;
                case TargetDataSourcePropertyName:
                    if (null != oldValue)
                    {
                        IDataSource oldDS = (IDataSource)oldValue;
                        // Restores the old target's previous notifier only when the current one is
                        // this class's wrapper, unwrapping it through its Target.
                        if (oldDS.UpdateNotifier != null && oldDS.UpdateNotifier is AggregatedDataProviderTargetDataSourceNotifier)
                        {
                            oldDS.UpdateNotifier = ((AggregatedDataProviderTargetDataSourceNotifier)oldDS.UpdateNotifier).Target;
                        }
                        // A new delegate instance still detaches the handler, because delegate
                        // equality compares the target object and the method.
                        oldDS.SchemaChanged -= new DataSourceSchemaChangedHandler(NewDS_SchemaChanged);
                    }
                    if (null != newValue)
                    {
                        IDataSource newDS = (IDataSource)newValue;
                        // The internal provider takes the target's execution context.
                        // QueueAutoRefresh reads ExecutionContext, so refreshes are enqueued on
                        // the same context as the target.
                        this._internalProvider.ExecutionContext = newDS.ExecutionContext;

                        // The wrapper keeps the target's previous notifier as its Target, which is
                        // what the unwrapping above restores when the target changes again.
                        var notifier = new AggregatedDataProviderTargetDataSourceNotifier(this, newDS.UpdateNotifier);
                        newDS.UpdateNotifier = notifier;
                        newDS.SchemaChanged += new DataSourceSchemaChangedHandler(this.NewDS_SchemaChanged);
                    }
                    // Any target change, including setting null, marks the data stale. With a null
                    // target the queued refresh stops at the first check in
                    // RefreshInternalOverride.
                    this._requiresDataRefresh = true;
                    this.QueueAutoRefresh();
                    break;
            }
        }

        private void NewDS_SchemaChanged(object sender, DataSourceSchemaChangedEventArgs args)
        {
            // A schema change on the target invalidates the aggregation the same way a data change
            // does.
            this._requiresDataRefresh = true;
            this.QueueAutoRefresh();
        }
        #endregion

        #region ISupportsDataChangeNotifications Members

        public void AddItem(object item)
        {
            this._internalProvider.AddItem(item);
        }
        internal bool _autoRefreshQueued = false;
        /// <summary>
        /// At most one refresh is pending: the flag is set before enqueueing and cleared by
        /// DoRefreshInternal. Without an ExecutionContext nothing is queued and the flag stays
        /// false, so the change is picked up only by a later queue or a direct Refresh.
        /// </summary>
        public void QueueAutoRefresh()
        {
            if (this.DeferAutoRefresh)
                return;
            if (this._autoRefreshQueued)
                return;
            if (this.ExecutionContext != null)
            {
                this._autoRefreshQueued = true;
                this.ExecutionContext.EnqueueAction(new DataSourceExecutionContextExecuteCallback(this.DoRefreshInternal));
            }
        }

        internal void DoRefreshInternal()
        {
            // Deferral that began after queueing cancels the pending run and clears the flag, so
            // the next QueueAutoRefresh can enqueue again.
            if (this.DeferAutoRefresh)
            {
                this._autoRefreshQueued = false;
                return;
            }
            // If FlushAutoRefresh already ran the queued refresh, the flag is false here, and the
            // later enqueued callback does nothing instead of rebuilding twice.
            if (this._autoRefreshQueued == false)
            {
                return;
            }
            this._autoRefreshQueued = false;
            this.RefreshInternal();
        }

        internal void RefreshInternal()
        {
            this.RefreshInternalOverride();
        }


        protected virtual void RefreshInternalOverride()
        {
            // Needs both a target and pending staleness, so a direct Refresh with nothing changed
            // returns here without rebuilding.
            if (_targetDataSource == null) return;
            if (this._requiresDataRefresh == false) return;
            this._requiresDataRefresh = false;

            // The clones get different groupings: top keeps only the first grouping and all keeps
            // every grouping. Both are then read into one shared layer map.
            var top = _targetDataSource.Clone();
            var all = _targetDataSource.Clone();
            all = this.PrepClone(all);
            top = this.PrepTopClone(top);
            // Flushes each clone's pending auto refresh before its rows are read through
            // ActualCount, GetRowType and GetItemAtIndex.
            all.FlushAutoRefresh();
            top.FlushAutoRefresh();

            _uniqueProperties.Clear();
            // Start index 0 and depth 0 ask FlattenData for the whole row range from the top
            // level.
            object[] data = this.FlattenData(top, all, 0, 0);
            // FillProperties returns null on every path; the call is made to pad the rows in
            // place.
            string postProp = FillProperties(data, _uniqueProperties);

            // Assigning through the property forwards the array to the internal provider via
            // PropertyUpdatedOverride.
            this.ItemsSource = data;
        }

        private string FillProperties(object[] data, List<string> uniqueProps)
        {
            // With no collected property names there is nothing to pad, and the rows are left as
            // flattened.
            if (uniqueProps.Count == 0) return null;

            // The foreach casts each element to Dictionary<string, object>, so every flattened row
            // must be such a dictionary or an InvalidCastException is thrown.
            foreach (Dictionary<string, object> row in data)
            {
                foreach (string prop in uniqueProps)
                {
                    // A row lacking a property gets NaN, so every row ends up with all collected
                    // keys. Example: names {Sales, Count} and a row holding only Sales gains Count
                    // = NaN.
                    if (false == row.ContainsKey(prop))
                    {
                        row[prop] = double.NaN;
                    }
                }
            }
            return null;
        }
        private IDataSource PrepClone(IDataSource ds)
        {
            // PrepTopClone repeats these summary and header settings, so both clones are read by
            // the same row-walking code in TopFlatten.
            ds.ShouldEmitSummaryRows = false;
            ds.IncludeSummaryRowsInSection = false;
            ds.SummaryScope = DataSourceSummaryScope.Groups;
            ds.IsSectionSummaryRowsAtBottom = true;
            ds.SectionHeaderDisplayMode = DataSourceSectionHeaderDisplayMode.Combined;

            // Only when the target defined no summaries, a Count summary is added for each
            // grouping after the first. Example: groups Region, Country, City give Count of
            // Country and Count of City; a single grouping adds none.
            if (ds.SummaryDescriptions.All.Count == 0)
            {
                for (int i = 1; i < ds.GroupDescriptions.All.Count; i++)
                {
                    ds.SummaryDescriptions.All.Add(new Win.DataVisualization.DataSource.SummaryDescription(ds.GroupDescriptions.All[i].PropertyName, DataSourceSummaryOperand.Count));
                }
            }
            return ds;
        }
        private IDataSource PrepTopClone(IDataSource ds)
        {
            ds.ShouldEmitSummaryRows = false;
            ds.IncludeSummaryRowsInSection = false;
            ds.SummaryScope = DataSourceSummaryScope.Groups;
            ds.IsSectionSummaryRowsAtBottom = true;
            ds.SectionHeaderDisplayMode = DataSourceSectionHeaderDisplayMode.Combined;

            // Removes groupings from the end until one remains; with no groupings the loop does
            // nothing. Example: Region, Country, City becomes Region.
            while (ds.GroupDescriptions.All.Count > 1)
            {
                ds.GroupDescriptions.RemoveAt(ds.GroupDescriptions.All.Count - 1);
            }


            // If the target brought no summaries, a Count over the one remaining grouping is
            // added.
            if (ds.SummaryDescriptions.All.Count == 0)
            {
                for (int i = 0; i < ds.GroupDescriptions.All.Count; i++)
                {
                    ds.SummaryDescriptions.All.Add(new Win.DataVisualization.DataSource.SummaryDescription(ds.GroupDescriptions.All[i].PropertyName, DataSourceSummaryOperand.Count));
                }
            }
            return ds;
        }

        public void FlushAutoRefresh()
        {
            // Runs a queued refresh now instead of waiting for the execution context. With nothing
            // queued it does nothing.
            this.DoRefreshInternal();
        }

        public void Refresh()
        {
            // Skips the deferral and queue flags but still depends on _requiresDataRefresh inside
            // RefreshInternalOverride.
            this.RefreshInternal();
        }
        #endregion

        #region IDataSourceRemotableDataProvider Members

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

        public DataSourceSchemaPropertyType ResolveSchemaPropertyType(string propertyPath)
        {
            return this._internalProvider.ResolveSchemaPropertyType(propertyPath);
        }

        public void SetItemValue(object item, string valueName, object value)
        {
            this._internalProvider.SetItemValue(item, valueName, value);
        }

        #endregion

        #region IDataSourceNotifyDataChanged Members

        public void NotifyClearItems()
        {
            // These notifications go to the target, not to the internal provider; with no target
            // they are dropped.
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

        #endregion





        int GroupMaxDepth(IDataSource ds)
        {
            // Depth is the number of group descriptions, so 0 means the data source is ungrouped.
            return ds.GroupDescriptions.All.Count;
        }

        object[] FlattenData(IDataSource topDS,
                             IDataSource ds,
                             int startIndex,
                             int layerDepth)
        {
            // An ungrouped all clone, where depth 0 equals count 0, is returned as its plain rows
            // via RawFlatten.
            if (layerDepth == this.GroupMaxDepth(ds))
            {
                return this.RawFlatten(ds, startIndex, layerDepth).Item2;

            }
            else if (layerDepth == 0)
            {
                // Both passes share one layer map. The top clone pass runs first, so top-level
                // entries are created in its header order and get its single-key summaries. The
                // all clone pass then adds detailed layers under them, and the returned array
                // reflects both passes.
                AggregatedDataProviderLayerMap layerMap = new AggregatedDataProviderLayerMap();
                this.TopFlatten(layerMap, topDS, startIndex, layerDepth);
                return this.TopFlatten(layerMap, ds, startIndex, layerDepth).Item2;
            }
            return new object[0];
        }

        /// <summary>
        /// Walks rows from startIndex, opening a layer at each section header and collecting the
        /// Normal rows beneath it until a non-Normal row closes it. It returns ActualCount with the
        /// flattened map.
        /// </summary>
        Tuple<int, object[]> TopFlatten(AggregatedDataProviderLayerMap layerMap, IDataSource ds, int startIndex, int layerDepth)
        {
            bool inLayer = false;
            AggregatedDataProviderLayerInfo currentLayer = null;
            for (int i = startIndex; i < ds.ActualCount; i++)
            {
                var rowType = ds.GetRowType(i);
                switch (rowType)
                {
                    // Shifted and custom rows are skipped entirely and neither open nor close a
                    // layer.
                    case DataSourceRowType.ShiftedRow:
                    case DataSourceRowType.Custom:
                        continue;
                }
                if (inLayer == false)
                {
                    if (rowType == DataSourceRowType.Normal)
                    {
                        inLayer = true;
                    }
                    // A header outside a layer creates a layer info from its section keys and
                    // values and records its summaries; the header itself is not added to any
                    // rows.
                    if (rowType == DataSourceRowType.SectionHeader)
                    {
                        inLayer = true;
                        currentLayer = this.GatherLayerInfo(layerMap, ds, i, layerDepth);
                        this.GatherSummaryInfo(layerMap, ds, currentLayer, i, layerDepth);
                        continue;
                    }
                }

                object rowItem = ds.GetItemAtIndex(i);
                if (currentLayer != null && rowType == DataSourceRowType.Normal)
                {
                    // Normal rows are recorded only when a header opened the current layer.
                    currentLayer.Rows.Add(rowItem);
                }
                // Any non-Normal row, such as a summary row or the next section header, closes the
                // layer.
                if (currentLayer != null && this.EndsLayer(ds, rowItem, i))
                {
                    if (ds.GetRowType(i) == DataSourceRowType.SectionHeader)
                    {
                        // Stepping back makes the loop see this header again with inLayer false,
                        // so it opens the next layer. Example: header at 5, rows 6 to 8, header at
                        // 9; at i=9 the layer closes, i becomes 8, the loop moves to 9 and gathers
                        // the header.
                        i--;
                    }
                    inLayer = false;
                    currentLayer = null;
                }
            }
            return new Tuple<int, object[]>(ds.ActualCount, layerMap.Flatten(_uniqueProperties));
        }

        private void GatherSummaryInfo(AggregatedDataProviderLayerMap layerMap, IDataSource ds, AggregatedDataProviderLayerInfo layerInfo, int i, int layerDepth)
        {
            // Summaries are read from the header row itself. A single-key header goes to the map's
            // top-layer entry, while headers with more keys keep their summaries on their own
            // layer info.
            if (ds.GetRowType(i) == DataSourceRowType.SectionHeader)
            {
                var specialRow = (Implementation.DataSourceSpecialRow)ds.GetItemAtIndex(i);
                if (layerInfo.LayerKeys.Count == 1)
                {
                    this.CollectSummaryInfoTopLevel(layerMap, ds, specialRow, layerInfo);
                }
                else
                {
                    this.CollectSummaryInfo(ds, specialRow, layerInfo);
                }
            }
        }

        private void FinishLayer(AggregatedDataProviderLayerMap layerMap, IDataSource ds, AggregatedDataProviderLayerInfo layerInfo, int i, int layerDepth)
        {
            if (ds.GetRowType(i) == DataSourceRowType.SummaryRowSection)
            {
                var specialRow = (Implementation.DataSourceSpecialRow)ds.GetItemAtIndex(i);
                if (this.MatchLayer(specialRow, layerInfo))
                {
                    if (layerInfo.LayerKeys.Count == 1)
                    {
                        this.CollectSummaryInfoTopLevel(layerMap, ds, specialRow, layerInfo);
                    }
                    else
                    {
                        this.CollectSummaryInfo(ds, specialRow, layerInfo);
                    }
                }
            }

            int lookIndex = 1;
            while (i + lookIndex < ds.ActualCount && ds.GetRowType(i + lookIndex) == DataSourceRowType.SummaryRowSection)
            {
                if (ds.GetRowType(i + lookIndex) == DataSourceRowType.SummaryRowSection)
                {
                    var specialRow = (Implementation.DataSourceSpecialRow)ds.GetItemAtIndex(i + lookIndex);
                    if (layerInfo.LayerKeys.Count == 1)
                    {
                        this.CollectSummaryInfoTopLevel(layerMap, ds, specialRow, layerInfo);
                    }
                    else
                    {
                        this.CollectSummaryInfo(ds, specialRow, layerInfo);
                    }
                }
                lookIndex++;
            }
        }


        private void CollectSummaryInfoTopLevel(AggregatedDataProviderLayerMap layerMap, IDataSource ds, Implementation.DataSourceSpecialRow specialRow, AggregatedDataProviderLayerInfo layerInfo)
        {
            // GatherLayerInfo has just pushed this layer, so when called from TopFlatten the entry
            // exists; otherwise nothing is recorded.
            AggregatedDataProviderTopLayer topInfo = layerMap.GetInfo(layerInfo.LayerValues[0]);
            var summaries = specialRow.SummaryResults;
            if (topInfo != null)
            {
                // Results are matched by position to SummaryDescriptions for the alias. The i-th
                // result must belong to the i-th description, and there must be no more results
                // than descriptions.
                for (int i = 0; i < summaries.Length; i++)
                {
                    var summary = summaries[i];
                    topInfo.PushSummary(summary.PropertyName, ds.SummaryDescriptions.All[i].Alias, summary.Operand, summary.Value);
                }
            }
        }

        private void CollectSummaryInfo(IDataSource ds, Implementation.DataSourceSpecialRow specialRow, AggregatedDataProviderLayerInfo layerInfo)
        {
            var summaries = specialRow.SummaryResults;
            // Same positional matching as the top-level case, but the summaries are stored on the
            // layer info instead of the top-layer entry.
            for (int i = 0; i < summaries.Length; i++)
            {
                var summary = summaries[i];
                layerInfo.PushSummary(summary.PropertyName, ds.SummaryDescriptions.All[i].Alias, summary.Operand, summary.Value);
            }

        }


        private bool MatchLayer(Implementation.DataSourceSpecialRow specialRow, AggregatedDataProviderLayerInfo layerInfo)
        {
            return (specialRow.Level == 1);
        }

        private AggregatedDataProviderLayerInfo GatherLayerInfo(AggregatedDataProviderLayerMap layerMap, IDataSource ds, int i, int layerDepth)
        {
            // The row at i must be a DataSourceSpecialRow, which holds because callers pass only
            // section header indexes.
            Implementation.DataSourceSpecialRow specialRow = (Implementation.DataSourceSpecialRow)ds.GetItemAtIndex(i);
            var keys = specialRow.GetSectionKeys();
            var keyList = new List<string>();
            // Copies the header's keys, then looks up each key's value in the same order. Example:
            // a combined header for Region then Country gives keys [Region, Country] and values
            // [EU, FR].
            for (int j = 0; j < keys.Length; j++)
            {
                keyList.Add(keys[j]);
            }
            var valueList = new List<object>();
            for (int j = 0; j < keyList.Count; j++)
            {
                valueList.Add(specialRow.GetSectionValue(keyList[j]));
            }
            var layerInfo = new AggregatedDataProviderLayerInfo();
            layerInfo.LayerKeys = keyList;
            layerInfo.LayerValues = valueList;
            // Registered under the first value, so EU/FR and EU/DE both land in the EU top-layer
            // entry.
            layerMap.PushInfo(layerInfo);
            return layerInfo;
        }

        /// <summary>
        /// Collects rows from startIndex up to and including the first non-Normal row, skipping a
        /// leading section header. It returns the index where it stopped, or ActualCount when the
        /// rows ran out.
        /// </summary>
        private Tuple<int, object[]> RawFlatten(IDataSource ds, int startIndex, int layerDepth)
        {
            List<object> results = new List<object>();
            bool inLayer = false;
            for (int i = startIndex; i < ds.ActualCount; i++)
            {
                var rowType = ds.GetRowType(i);
                switch (rowType)
                {
                    case DataSourceRowType.ShiftedRow:
                    case DataSourceRowType.Custom:
                        continue;
                }
                if (inLayer == false)
                {
                    if (rowType == DataSourceRowType.Normal)
                    {
                        inLayer = true;
                    }
                    if (rowType == DataSourceRowType.SectionHeader)
                    {
                        inLayer = true;
                        continue;
                    }
                }
                object rowItem = ds.GetItemAtIndex(i);
                results.Add(rowItem);
                if (this.EndsLayer(ds, rowItem, i))
                {
                    // The closing row is already in results, because it was added before the
                    // check.
                    return new Tuple<int, object[]>(i, results.ToArray());
                }
            }
            return new Tuple<int, object[]>(ds.ActualCount, results.ToArray());
        }

        private bool EndsLayer(IDataSource ds, object rowItem, int index)
        {
            // Only the row type decides; the item argument is not inspected.
            if (ds.GetRowType(index) != DataSourceRowType.Normal)
            {
                return true;
            }
            return false;
        }

        #region Handling Extract Events
        internal void OnTargetNotifyClearItems()
        {
            // Index and item arguments are not used: any change in the target invalidates the
            // whole aggregation, which the next refresh rebuilds from fresh clones.
            _requiresDataRefresh = true;
            this.QueueAutoRefresh();
        }

        internal void OnTargetNotifyInsertItem(int index, object newItem)
        {
            _requiresDataRefresh = true;
            this.QueueAutoRefresh();
        }

        internal void OnTargetNotifyRemoveItem(int index, object oldItem)
        {
            _requiresDataRefresh = true;
            this.QueueAutoRefresh();
        }

        internal void OnTargetNotifySetItem(int index, object oldItem, object newItem)
        {
            _requiresDataRefresh = true;
            this.QueueAutoRefresh();
        }

        internal void OnTargetRangeActualized(int startIndex, int endIndex)
        {
            // A range being actualized in the target also triggers a full rebuild, like the item
            // notifications above.
            _requiresDataRefresh = true;
            this.QueueAutoRefresh();
        }




        #endregion
    }

    /// <summary>
    /// Groups layer infos by their first group value and remembers first-seen order, which becomes
    /// the output order.
    /// </summary>
    internal class AggregatedDataProviderLayerMap
    {
        /// <summary>
        /// Lookup by first value. Null values are stored under the _nullObj sentinel because
        /// Dictionary keys cannot be null.
        /// </summary>
        private Dictionary<object, AggregatedDataProviderTopLayer> _topLevel =
            new Dictionary<object, AggregatedDataProviderTopLayer>();

        /// <summary>
        /// Holds the same entries as _topLevel in insertion order, since Dictionary enumeration
        /// order is not part of its contract.
        /// </summary>
        private List<AggregatedDataProviderTopLayer> _topLevelInOrder = new List<AggregatedDataProviderTopLayer>();


        /// <summary>
        /// Produces one element per top-level value in first-seen order, each built by that entry's
        /// Flatten with the shared property-name list.
        /// </summary>
        public object[] Flatten(List<string> uniqueProps)
        {
            var items = new List<object>();
            for (int i = 0; i < _topLevelInOrder.Count; i++)
            {
                var next = _topLevelInOrder[i].Flatten(uniqueProps);
                items.Add(next);
            }
            return items.ToArray();
        }

        static object _nullObj = new object();
        public AggregatedDataProviderTopLayer GetInfo(object value)
        {
            // Applies the same null mapping as PushInfo, so a null group value finds its entry.
            object obj2 = value == null ? _nullObj : value;
            if (_topLevel.ContainsKey(obj2))
            {
                return _topLevel[obj2];
            }
            return null;
        }

        public void PushInfo(AggregatedDataProviderLayerInfo info)
        {
            // A first-seen value creates a new entry named by the first group key. Later infos
            // with the same value are appended to that entry's Layers, and for null groups the
            // stored Value is the sentinel.
            object obj2 = (info.LayerValues[0] == null) ? _nullObj : info.LayerValues[0];
            AggregatedDataProviderTopLayer item;
            if (!this._topLevel.ContainsKey(obj2))
            {
                item = new AggregatedDataProviderTopLayer();
                this._topLevelInOrder.Add(item);
                item.Key = info.LayerKeys[0];
                item.Value = obj2;
                this._topLevel.Add(item.Value, item);
            }
            else
            {
                item = this._topLevel[obj2];
            }
            item.Layers.Add(info);
        }

    }
}

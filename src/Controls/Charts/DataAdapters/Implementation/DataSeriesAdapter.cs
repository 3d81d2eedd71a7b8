/*
 * Turns an items source into a list of suggested chart data series by running a set of rules over
 * data providers. Refresh is the single entry point: ItemsSource, SupportedSeriesTypes,
 * IncludedProperties and ExcludedProperties trigger it, as do rule list edits, provider schema
 * changes, provider item notifications, and edits to sort, group, filter or summary descriptions
 * that change which kind of provider is needed. Each Refresh marks every cached provider unused,
 * gets or reuses a provider for the items source, runs every rule against a run context, and lets
 * rules call RecurseRules for nested collections. It then filters out unsupported and duplicate
 * series, syncs the survivors into DataSeries, and unhooks providers nothing touched. The provider
 * cache, keyed by source object, is the state shared by Refresh, GetProvider, CacheProvider and
 * the Notify methods.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Infragistics;
using System.ComponentModel;
using Infragistics.Portable.Runtime;
using Infragistics.Win.DataVisualization;
using Infragistics.Win.DataVisualization.DataSource;

namespace Infragistics.Controls.Charts.DataAdapters.Implementation
{
    [Widget]
    [TSIgnore]
    [DontObfuscate]
    [JSClientName("DataSeriesAdapterImplementation")]
    [TSClientName("DataSeriesAdapterImplementation")]
    internal class DataSeriesAdapter : IWidgetInternalObject, INotifyPropertyChanged
    {
        #region Constructor

        /// <summary>
        /// Creates the five description collections and hooks one shared listener to all of them,
        /// so any description edit re-evaluates which provider kind a refresh would build.
        /// </summary>
        public DataSeriesAdapter()
        {
            _sortDescriptions = new SortDescriptionCollection();
            _groupDescriptions = new SortDescriptionCollection();
            _summaryDescriptions = new SummaryDescriptionCollection();
            _filterExpressions = new FilterExpressionCollection();
            _postSortDescriptions = new SortDescriptionCollection();

            _sortDescriptions.AddListener(_dsListener);
            _groupDescriptions.AddListener(_dsListener);
            _summaryDescriptions.AddListener(_dsListener);
            _filterExpressions.AddListener(_dsListener);

            _postSortDescriptions.AddListener(_dsListener);

            this.Rules = new DataSeriesAdapterRuleCollection();
            this.DataSeries = new DataSeriesCollection();

            // The defaults are added before CollectionChanged is subscribed, so building the
            // adapter doesn't start a Refresh; any later add, remove or replace on Rules does.
            PopulateDefaultRules(this.Rules);
            this.Rules.CollectionChanged += Rules_CollectionChanged;

        }

        /// <summary>
        /// Last known answers of NeedsDataSource and RequiresPostSort. Both start false, matching
        /// the empty collections built in the constructor.
        /// </summary>
        private bool _currentNeedsPostSort;
        private bool _currentNeedsDataSource;

        /// <summary>
        /// Refreshes only when a description edit flips one of the two answers. For example, adding
        /// a second sort description while one exists keeps NeedsDataSource true, so no Refresh
        /// happens here.
        /// </summary>
        private void _dsListener(object sender, NotifyCollectionChangedEventArgs e)
        {
            bool needsDataSource = this.NeedsDataSource;
            bool needsPostSort = this.RequiresPostSort();
            if (needsDataSource != _currentNeedsDataSource || needsPostSort != _currentNeedsPostSort)
            {
                _currentNeedsDataSource = needsDataSource;
                _currentNeedsPostSort = needsPostSort;
                this.Refresh();
            }
        }

        #region Properties


        internal Func<string, string> Localizer { get; set; }

        /// <summary>
        /// Returns defaultString when no Localizer is set or when it returns null or an empty
        /// string for the id; otherwise returns the localized text.
        /// </summary>
        internal string Localize(string localizationId, string defaultString)
        {
            var value = string.Empty;
            if (this.Localizer != null)
            {
                value = this.Localizer(localizationId);
            }
            if (string.IsNullOrEmpty(value))
            {
                return defaultString;
            }
            return value;
        }

        /// <summary>
        /// RunRules walks Rules by index, so these three defaults are evaluated in the order added
        /// here.
        /// </summary>
        private void PopulateDefaultRules(DataSeriesAdapterRuleCollection rules)
        {
            rules.Add(new Infragistics.Win.DataVisualization.DataAdapters.Rules.SimpleCategorySeriesRule());
            rules.Add(new Infragistics.Win.DataVisualization.DataAdapters.Rules.SimpleScatterSeriesRule());
            rules.Add(new Infragistics.Win.DataVisualization.DataAdapters.Rules.SubCollectionsRule());
        }

        void Rules_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            this.Refresh();
        }

        internal Infragistics.Win.DataVisualization.DataAdapters.IExternalDataSeriesAdapter ExternalAdapter
        {
            // Casts whatever the interface getter yields, which is the ExternalObject field when
            // set, or otherwise a new wrapper from CreateExternalObject.
            get { return (Win.DataVisualization.DataAdapters.IExternalDataSeriesAdapter)((IWidgetInternalObject)this).ExternalObject; }
        }
        #endregion

        #endregion

        #region Members

        internal Infragistics.Win.DataVisualization.DataSeriesAdapter ExternalObject;
        /// <summary>
        /// Virtual so a subclass can supply a different external wrapper type.
        /// </summary>
        internal virtual Infragistics.Win.DataVisualization.DataSeriesAdapter CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.DataSeriesAdapter(this);
        }
        object IWidgetInternalObject.ExternalObject
        {
            get { return ExternalObject ?? CreateExternalObject(); }
        }
        /// <summary>
        /// Maps each source object, either the items source or a nested collection passed to
        /// RecurseRules, to its provider, the provider's kind and an InUse flag that is reset at
        /// the start of every Refresh.
        /// </summary>
        Dictionary<object, DataSeriesAdapterCachedProvider> _cachedProviders = new Dictionary<object, DataSeriesAdapterCachedProvider>();

        /// <summary>
        /// Event fired when any observable property on the DataSeriesAdapter is changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        #region ItemsSource



        #endregion //ItemsSource
        /// <summary>
        /// The items source to be used when generating the Series
        /// </summary>
        [JAVASuppressWidgetMember]
        public object ItemsSource
        {
            get { return this._itemsSource; }
            set
            {
                //set the value
                object oldValue = this._itemsSource;
                this._itemsSource = value;
                // Reference comparison: assigning the same instance does nothing, while assigning
                // a different object always raises and refreshes.
                if (oldValue != this._itemsSource)
                    this.OnPropertyUpdated(ItemsSourcePropertyName, oldValue, this._itemsSource);
            }
        }
        private object _itemsSource;
        internal const string ItemsSourcePropertyName = "ItemsSource";

        #region SupportedSeriesTypes

        #endregion //SupportedSeriesTypes
        /// <summary>
        /// An array of the [Series.SuggestedSeries](%Infragistics.Controls.Charts.Series.SuggestedSeries)
        /// types to limit the Series that are generated to.
        /// </summary>
        public Infragistics.Win.DataVisualization.DataAdapters.DataSeriesType[] SupportedSeriesTypes
        {
            get { return this._supportedSeriesTypes; }
            set
            {
                //set the value
                Infragistics.Win.DataVisualization.DataAdapters.DataSeriesType[] oldValue = this._supportedSeriesTypes;
                this._supportedSeriesTypes = value;
                // Arrays compare by reference, so editing elements of the current array in place
                // raises nothing and doesn't refresh; a new array with equal contents still does.
                if (oldValue != this._supportedSeriesTypes)
                    this.OnPropertyUpdated(SupportedSeriesTypesPropertyName, oldValue, this._supportedSeriesTypes);
            }
        }
        private Infragistics.Win.DataVisualization.DataAdapters.DataSeriesType[] _supportedSeriesTypes;
        internal const string SupportedSeriesTypesPropertyName = "SupportedSeriesTypes";

        #region IncludedProperties

        #endregion //IncludedProperties
        /// <summary>
        /// An array of property names to prefer when building Series.
        /// </summary>
        public string[] IncludedProperties
        {
            get { return this._includedProperties; }
            set
            {
                //set the value
                string[] oldValue = this._includedProperties;
                this._includedProperties = value;
                if (oldValue != this._includedProperties)
                    this.OnPropertyUpdated(IncludedPropertiesPropertyName, oldValue, this._includedProperties);
            }
        }
        private string[] _includedProperties;
        internal const string IncludedPropertiesPropertyName = "IncludedProperties";

        #region ExcludedProperties

        #endregion //ExcludedProperties
        /// <summary>
        /// An array of property names to ignore when building Series.
        /// </summary>
        public string[] ExcludedProperties
        {
            get { return this._excludedProperties; }
            set
            {
                //set the value
                string[] oldValue = this._excludedProperties;
                this._excludedProperties = value;
                if (oldValue != this._excludedProperties)
                    this.OnPropertyUpdated(ExcludedPropertiesPropertyName, oldValue, this._excludedProperties);
            }
        }
        private string[] _excludedProperties;
        internal const string ExcludedPropertiesPropertyName = "ExcludedProperties";

        #region SortDescriptions

        #endregion //SortDescriptions
        private SortDescriptionCollection _sortDescriptions;

        #region PostSortDescriptions


        #endregion //PostSortDescriptions
        private SortDescriptionCollection _postSortDescriptions;

        #region GroupDescriptions


        #endregion //GroupDescriptions
        private SortDescriptionCollection _groupDescriptions;

        #region FilterExpressions


        #endregion //FilterExpressions
        private FilterExpressionCollection _filterExpressions;

        #region SummaryDescriptions


        #endregion //SummaryDescriptions
        private SummaryDescriptionCollection _summaryDescriptions;


        /// <summary>
        /// The description collections are created once in the constructor and never replaced, so
        /// callers edit them in place and the shared listener sees every change.
        /// </summary>
        public SortDescriptionCollection SortDescriptions
        {
            get { return this._sortDescriptions; }
        }

        
        /// <summary>
        /// Only counts toward the provider choice when GroupDescriptions is also non-empty, as
        /// RequiresPostSort shows.
        /// </summary>
        public SortDescriptionCollection PostSortDescriptions
        {
            get { return this._postSortDescriptions; }
        }

        
        public SortDescriptionCollection GroupDescriptions
        {
            get { return this._groupDescriptions; }
        }

        
        public FilterExpressionCollection FilterExpressions
        {
            get { return this._filterExpressions; }
        }

        
        public SummaryDescriptionCollection SummaryDescriptions
        {
            get { return this._summaryDescriptions; }
        }

        #region Rules


        #endregion //Rules
        /// <summary>
        /// The collection of DataSeriesAdapterRules that are to be used to generate Series
        /// </summary>
        [SuppressWidgetMember]
        public DataSeriesAdapterRuleCollection Rules { get; private set; }

        #region DataSeries


        #endregion //DataSeries
        /// <summary>
        /// The collection of generated DataSeries from the last run.
        /// </summary>
        [SuppressWidgetMember]
        public DataSeriesCollection DataSeries { get; private set; }

        #endregion //Properties

        #endregion

        #region Methods

        #region OnPropertyUpdated
        /// <summary>
        /// Handles a property change and raises the PropertyChanged event.
        /// </summary>
        protected void OnPropertyUpdated(string propertyName, object oldValue, object newValue)
        {
            //Call internal shared method first
            this.PropertyUpdatedOverride(propertyName, oldValue, newValue);

            //Invoke local event
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion //OnPropertyUpdated	

        #region PropertyUpdatedOverride
        /// <summary>
        /// Override to observe property changes.  NOTE: Make sure you call back to this base implementation in your override.
        /// </summary>
        protected virtual void PropertyUpdatedOverride(string propertyName, object oldValue, object newValue)
        {
            // Each of the four public settable properties leads to a full Refresh; any other
            // property name falls through without one.
            if (propertyName == ItemsSourcePropertyName)
            {
                this.Refresh();
            }
            else if (propertyName == SupportedSeriesTypesPropertyName)
            {
                this.Refresh();
            }
            else if (propertyName == IncludedPropertiesPropertyName)
            {
                this.Refresh();
            }
            else if (propertyName == ExcludedPropertiesPropertyName)
            {
                this.Refresh();
            }

        }
        #endregion //PropertyUpdatedOverride	

        #region Refresh

        /// <summary>
        /// True while Refresh runs, so Provider_SchemaChanged skips starting a nested Refresh.
        /// </summary>
        private bool _duringRefresh = false;

        /// <summary>
        /// The order matters: usage flags are reset before any provider is requested, rules run
        /// before series are filtered, and unused providers are cleared last so providers reused by
        /// nested RecurseRules calls survive.
        /// </summary>
        public void Refresh()
        {
            this._duringRefresh = true;
            this.ResetProviderUsage();
            Infragistics.Win.DataVisualization.DataAdapters.DataSeriesAdapterRunContext runContext = new Infragistics.Win.DataVisualization.DataAdapters.DataSeriesAdapterRunContext(this);

            // Only the top-level source may be wrapped in an aggregating data source; RecurseRules
            // passes false for nested collections.
            IDataSourceLocalDataProvider provider = this.GetProvider(this.ItemsSource, true);
            // Has no effect when this source is null or already cached; with no parent provider,
            // no update notifier is installed for the root here.
            this.CacheProvider(this.ItemsSource, provider, null, false);

            runContext.PushDataSource(provider);

            this.RunRules(runContext);

            this.UpdateDataSeries(runContext);

            this.ClearUnusedProviders();
            this._duringRefresh = false;
        }

        /// <summary>
        /// Only flips the flag on each cache entry, so the dictionary itself isn't modified during
        /// enumeration.
        /// </summary>
        private void ResetProviderUsage()
        {
            foreach (object x in _cachedProviders.Keys)
            {
                _cachedProviders[x].InUse = false;
            }
        }
        /// <summary>
        /// Keys are collected first and removed after the loop, because a Dictionary can't be
        /// modified while its keys are being enumerated.
        /// </summary>
        private void ClearUnusedProviders()
        {
            List<object> _keysToRemove = new List<object>();

            foreach (object x in _cachedProviders.Keys)
            {
                var provider = this._cachedProviders[x];
                if (!provider.InUse)
                {
                    _keysToRemove.Add(x);

                    var dataProvider = provider.Provider;
                    if (dataProvider is Infragistics.Controls.DataSource.AggregatedDataProvider
                        && ((Infragistics.Controls.DataSource.AggregatedDataProvider)dataProvider).TargetDataSource != null)
                    {

                        var oldTarget = ((Infragistics.Controls.DataSource.AggregatedDataProvider)dataProvider).TargetDataSource;
                        // Each SyncTarget is cleared only if it still points at this retired
                        // provider's target, so a link already set up for a newer provider stays
                        // intact.
                        if (this.SortDescriptions.SyncTarget == oldTarget.SortDescriptions)
                            this.SortDescriptions.SyncTarget = null;
                        if (this.GroupDescriptions.SyncTarget == oldTarget.GroupDescriptions)
                            this.GroupDescriptions.SyncTarget = null;
                        if (this.FilterExpressions.SyncTarget == oldTarget.FilterExpressions)
                            this.FilterExpressions.SyncTarget = null;
                        if (this.SummaryDescriptions.SyncTarget == oldTarget.SummaryDescriptions)
                            this.SummaryDescriptions.SyncTarget = null;
                    }

                    // Detaching the notifier and the schema handler stops a retired provider from
                    // triggering further refreshes.
                    dataProvider.UpdateNotifier = null;
                    dataProvider.SchemaChanged -= new DataSourceDataProviderSchemaChangedHandler(Provider_SchemaChanged);
                }
            }

            for (int i = 0; i < _keysToRemove.Count; i++)
            {
                object provKey = _keysToRemove[i];
                _cachedProviders.Remove(provKey);
            }
        }

        private void UpdateDataSeries(Infragistics.Win.DataVisualization.DataAdapters.DataSeriesAdapterRunContext context)
        {
            // Unsupported series are dropped before duplicates are resolved, so a high-priority
            // series of an unsupported type can't win a path and cause a supported duplicate to be
            // removed.
            this.RemoveUnsupported(context);
            this.RemoveDuplicates(context);
            this.SyncDataSeries(context);
        }

        /// <summary>
        /// A RemovingUnsupported handler that sets Handled to true replaces the default filter
        /// entirely; it can edit the series through RunContext.
        /// </summary>
        private void RemoveUnsupported(Infragistics.Win.DataVisualization.DataAdapters.DataSeriesAdapterRunContext context)
        {

            bool doDefault = true;
            if (this.RemovingUnsupported != null)
            {
                DataSeriesAdapterRunEventArgs args = new DataSeriesAdapterRunEventArgs();
                args.RunContext = context;
                this.RemovingUnsupported(this, args);

                doDefault = !args.Handled;
            }
            if (doDefault)
            {
                // A null SupportedSeriesTypes means every type is kept; an empty array removes
                // every series.
                if (this.SupportedSeriesTypes == null)
                {
                    return;
                }
                HashSet<Infragistics.Win.DataVisualization.DataAdapters.DataSeriesType> hs = new HashSet<Infragistics.Win.DataVisualization.DataAdapters.DataSeriesType>();
                for (int i = 0; i < this.SupportedSeriesTypes.Length; i++)
                {
                    hs.Add(this.SupportedSeriesTypes[i]);
                }

                // Iterates backward so each removal doesn't shift series that haven't been checked
                // yet.
                for (int i = context.GetDataSeriesCount() - 1; i >= 0; i--)
                {
                    Infragistics.Win.DataVisualization.DataAdapters.DataSeries series = context.GetDataSeriesAt(i);
                    if (!hs.Contains(series.SuggestedSeries))
                    {
                        context.RemoveDataSeries(series);
                    }
                }
            }
        }

        /// <summary>
        /// Brings DataSeries in line with the run's result while keeping matching entries in place,
        /// so the observable collection raises only the needed events. Trace: DataSeries [A,B,C],
        /// result [A,C]. At i=1 B is not equal to C, so B is removed and i stays 1; C then matches,
        /// and the result is [A,C].
        /// </summary>
        private void SyncDataSeries(Infragistics.Win.DataVisualization.DataAdapters.DataSeriesAdapterRunContext context)
        {
            int i = 0;

            // The bound is recomputed on every pass because RemoveAt shrinks DataSeries; on a
            // mismatch, i-- cancels the loop's i++ so the same index is checked again.
            for (; i < Math.Min(this.DataSeries.Count, context.GetDataSeriesCount()); i++)
            {
                if (!this.DataSeries[i].Equals(context.GetDataSeriesAt(i)))
                {
                    this.DataSeries.RemoveAt(i);
                    i--;
                }

            }
            // Appends any result series beyond the matched prefix, for example B when DataSeries
            // is [A] and the result is [A,B].
            for (; i < context.GetDataSeriesCount(); i++)
            {
                this.DataSeries.Insert(i, context.GetDataSeriesAt(i));
            }
            // The i--, i++ pair leaves i unchanged, so items keep being removed at index i until
            // DataSeries is no longer than the result. For example, [A,B,C] against [A] removes at
            // index 1 twice.
            for (; i < this.DataSeries.Count; i--, i++)
            {
                this.DataSeries.RemoveAt(i);
            }
        }

        /// <summary>
        /// Event that fires before Series of unsupported types are removed from the generated list.
        /// </summary>
        public event DataSeriesAdapterRunEventHandler RemovingUnsupported;

        /// <summary>
        /// Event that fires if the list of Series that are generated have duplicate Series for the same path.
        /// </summary>
        public event DataSeriesAdapterRemovingDuplicatesEventHandler RemovingDuplicates;

        /// <summary>
        /// Groups series by the data path they plot. Axis label and axis date hints are skipped, so
        /// series that share only an axis path are not grouped as duplicates.
        /// </summary>
        private void RemoveDuplicates(Infragistics.Win.DataVisualization.DataAdapters.DataSeriesAdapterRunContext context)
        {
            Dictionary<string, List<Infragistics.Win.DataVisualization.DataAdapters.DataSeries>> paths = new Dictionary<string, List<Infragistics.Win.DataVisualization.DataAdapters.DataSeries>>();
            for (int i = 0; i < context.GetDataSeriesCount(); i++)
            {
                Infragistics.Win.DataVisualization.DataAdapters.DataSeries series = context.GetDataSeriesAt(i);
                var hints = series.GetAllPathHints();
                for (int j = 0; j < hints.Count; j++)
                {
                    if (hints[j].Intent != Infragistics.Win.DataVisualization.DataAdapters.DataSeriesIntent.AxisLabelValue &&
                        hints[j].Intent != Infragistics.Win.DataVisualization.DataAdapters.DataSeriesIntent.AxisDateValue)
                    {
                        // The hint path is qualified by the series' DataPath, so DataPath "Sales"
                        // with hint "Value" gives "Sales.Value"; with a null DataPath the key is
                        // just "Value".
                        string path = (series.DataPath != null ? series.DataPath + "." : "") + hints[j].Path;
                        // GenerationInput hints always use the bare hint path, ignoring DataPath.
                        if (hints[j].Intent == Infragistics.Win.DataVisualization.DataAdapters.DataSeriesIntent.GenerationInput)
                        {
                            path = hints[j].Path;
                        }
                        if (!paths.ContainsKey(path))
                        {
                            paths[path] = new List<Infragistics.Win.DataVisualization.DataAdapters.DataSeries>();
                        }
                        paths[path].Add(series);
                    }
                }
            }

            // Only series are removed from the context inside this loop; the paths dictionary
            // being enumerated is not changed.
            foreach (var path in paths.Keys)
            {
                if (paths[path].Count > 1)
                {
                    // Handlers receive a copy of the matching list, so changing the array doesn't
                    // change which series the default removal considers.
                    Infragistics.Win.DataVisualization.DataAdapters.DataSeries[] matching = new Infragistics.Win.DataVisualization.DataAdapters.DataSeries[paths[path].Count];
                    for (int i = 0; i < paths[path].Count; i++)
                    {
                        matching[i] = paths[path][i];
                    }
                    bool doDefault = true;

                    if (this.RemovingDuplicates != null)
                    {
                        DataSeriesAdapterRemovingDuplicatesEventArgs args = new DataSeriesAdapterRemovingDuplicatesEventArgs();
                        args.DuplicatePath = path;
                        args.RunContext = context;
                        args.MatchingSeries = matching;

                        this.RemovingDuplicates(this, args);

                        doDefault = !args.Handled;
                    }
                    if (doDefault)
                    {
                        //found a duplicate
                        //get the series with the highest priority
                        int maxPriority = -1;
                        Infragistics.Win.DataVisualization.DataAdapters.DataSeries save = null;
                        foreach (var datSeries in paths[path])
                        {
                            if (datSeries.Priority > maxPriority)
                            {
                                maxPriority = datSeries.Priority;
                                save = datSeries;
                            }
                        }
                        //remove all the rest
                        foreach (var item in paths[path])
                        {
                            if (item != save)
                            {
                                context.RemoveDataSeries(item);
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// The count is read on each pass. A rule may call RecurseRules, which re-enters this
        /// method with a deeper data source and path pushed on the same context.
        /// </summary>
        private void RunRules(Infragistics.Win.DataVisualization.DataAdapters.DataSeriesAdapterRunContext context)
        {
            for (int i = 0; i < this.Rules.Count; i++)
            {
                this.RunRule(context, Rules[i]);
            }
        }

        private void RunRule(Infragistics.Win.DataVisualization.DataAdapters.DataSeriesAdapterRunContext context, Infragistics.Win.DataVisualization.DataAdapters.IDataSeriesAdapterRule rule)
        {
            rule.Evaluate(context);
        }

        /// <summary>
        /// True as soon as any of the four description collections has an entry;
        /// PostSortDescriptions alone does not count.
        /// </summary>
        private bool NeedsDataSource
        {
            get
            {
                return this.SortDescriptions.All.Count > 0 ||
                this.GroupDescriptions.All.Count > 0 ||
                this.FilterExpressions.All.Count > 0 ||
                this.SummaryDescriptions.All.Count > 0;
            }
        }

        /// <summary>
        /// A post sort applies only on top of grouping, so both collections must be non-empty.
        /// </summary>
        private bool RequiresPostSort()
        {
            return this.GroupDescriptions.All.Count > 0 &&
                this.PostSortDescriptions.All.Count > 0;
        }

        /// <summary>
        /// Chooses the provider kind first. Simple is the default. Aggregated applies when the
        /// source is an IDataSource, or when wrapping is allowed and descriptions exist. Flat
        /// replaces Aggregated when a post sort is also required. For example, a top-level plain
        /// list with one group and one post sort description requests Flat.
        /// </summary>
        internal IDataSourceLocalDataProvider GetProvider(object dataSource, bool allowDataSource)
        {
            var requiresPostSort = this.RequiresPostSort();
            DataSeriesAdapterCachedProviderType requestedType = DataSeriesAdapterCachedProviderType.Simple;
            if (dataSource is IDataSource || allowDataSource && this.NeedsDataSource)
            {
                if (requiresPostSort)
                {
                    requestedType = DataSeriesAdapterCachedProviderType.Flat;
                }
                else
                {
                    requestedType = DataSeriesAdapterCachedProviderType.Aggregated;
                }
            }
            // Null sources never hit the cache. A cached provider of the right kind is reused and
            // marked in use; one of the wrong kind is unhooked and dropped, so a new provider is
            // built below and cached by the caller.
            if (dataSource != null && _cachedProviders.ContainsKey(dataSource))
            {
                DataSeriesAdapterCachedProvider cached = _cachedProviders[dataSource];
                cached.InUse = true;
                if (cached.ProviderType != requestedType)
                {
                    //An aggregation has changed, so we need a new type of provider
                    IDataSourceLocalDataProvider existing = cached.Provider;
                    if (existing is Infragistics.Controls.DataSource.AggregatedDataProvider && ((Infragistics.Controls.DataSource.AggregatedDataProvider)existing).TargetDataSource != null)
                    {

                        // Unlike ClearUnusedProviders, this clears all four sync links
                        // unconditionally before the replacement provider sets new ones.
                        this.SortDescriptions.SyncTarget = null;
                        this.GroupDescriptions.SyncTarget = null;
                        this.FilterExpressions.SyncTarget = null;
                        this.SummaryDescriptions.SyncTarget = null;
                    }

                    existing.UpdateNotifier = null;
                    existing.SchemaChanged -= new DataSourceDataProviderSchemaChangedHandler(Provider_SchemaChanged);

                    this._cachedProviders.Remove(dataSource);
                }
                else
                {
                    return cached.Provider;
                }
            }

            // A source that is already a provider is returned as is; CacheProvider later records
            // its kind from its actual class.
            if (dataSource is IDataSourceLocalDataProvider)
            {
                return (IDataSourceLocalDataProvider)dataSource;
            }
            // The adapter's description collections are pointed at the target data source's
            // collections through SyncTarget.
            if (dataSource is IDataSource)
            {
                Infragistics.Controls.DataSource.AggregatedDataProvider p = new Infragistics.Controls.DataSource.AggregatedDataProvider();
                p.TargetDataSource = (IDataSource)dataSource;

                this.SortDescriptions.SyncTarget = p.TargetDataSource.SortDescriptions;
                this.GroupDescriptions.SyncTarget = p.TargetDataSource.GroupDescriptions;
                this.FilterExpressions.SyncTarget = p.TargetDataSource.FilterExpressions;
                this.SummaryDescriptions.SyncTarget = p.TargetDataSource.SummaryDescriptions;

                return p;
            }
            if (allowDataSource && this.NeedsDataSource)
            {
                // The casts require GetLocalDataSource to return a LocalDataSource whose
                // ActualDataProvider is a DataSourceLocalDataProvider; anything else throws
                // InvalidCastException.
                IDataSource source = this.ExternalAdapter.GetLocalDataSource(dataSource);
                Infragistics.Controls.DataSource.LocalDataSource local = (Infragistics.Controls.DataSource.LocalDataSource)source;
                Infragistics.Win.DataVisualization.DataSource.DataSourceLocalDataProvider local2 = (Infragistics.Win.DataVisualization.DataSource.DataSourceLocalDataProvider)local.ActualDataProvider;
                local2.ItemsSource = null; //null out the source so we don't try to listen for changes twice.  Just need to trip the listener
                // Set before ItemsSource is reassigned, so the flag is in place when the provider
                // begins using the new source.
                local2.ReactToINPCNotifications = true;
                // A source that isn't IEnumerable becomes a null ItemsSource here.
                local2.ItemsSource = dataSource as System.Collections.IEnumerable;

                Infragistics.Controls.DataSource.AggregatedDataProvider p = new Infragistics.Controls.DataSource.AggregatedDataProvider();
                p.TargetDataSource = source;

                this.SortDescriptions.SyncTarget = p.TargetDataSource.SortDescriptions;
                this.GroupDescriptions.SyncTarget = p.TargetDataSource.GroupDescriptions;
                this.FilterExpressions.SyncTarget = p.TargetDataSource.FilterExpressions;
                this.SummaryDescriptions.SyncTarget = p.TargetDataSource.SummaryDescriptions;

                if (requestedType == DataSeriesAdapterCachedProviderType.Flat)
                {
                    // make an aggregated provider whose target is a LocalDataSource with ItemsSource set to the
                    // resulting data from the AggregatedDataProvider
                    Infragistics.Controls.DataSource.LocalDataSource ds2 = (Infragistics.Controls.DataSource.LocalDataSource)this.ExternalAdapter.GetLocalDataSource(null);
                    // Chains the providers: the aggregated provider feeds a second local data
                    // source, and a FlatDataProvider reads from that, so post-sort descriptions
                    // synced to ds2 sort the aggregated rows.
                    ds2.DataProvider = p;

                    Infragistics.Controls.DataSource.FlatDataProvider fdp = new Infragistics.Controls.DataSource.FlatDataProvider();
                    fdp.TargetDataSource = ds2;

                    this.PostSortDescriptions.SyncTarget = fdp.TargetDataSource.SortDescriptions;

                    return fdp;
                }

                return p;
            }

            // Nested collections, which arrive with allowDataSource false, land here unless they
            // are providers or IDataSources themselves.
            return this.ExternalAdapter.GetDataProvider(dataSource);
        }

        /// <summary>
        /// Pushes and pops must stay balanced: data source first, then path, and they are popped in
        /// reverse, so the outer rule sees its own context again after returning.
        /// </summary>
        internal void RecurseRules(Infragistics.Win.DataVisualization.DataAdapters.DataSeriesAdapterRunContext context,
            object subDataSource,
            string subPath,
            bool listenForSubPathChanges)
        {
            IDataSourceLocalDataProvider provider = this.GetProvider(subDataSource, false);
            // The current, parent data source is passed so changes to the parent's items also
            // trigger a Refresh.
            this.CacheProvider(subDataSource, provider, context.GetCurrentDataSource(), listenForSubPathChanges);
            context.PushDataSource(provider);
            context.PushPath(subPath);
            this.RunRules(context);
            context.PopPath();
            context.PopDataSource();
        }
        /// <summary>
        /// Acts only the first time a non-null key is seen, so the schema handler is never
        /// subscribed twice. A provider with a null key is not cached, is not subscribed, and is
        /// never unhooked by ClearUnusedProviders.
        /// </summary>
        private void CacheProvider(object key, IDataSourceLocalDataProvider provider, IDataSourceLocalDataProvider parentProvider, bool listenOnSub)
        {
            if (key != null && !this._cachedProviders.ContainsKey(key))
            {
                DataSeriesAdapterCachedProvider cached = new DataSeriesAdapterCachedProvider();
                cached.Provider = provider;
                // The stored kind comes from the provider's actual class, not from the kind
                // GetProvider requested.
                cached.ProviderType = DataSeriesAdapterCachedProviderType.Simple;
                if (provider is Infragistics.Controls.DataSource.AggregatedDataProvider)
                {
                    cached.ProviderType = DataSeriesAdapterCachedProviderType.Aggregated;
                }
                else if (provider is Infragistics.Controls.DataSource.FlatDataProvider)
                {
                    cached.ProviderType = DataSeriesAdapterCachedProviderType.Flat;
                }
                cached.InUse = true;

                this._cachedProviders.Add(key, cached);
                provider.SchemaChanged += new Win.DataVisualization.DataSource.DataSourceDataProviderSchemaChangedHandler(Provider_SchemaChanged);

                if (parentProvider != null)
                {
                    // Each newly cached child replaces the parent's notifier. Every handler it
                    // calls just refreshes, so which child it names doesn't change the outcome.
                    DataSeriesAdapterUpdateNotifier notifier = new DataSeriesAdapterUpdateNotifier(this, provider);
                    parentProvider.UpdateNotifier = notifier;
                }
                if (listenOnSub)
                {
                    DataSeriesAdapterUpdateNotifier notifier = new DataSeriesAdapterUpdateNotifier(this, provider);
                    provider.UpdateNotifier = notifier;
                }
            }
        }

        /// <summary>
        /// Schema changes raised while Refresh is running are ignored; any other schema change
        /// rebuilds every series.
        /// </summary>
        private void Provider_SchemaChanged(object sender, Infragistics.Win.DataVisualization.DataSource.DataSourceDataProviderSchemaChangedEventArgs args)
        {
            if (!this._duringRefresh)
            {
                this.Refresh();
            }
        }
        /// <summary>
        /// The provider, index and items are not used; any item change rebuilds everything through
        /// Refresh.
        /// </summary>
        internal void OnProviderCleared(IDataSourceLocalDataProvider _provider)
        {
            this.Refresh();
        }
        internal void OnProviderItemInserted(IDataSourceLocalDataProvider _provider, int index, object newItem)
        {
            this.Refresh();
        }
        internal void OnProviderItemRemoved(IDataSourceLocalDataProvider _provider, int index, object oldItem)
        {
            this.Refresh();
        }
        internal void OnProviderItemSet(IDataSourceLocalDataProvider _provider, int index, object oldItem, object newItem)
        {
            this.Refresh();
        }
        /// <summary>
        /// Forwards the change to the cached provider for this source and ignores sources not in
        /// the cache. A null dataSource makes ContainsKey throw ArgumentNullException.
        /// </summary>
        public void NotifyClearItems(object dataSource)
        {
            if (this._cachedProviders.ContainsKey(dataSource))
            {
                this._cachedProviders[dataSource].Provider.NotifyClearItems();
            }
        }
        /// <summary>
        /// Same lookup rule as NotifyClearItems; the index and item pass through unchanged.
        /// </summary>
        public void NotifyInsertItem(object dataSource, int index, object newItem)
        {
            if (this._cachedProviders.ContainsKey(dataSource))
            {
                this._cachedProviders[dataSource].Provider.NotifyInsertItem(index, newItem);
            }
        }
        public void NotifyRemoveItem(object dataSource, int index, object oldItem)
        {
            if (this._cachedProviders.ContainsKey(dataSource))
            {
                this._cachedProviders[dataSource].Provider.NotifyRemoveItem(index, oldItem);
            }
        }
        public void NotifySetItem(object dataSource, int index, object oldItem, object newItem)
        {
            if (this._cachedProviders.ContainsKey(dataSource))
            {
                this._cachedProviders[dataSource].Provider.NotifySetItem(index, oldItem, newItem);
            }
        }

        #endregion //Refresh

        #endregion //Methods
    }

    /// <summary>
    /// Passed to RemovingDuplicates once for each path shared by more than one series. Setting
    /// Handled to true skips the priority-based removal for that path only.
    /// </summary>
    [Widget]
    [TSIgnore]
    internal class DataSeriesAdapterRemovingDuplicatesEventArgs : IWidgetInternalObject
    {

        #region Members

        internal Infragistics.Win.DataVisualization.DataSeriesAdapterRemovingDuplicatesEventArgs ExternalObject;
        internal virtual Infragistics.Win.DataVisualization.DataSeriesAdapterRemovingDuplicatesEventArgs CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.DataSeriesAdapterRemovingDuplicatesEventArgs(this);
        }
        object IWidgetInternalObject.ExternalObject
        {
            get { return ExternalObject ?? CreateExternalObject(); }
        }


        #region Properties



        public Infragistics.Win.DataVisualization.DataAdapters.DataSeriesAdapterRunContext RunContext { get; internal set; }
        /// <summary>
        /// RemoveDuplicates sets DuplicatePath, RunContext and MatchingSeries but does not assign
        /// this property.
        /// </summary>
        public string DataSourcePath { get; internal set; }
        public string DuplicatePath { get; internal set; }
        /// <summary>
        /// A new array built for each event, so to remove series a handler has to go through
        /// RunContext.
        /// </summary>
        public Infragistics.Win.DataVisualization.DataAdapters.DataSeries[] MatchingSeries { get; internal set; }
        public bool Handled { get; set; }

        #endregion //Properties

        #endregion
    }

    /// <summary>
    /// Passed to RemovingUnsupported once per Refresh; setting Handled to true skips the
    /// SupportedSeriesTypes filter.
    /// </summary>
    [Widget]
    [TSIgnore]
    internal class DataSeriesAdapterRunEventArgs : IWidgetInternalObject
    {

        #region Members

        internal Infragistics.Win.DataVisualization.DataSeriesAdapterRunEventArgs ExternalObject;
        internal virtual Infragistics.Win.DataVisualization.DataSeriesAdapterRunEventArgs CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.DataSeriesAdapterRunEventArgs(this);
        }
        object IWidgetInternalObject.ExternalObject
        {
            get { return ExternalObject ?? CreateExternalObject(); }
        }


        #region Properties



        public Infragistics.Win.DataVisualization.DataAdapters.DataSeriesAdapterRunContext RunContext { get; internal set; }
        public bool Handled { get; set; }

        #endregion //Properties


        #endregion
    }

    /// <summary>
    /// Installed as a provider's UpdateNotifier by CacheProvider; each callback passes the provider
    /// it was built with to the adapter's matching handler, which refreshes.
    /// </summary>
    internal class DataSeriesAdapterUpdateNotifier : Infragistics.Win.DataVisualization.DataSource.IDataSourceDataProviderUpdateNotifier, Infragistics.Win.DataVisualization.DataSource.ISupportsDataChangeNotifications
    {
        DataSeriesAdapter _adapter;
        IDataSourceLocalDataProvider _provider;
        public DataSeriesAdapterUpdateNotifier(DataSeriesAdapter adapter, IDataSourceLocalDataProvider provider)
        {
            this._adapter = adapter;
            this._provider = provider;
        }
        public void NotifyClearItems()
        {
            _adapter.OnProviderCleared(_provider);
        }

        public void NotifyInsertItem(int index, object newItem)
        {
            _adapter.OnProviderItemInserted(_provider, index, newItem);
        }

        public void NotifyRemoveItem(int index, object oldItem)
        {
            _adapter.OnProviderItemRemoved(_provider, index, oldItem);
        }

        public void NotifySetItem(int index, object oldItem, object newItem)
        {
            _adapter.OnProviderItemSet(_provider, index, oldItem, newItem);
        }
    }

    /// <summary>
    /// Observable so the adapter's CollectionChanged subscription refreshes on every rule edit.
    /// </summary>
    internal class DataSeriesAdapterRuleCollection : System.Collections.ObjectModel.ObservableCollection<Infragistics.Win.DataVisualization.DataAdapters.IDataSeriesAdapterRule>
    {
    }

    [XamWidget()]
    [UwpWidget]
    [JsonAPIIgnore]
    internal class DataSeriesCollection : ObservableCollection<Infragistics.Win.DataVisualization.DataAdapters.DataSeries>
    {
    }

    /// <summary>
    /// One cache entry per source. ProviderType is set from the provider's class in CacheProvider
    /// and compared with the requested kind in GetProvider; InUse is cleared at the start of each
    /// Refresh and set again when the provider is used.
    /// </summary>
    internal class DataSeriesAdapterCachedProvider
    {
        public DataSeriesAdapterCachedProviderType ProviderType { get; set; }
        public IDataSourceLocalDataProvider Provider { get; set; }
        public bool InUse { get; set; }
    }

}

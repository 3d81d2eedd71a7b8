/*
 * Presents the rows of a paging backend provider as one flat index space, fetching pages on demand
 * and keeping them in an LRU cache keyed by page index. A prediction engine receives the visible
 * range, page size and full count, then calls AddCandidate and RemoveCandidate. Those calls
 * reference-count backend pages and add or remove requests on the provider. Loaded pages arrive
 * through DataProvider_PageLoaded, are cached, and raise range notifications. When grouping is
 * active, the first page carrying group information drives PopulateSections, which builds a
 * section map of header, footer and summary rows; display indices then shift by each section's
 * FirstRowDisplacement. Committed transactions are serialized into column dictionaries and sent to
 * the provider as one batch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Win.DataVisualization.DataSource;
using Infragistics.Controls.DataSource.Implementation;
using Infragistics.Win;
using Infragistics.Controls.DataSource;

using System.Runtime.CompilerServices;
using Infragistics.Controls.DataSource.Implementation;
using Infragistics.Win.DataVisualization.DataSource.Transactions;
using Infragistics.Portable.Runtime;
using Infragistics.Controls.DataSource.Implementation;
using Infragistics.Portable.Runtime;
using Infragistics.Win.DataVisualization.DataSource;
using Infragistics.Portable.Runtime;
using Infragistics.Controls;
using System.Linq;
using Infragistics.Win.DataVisualization.DataSource;
using Infragistics.Controls;




namespace Infragistics.Controls.DataSource.Implementation
{
	/// <summary>
	/// a DataSource that represents a virtualized backend
	/// </summary>
	internal class VirtualDataSource : BaseDataSource, IPageCandidatesSink
    {
        /// <summary>
        /// Filled by EnsureComparables from the first item of a cached page and passed to the
        /// primary-key comparer used by IndexOfKey.
        /// </summary>
        bool[] _schemaComparables;

        /// <summary>
        /// Set after an expansion toggle has rebuilt the section map, so the next
        /// RefreshInternalOverride keeps the cached pages and sections instead of clearing them.
        /// ReceivePage resets it after it populates sections from fresh group information.
        /// </summary>
        bool _expansionStateChanged;

        /// <summary>
        /// Number of root summary rows built from the first root summary results received after a
        /// refresh. These rows sit at the end of ActualCount, and RefreshInternalOverride sets this
        /// back to zero on a full reset.
        /// </summary>
        int _rootSummaryRowCount;

		/// <summary>
		/// creates
		/// </summary>
		public VirtualDataSource()
		{
			// Wires the engine before any property change can reach it. Page requests come back to
			// this instance through IPageCandidatesSink, and the engine starts with the default
			// page size of 50.
			this.PredictionEngine = new PagePredictionEngine();
            this.PredictionEngine.PageCandidatesSink = this;
			this.PredictionEngine.PageSize = this.ActualPageSize;
            // The engine shares this section map instance, which is assigned only at its
            // declaration, so the sections that PopulateSections builds later are visible to the
            // engine without reassigning it.
            this.PredictionEngine.SectionMap = this._sectionMap; 
			this.PredictionEngine.ExecutionContext = this.ExecutionContext;
			// Consumers cannot write rows directly; edits go through the transaction path and are
			// sent to the provider as batches.
			this.IsReadOnly = true;
		}

		/// <summary>
		/// returns an external object
		/// </summary>
		/// <returns></returns>
		internal override Controls.DataSource.BaseDataSource CreateExternalObject()
        {
#pragma warning disable 436
            return new Infragistics.Controls.DataSource.VirtualDataSource(this);
#pragma warning restore 436
        }

        /// <summary>
        /// returns Is SectionCollapsable
        /// </summary>
        public override bool IsSectionCollapsable
        {
            // When section content is hidden, the headers are the only rows shown, so sections are
            // reported as collapsible whatever the base value says.
            get
            {
                if (!this.IsSectionContentVisible)
                {
                    return true;
                }
                return base.IsSectionCollapsable;
            }
            set
            {
                base.IsSectionCollapsable = value;
            }
        }

        /// <summary>
        /// returns Is SectionExpandedDefault
        /// </summary>
        public override bool IsSectionExpandedDefault
        {
            // Hidden content forces collapsed headers. Otherwise a section that cannot collapse
            // counts as expanded by default. For example, collapsible false returns true even when
            // the base default is false.
            get
            {
                if (!this.IsSectionContentVisible)
                {
                    return false;
                }
                // Both rules feed PopulateSections and SetIsRowExpandedAtIndex, which compare
                // header states against this default.
                return !this.IsSectionCollapsable || base.IsSectionExpandedDefault;
            }
            set
            {
                base.IsSectionExpandedDefault = value;
            }
        }

        /// <summary>
        /// predictive engine
        /// </summary>
        protected PagePredictionEngine PredictionEngine
        {
            get;
            set;
        }

        /// <summary>
        /// returns the actual data provider as the base data provider
        /// </summary>
        [DontObfuscate]
        protected override IDataSourceDataProvider ActualBaseDataProvider
        {
            get
            {
                // Reading ActualDataProvider may resolve the provider lazily from the external
                // wrapper, so base-class code that reads this property can trigger that
                // resolution.
                return this.ActualDataProvider;
            }
        }

        /// <summary>
        /// Requested and actual page sizes start equal. The actual size may be replaced by the size
        /// the provider reports with the first page after each refresh.
        /// </summary>
        private int _pageSizeRequested = 50;
        private int _maxCachedPages = 200;
        private int _actualPageSize = 50;

		/// <summary>
		/// Holds loaded pages keyed by boxed page index. Its capacity of 200 matches the
		/// _maxCachedPages default, and a MaxCachedPages change updates MaxItems through
		/// PropertyUpdatedOverride.
		/// </summary>
		private LRUCache<object, IDataSourcePage> _actualPages = new LRUCache<object, IDataSourcePage>(200);
        /// <summary>
        /// Maps each view page index from the prediction engine to the backend pages requested for
        /// it, so RemoveCandidate releases exactly the pages that AddCandidate counted.
        /// </summary>
        private Dictionary<object, int[]> _pageCandidates = new Dictionary<object, int[]>();

        /// <summary>
        /// Reference count per backend page. A provider request is added when a count goes from
        /// zero to one and removed when it drops to zero or below.
        /// </summary>
        private Dictionary<int, int> _pageRequestCounts = new Dictionary<int, int>();

		private SectionMap _sectionMap = new SectionMap();

        //sticky optimization. temp legacy override
        private int _lastStartSection = -1;
        /// <summary>
        /// Each of these snapshots the start and end section bounds, pin counts and summary counts
        /// from the last GetStickyRowsInRange call. The starting value of -1 matches no section
        /// index assigned in PopulateSections, so the first call recomputes.
        /// </summary>
        private int _lastEndSection = -1;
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

        /// <summary>
        /// Stores only header states that differ from IsSectionExpandedDefault, keyed by the
        /// strings from CombineSectionKeysAndValues. It survives section rebuilds, so collapsed
        /// groups stay collapsed when PopulateSections runs again.
        /// </summary>
        private Dictionary<string, bool> _expansionStates = new Dictionary<string, bool>();

        internal const string DataProviderPropertyName = "DataProvider";

		private IDataSourceVirtualDataProvider _dataProvider;

        internal const string ActualDataProviderPropertyName = "ActualDataProvider";

		private IDataSourceVirtualDataProvider _actualDataProvider;

        internal const string PageSizeRequestedPropertyName = "PageSizeRequested";

        internal const string MaxCachedPagesPropertyName = "MaxCachedPages";

        /// <summary>
        /// Cleared on every refresh. The first page received afterwards may set ActualPageSize from
        /// the provider's reported size; later pages with a different size leave it unchanged until
        /// the next refresh.
        /// </summary>
        [DontObfuscate]
        protected bool ActualPageSizePopulated;

        internal const string ActualPageSizePropertyName = "ActualPageSize";

        /// <summary>
        /// returns whether sorting is supported
        /// </summary>
        public override bool IsSortingSupported
        {
            // Delegates to the external wrapper's override. _checkingExternal stops endless
            // recursion if that override reads this property again: the re-entrant read returns
            // false. Without an external wrapper sorting is unsupported.
            get
            {
                if (this.ExternalDataSource != null && !this._checkingExternal)
                {
                    this._checkingExternal = true;
                    bool result = this.ExternalDataSource.IsSortingSupportedOverride;
                    this._checkingExternal = false;
                    return result;
                }
                return false;
            }
        }

        /// <summary>
        /// returns whether filtering is supported
        /// </summary>
        public override bool IsFilteringSupported
        {
            // Uses the same re-entrancy guard as IsSortingSupported, and shares the same flag.
            get
            {
                if (this.ExternalDataSource != null && !this._checkingExternal)
                {
                    this._checkingExternal = true;
                    bool result = this.ExternalDataSource.IsFilteringSupportedOverride;
                    this._checkingExternal = false;
                    return result;
                }
                return false;
            }
        }

        /// <summary>
        /// returns whether grouping is supported
        /// </summary>
        public override bool IsGroupingSupported
        {
            // Uses the same guard pattern. GetRowLevel also reads this property to decide whether
            // data rows get a group level.
            get
            {
                if (this.ExternalDataSource != null && !this._checkingExternal)
                {
                    this._checkingExternal = true;
                    bool result = this.ExternalDataSource.IsGroupingSupportedOverride;
                    this._checkingExternal = false;
                    return result;
                }
                return false;
            }
        }

		#region Public Properties
		
        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="VirtualDataSource"/> is virtual.
        /// </summary>
        /// <value><c>true</c> if virtual; otherwise, <c>false</c>.</value>
        [SuppressWidgetMember]
        public override bool IsVirtual
        {
            get
            {
                // Reports virtual mode to consumers, which tells them that items can be null
                // placeholders until their page loads.
                return true;
            }
        }

		/// <summary>
		/// Returns the property value "DataProvider".
		/// </summary>
		[JsonAPISuppressWidgetMember]
        public IDataSourceVirtualDataProvider DataProvider
		{
			get
			{
				return this._dataProvider;
			}
			set
			{
                // A changed value goes to PropertyUpdatedOverride, which copies it into
                // ActualDataProvider and queues a refresh.
                var oldValue = this._dataProvider;

				this._dataProvider = value;

                // Notify (only if the object was changed).
                if (oldValue != this._dataProvider)
                {
                    this.OnPropertyUpdated(VirtualDataSource.DataProviderPropertyName, oldValue, this._dataProvider);
                }
			}
		}

        [DontObfuscate]
        protected IDataSourceVirtualDataProvider ResolveDataProvider()
        {
            // The external wrapper is the only fallback source of a provider; without one,
            // resolution yields null.
            if (this.ExternalVirtualDataSource == null)
            {
                return null;
            }

            return ((IExternalVirtualDataSource)this.ExternalVirtualDataSource).ResolveDataProvider();
        }

        [JsonAPISuppressWidgetMember]
        public IDataSourceVirtualDataProvider ActualDataProvider
        {
            get
            {
                // Resolution is lazy and goes through the property setter, so a resolved provider
                // is wired with callbacks and page size. If resolution yields null, each later
                // read tries again.
                if (this._actualDataProvider == null)
                {
                    this.ActualDataProvider = this.ResolveDataProvider();
                }
                return this._actualDataProvider;
            }
            internal set
            {
				var oldValue = this._actualDataProvider;

				this._actualDataProvider = value;

                // Notify (only if the object was changed).
                if (oldValue != this._actualDataProvider)
                {
                    this.OnPropertyUpdated(VirtualDataSource.ActualDataProviderPropertyName, oldValue, this._actualDataProvider);
                }
			}
        }

		/// <summary>
		/// Returns the property value "PageSizeRequested".
		/// </summary>
		public int PageSizeRequested
		{
			get
			{
				return this._pageSizeRequested;
			}
			set
			{
				// A change is forwarded in PropertyUpdatedOverride to ActualPageSize and to the
				// provider, and queues a refresh.
				var oldValue = this._pageSizeRequested;
				this._pageSizeRequested = value;

				// Notify (only if the object was changed).
				if (oldValue != this._pageSizeRequested)
				{
					this.OnPropertyUpdated(VirtualDataSource.PageSizeRequestedPropertyName, oldValue, this._pageSizeRequested);
				}
			}
		}

		[DontObfuscate]
        protected void ResetCache()
        {
            // The external wrapper resets its own cache first; then ResetCacheOverride empties the
            // local page cache. Subclasses extend the reset by overriding ResetCacheOverride.
            if (this.ExternalVirtualDataSource != null)
            {
                ((IExternalVirtualDataSource)this.ExternalVirtualDataSource).ResetCache();
            }
            this.ResetCacheOverride();
        }

        [DontObfuscate]
        protected virtual void ResetCacheOverride()
        {
            this._actualPages.Clear();
        }

		/// <summary>
		/// Returns the property value "MaxCachedPages".
		/// </summary>
		public int MaxCachedPages
		{
			get
			{
				return this._maxCachedPages;
			}
			set
			{
				var oldValue = this._maxCachedPages;

				this._maxCachedPages = value;

				// Notify (only if the object was changed).
				if (oldValue != this._maxCachedPages)
				{
					this.OnPropertyUpdated(VirtualDataSource.MaxCachedPagesPropertyName, oldValue, this._maxCachedPages);
				}
			}
		}

		/// <summary>
		/// Returns the property value "ActualPageSize".
		/// </summary>
		public int ActualPageSize
		{
			get
			{
				return this._actualPageSize;
			}
			internal set
			{
                // A change reaches the prediction engine's PageSize through
                // PropertyUpdatedOverride and queues a refresh, so page math and requests move to
                // the new size together.
                var oldValue = this._actualPageSize;

                this._actualPageSize = value;

                // Notify (only if the object was changed).
                if (oldValue != this._actualPageSize)
                {
                    this.OnPropertyUpdated(VirtualDataSource.ActualPageSizePropertyName, oldValue, this._actualPageSize);
                }
            }
        }

		protected internal IExternalVirtualDataSource ExternalVirtualDataSource
		{
			get
			{
				return this._externalVirtualDataSource;
			}
			set
			{
				// Every assignment re-resolves the provider, even if the same wrapper is set
				// again. The ActualDataProvider setter raises a change only when the resolved
				// object differs.
				this._externalVirtualDataSource = value;
                this.ActualDataProvider = this.ResolveDataProvider();
            }
		}
		#endregion

        protected override void PropertyUpdatedOverride(string propertyName, object oldValue, object newValue)
        {
            base.PropertyUpdatedOverride(propertyName, oldValue, newValue);

			// The base runs first, so base-level state is current before these cases react. Most
			// cases end by queueing an auto refresh.
			switch (propertyName)
			{
                case VirtualDataSource.DataProviderPropertyName:
				{
                    // An explicit provider overrides the resolved one. Setting it to null clears
                    // ActualDataProvider, and the next read of that property falls back to
                    // resolution from the external wrapper.
                    this.ActualDataProvider = this.DataProvider;
                    this.QueueAutoRefresh();
                    break;
				}
                case VirtualDataSource.ExecutionContextPropertyName:
				{
                    this.PredictionEngine.ExecutionContext = this.ExecutionContext;
					break;
				}
                case VirtualDataSource.ActualDataProviderPropertyName:
                    {
                        // Every new actual provider must receive the current page size and both
                        // callbacks before the refresh runs. Otherwise loaded pages and batch
                        // results would never reach this instance. A null value receives nothing.
                        if (this._actualDataProvider != null)
                        {
                            this.ActualDataProvider.PageSizeRequested = this.PageSizeRequested;
                            this.ActualDataProvider.PageLoaded = new Infragistics.Win.DataVisualization.DataSource.DataSourcePageLoadedCallback(this.DataProvider_PageLoaded);
                            this.ActualDataProvider.BatchCompleted = new Infragistics.Win.DataVisualization.DataSource.DataSourceBatchCompletedCallback(this.DataProvider_BatchCompleted);
                        }
                        this.QueueAutoRefresh();
                        break;
                    }
                case VirtualDataSource.PageSizeRequestedPropertyName:
				{
                    
                    // The requested size becomes the actual size, which raises the ActualPageSize
                    // case and updates the engine. The provider may later report a different size
                    // with its first page.
                    this.ActualPageSize = this.PageSizeRequested;
                    if (this.ActualDataProvider != null)
                    {
                        this.ActualDataProvider.PageSizeRequested = this.PageSizeRequested;
                    }
                    this.QueueAutoRefresh();
					break;
				}
                case VirtualDataSource.ActualPageSizePropertyName:
                    {
                        this.PredictionEngine.PageSize = this.ActualPageSize;
                        this.QueueAutoRefresh();
                        break;
                    }
				case VirtualDataSource.FirstVisibleIndexRequestedPropertyName:
				{
                    this.PredictionEngine.FirstVisibleIndexRequested = this.FirstVisibleIndexRequested;
					break;
				}
				case VirtualDataSource.LastVisibleIndexRequestedPropertyName:
				{
                    this.PredictionEngine.LastVisibleIndexRequested = this.LastVisibleIndexRequested;
					break;
				}
				case VirtualDataSource.ActualCountPropertyName:
				{
                    // Without sections, the engine gets the provider's raw count, without the root
                    // summary rows that ResolveFullCount adds. With sections, it gets the display
                    // count that includes headers, footers and summaries.
                    if (this.ActualDataProvider != null && !this._sectionMap.HasSections)
                    {
                        this.PredictionEngine.FullCount = this.ActualDataProvider.ActualCount;
                    }
                    else
                    {
                        this.PredictionEngine.FullCount = this.ActualCount;
                    }

                    this.QueueAutoRefresh();

					break;
				}
                case VirtualDataSource.MaxCachedPagesPropertyName:
                    {
                        // Shrinking this limit lets the LRU cache evict pages, which then report
                        // as placeholders until they are requested again.
                        this._actualPages.MaxItems = this.MaxCachedPages;
                        break;
                    }
            }
        }

        private int GetRealIndex(int index)
        {
           if (this.HasGroups && this._sectionMap.HasSections)
            {
                SectionData section = this.GetSection(index);
                if (section == null)
                {
                    section = this._sectionMap.GetLastSection();
                }

                return index - section.FirstRowDisplacement;
            }
           return index;
        }

	

		/// <summary>
		/// Loaded pages are applied on the execution context when one is set, so cache writes and
		/// notifications happen there rather than on the provider's calling thread.
		/// </summary>
		void DataProvider_PageLoaded(IDataSourcePage page, int currentFullCount, int actualPageSize)
		{
			// Execute on the ExecutionContext, if appropriate.
			if (this.ExecutionContext != null)
			{
                this.ExecutionContext.Execute(() =>
					{
						this.ReceivePage(page, currentFullCount, actualPageSize);
					});
			}
			else
			{
				this.ReceivePage(page, currentFullCount, actualPageSize);
			}
		}

		private void ReceivePage(IDataSourcePage page, int currentFullCount, int actualPageSize)
		{
            // A null page carries only a count update, for example an empty result set. Only
            // ActualCount is adjusted.
            if (page == null)
			{
                currentFullCount = this.ResolveFullCount(currentFullCount);
				if (this.ActualCount != currentFullCount)
				{
					this.ActualCount = currentFullCount;
				}

                return;
            }

            // The reported size is adopted only for the first page after a refresh, so later pages
            // cannot change how already cached pages are indexed.
            if (actualPageSize != this.ActualPageSize)
            {
                if (!this.ActualPageSizePopulated)
				{
					this.ActualPageSize = actualPageSize;
				}
            }
            this.ActualPageSizePopulated = true;

			var pageIndex = page.PageIndex();
			// An arriving page releases one request reference. When the count falls to zero, the
			// provider's request for it is removed.
			this.DecrementPageCount(pageIndex);

			// The page is cached even if no candidate asked for it, and it replaces any earlier
			// page with the same index.
			this._actualPages[pageIndex] = page;

            var schema = page.Schema();
            if (schema != null)
            {
                this.ActualSchema = schema;
            }
            ISummaryResult[] newRootResults = page.GetSummaryInformation();
            ISectionInformation[] groupInformation;
            //first results change SummaryDescriptions, and then SummaryResults is set. (not sure if this order will always be the case.
            if (this.SummaryDescriptions.All.Count > 0 && this._summaryResults == null && newRootResults != null)
            {
                // Root summary results are taken only when summaries are configured and none are
                // stored yet. RefreshInternalOverride is what clears them, so later pages cannot
                // replace them. Each result gets the index of its matching summary description, or
                // -1.
                this._summaryResults = newRootResults;
                for (int i = 0; i < this._summaryResults.Length; i++)
                {
                    this._summaryResults[i].SummaryIndex = this.FindMatchingSummaryDescription(this._summaryResults[i]);
                }

                List<Dictionary<string, ISummaryResult>> newResults = SectionData.GetSummaryRowsFromResults(this._summaryResults);
                // The number of root summary rows comes from how SectionData groups the results
                // into rows, not from the number of results.
                this._rootSummaryRowCount = newResults.Count;
            }


            groupInformation = page.GetGroupInformation();
            // Group information is accepted once per full refresh. The first qualifying page
            // builds the whole section map, and the flag is reset because the map now reflects the
            // current expansion states.
            if (this.GroupDescriptions.All.Count > 0 && this._groupInformation == null && groupInformation != null)
            {
                this._groupInformation = groupInformation;
                this.PopulateSections();
                this._expansionStateChanged = false;
            }

            // The count is resolved after sections are built, because ResolveFullCount uses the
            // section map's count once group information exists.
            currentFullCount = this.ResolveFullCount(currentFullCount);
			if (this.ActualCount != currentFullCount)
			{
				this.ActualCount = currentFullCount;
			}

			this.NotifyPageContentChanged(page);
        }

        /// <summary>
        /// Linear search for the first description whose property name and operand both match. It
        /// returns -1 when none match, and that value is stored as the result's SummaryIndex.
        /// </summary>
        private int FindMatchingSummaryDescription(ISummaryResult summaryResult)
        {
            for (int i = 0; i < SummaryDescriptions.All.Count; i++)
            {
                var desc = SummaryDescriptions.All[i];
                if (desc.PropertyName == summaryResult.PropertyName && desc.Operand == summaryResult.Operand)
                {
                    return i;
                }
            }

            return -1;
        }

        /// <summary>
        /// With groups, the section map's count replaces the provider's. For example, a map count
        /// of 120 plus 2 root summary rows gives 122; without groups, a provider count of 100 gives
        /// 102.
        /// </summary>
        protected override int ResolveFullCount(int currentFullCount)
        {
            if (this._groupInformation != null)
            {
                return this._sectionMap.FullCount + this.GetRootSummaryRowCount();
            }

            return currentFullCount + this.GetRootSummaryRowCount();
        }

        private void PopulateSections()
        {
            // previousSectionEndIndex is the display index where the next section starts.
            // currentDisplacement totals the inserted rows seen so far; prevDisplacement is the
            // shift applied to the current section's own data rows.
            int previousSectionEndIndex = 0;
            int currentDisplacement = 0;

            bool emitHeaders = this.ShouldEmitSectionHeaders;
            bool emitFooters = this.ShouldEmitSectionFooters;
            for (int i = 0; i < this._groupInformation.Length; i++)
            {
                var currentSection = new SectionData();
                // Starting from the running total keeps bottom summaries and footers of earlier
                // sections in this section's shift, while its own bottom rows only affect later
                // sections.
                int prevDisplacement = currentDisplacement;

                // The end index is treated as inclusive: the end index here, the +1 passed to
                // IncrementRowCount and the next start at end + 1 fit that reading. For example, a
                // group with StartIndex 0 and EndIndex 4 gives 4, and with one header the section
                // spans display 0 to 5: the header plus five rows.
                var currentRowCount = this._groupInformation[i].EndIndex - this._groupInformation[i].StartIndex;

                currentSection.SectionStartIndex = previousSectionEndIndex;
                currentSection.SectionIndex = i;
                currentSection.RowCount = new int[this.GroupDescriptions.All.Count];
                for (int j = 0; j < this.GroupDescriptions.All.Count; j++)
                {
                    currentSection.RowCount[j] = 0;
                }

                currentSection.SectionEndIndex = previousSectionEndIndex + currentRowCount;
                currentSection.FirstRowDisplacement = 0;
                currentSection.SectionKeyNames = this._groupInformation[i].GroupKeyProperties;
                currentSection.SectionKeyValues = this._groupInformation[i].GroupKeyValues;
                currentSection.SummaryLocations = new int[0];
                currentSection.InitializeExpandedStates(this.SectionHeaderDisplayMode, this.IsSectionExpandedDefault);

                // Must run before header processing, because it sets ParentSection, which the
                // header offset logic reads.
                this.BuildSectionHierarchy(currentSection, i == 0);

                if (emitFooters)
                {
                    currentSection.FooterCount = currentSection.HeaderStates.Length;
                }

                int localCount = 0;
                currentSection.SummaryResults2 = new ISummaryResult[this.GroupDescriptions.All.Count][];

                // Only group-scoped summaries are attached to sections. They go into the slot for
                // the deepest group level, and each result is tagged with its description index
                // and the section's key values.
                if (this.SummaryScope == DataSourceSummaryScope.Both ||
                    this.SummaryScope == DataSourceSummaryScope.Groups)
                {
                    if (this._groupInformation[i].SummaryResults != null)
                    {
                        currentSection.SummaryResults2[this.GroupDescriptions.All.Count - 1] = this._groupInformation[i].SummaryResults;
                        if (currentSection.SummaryResults2 != null)
                        {
                            for (int j = 0; j < currentSection.SummaryResults2[this.GroupDescriptions.All.Count - 1].Length; j++)
                            {
                                ISummaryResult result = currentSection.SummaryResults2[this.GroupDescriptions.All.Count - 1][j];
                                result.SummaryIndex = this.FindMatchingSummaryDescription(result);
                                result.GroupKey = currentSection.SectionKeyValues;
                            }

                            localCount = SectionData.GetSummaryRowsFromResults(currentSection.SummaryResults2[this.GroupDescriptions.All.Count - 1]).Count;
                        }
                    }
                }

                // Top summaries shift this section's own rows; bottom summaries do not. Both widen
                // the section and shift later sections.
                if (this.IncludeSummaryRowsInSection && this.ShouldEmitSummaryRows)
                {
                    if (this.IsSectionSummaryRowsAtBottom)
                    {
                        currentSection.SummaryBottomCount = localCount;
                    }
                    else
                    {
                        currentSection.SummaryTopCount = localCount;
                        // For example, with 2 top summaries and one header, the data row at real
                        // index 0 shows at display index 3.
                        prevDisplacement += localCount;
                    }
                    currentDisplacement += localCount;

                    currentSection.SectionEndIndex += localCount;
                }

                if (emitFooters)
                {
                    // This counts a single footer toward this section's span and later sections'
                    // displacement, while FooterCount tracks one footer per level.
                    currentDisplacement++;
                    currentSection.SectionEndIndex++;
                }

                if (emitHeaders)
                {
                    int startingOffset = 0;
                    currentSection.HeaderOffsets = new int[currentSection.HeaderStates.Length];

                    // For a child section, header levels whose keys match the parent's are
                    // skipped. startingOffset becomes the first level that differs, or the last
                    // level when none differ.
                    if (currentSection.ParentSection > -1)
                    {
                        var parentSection = this._sectionMap.Sections[currentSection.ParentSection];

                        for (int j = 0; j < parentSection.SectionKeyValues.Length; j++)
                        {
                            startingOffset = j;
                            if (!parentSection.SectionKeyValues[j].Equals(currentSection.SectionKeyValues[j]))
                            {
                                break;
                            }
                        }
                    }

                    // Each emitted header adds one display row to this section and shifts both its
                    // own rows and later sections. Continuing the example, the second section, for
                    // real rows 5 to 9, starts at display 6 and has a shift of 2, so real row 5
                    // shows at 7.
                    for (int j = startingOffset; j < currentSection.HeaderStates.Length; j++)
                    {
                        currentDisplacement++;
                        prevDisplacement++;
                        currentSection.SectionEndIndex++;

                        string headerCheckKey = this.CombineSectionKeysAndValues(currentSection, j);
                        currentSection.HeaderExpansionKeys[j] = headerCheckKey;

                        currentSection.HeaderOffsets[j] = (j - startingOffset); //j works assuming dicts start empty; not always true when using cached data

                        // A stored state wins; otherwise the default applies. Because only
                        // non-default states are stored, removing a key restores the default.
                        if (this._expansionStates.ContainsKey(headerCheckKey))
                        {
                            currentSection.HeaderStates[j] = this._expansionStates[headerCheckKey];
                        }
                        else
                        {
                            currentSection.HeaderStates[j] = this.IsSectionExpandedDefault;
                        }
                        // A collapsed header hides all deeper levels: the loop index skips past
                        // them, so they get no header key, offset or state update.
                        if (!currentSection.HeaderStates[j])
                        {
                            int computedFollowingCount = 0;
                            int localFollowingCount = currentSection.HeaderStates.Length - 1 - j;

                            currentSection.SectionEndIndex -= computedFollowingCount;
                            currentDisplacement -= computedFollowingCount;

                            if (emitFooters)
                            {
                                currentDisplacement--;
                                currentSection.SectionEndIndex--;
                                currentSection.FooterCount--;
                            }

                            // With footers on, one footer row is also taken off the span, the
                            // displacement and FooterCount for the collapsed level.
                            j = j + localFollowingCount;
                        }
                    }
                }

                // HeaderCount is computed after the header loop, because that loop sets the header
                // states GetHeaderCount presumably reads.
                currentSection.HeaderCount = emitHeaders ? currentSection.GetHeaderCount() : 0;
                currentSection.FirstRowDisplacement = prevDisplacement;

                // The argument is one more than the index difference, which matches the inclusive
                // end index noted above.
                this._sectionMap.IncrementRowCount(currentSection, currentRowCount + 1);

                // When content is hidden, the data rows at this section's level and its section
                // summary rows are removed from both the span and the displacement carried to
                // later sections.
                if (!currentSection.IsSectionContentVisible)
                {
                    var level = currentSection.GetLevel();
                    currentSection.SectionEndIndex -= currentSection.RowCount[level] + localCount;
                    currentDisplacement -= currentSection.RowCount[level] + localCount;
                }
                // The next section starts right after this section's inclusive end.
                previousSectionEndIndex = currentSection.SectionEndIndex + 1;
                this._sectionMap.Sections.Add(currentSection);

                //compute visibility situation
                currentSection.IsSectionVisible = this._sectionMap.IsVisible(currentSection);
            }

            // Second pass, run only with headers: sections found invisible are removed and later
            // sections are shifted back by the removed span. offset counts the removals so later
            // ParentSection values are lowered by the same amount.
            int offset = 0;


            for (int i = 0; i < this._sectionMap.Sections.Count; i++)
            {
                var currentSection = this._sectionMap.Sections[i];
                //remove invisible sections
                if (this.ShouldEmitSectionHeaders && !currentSection.IsSectionVisible)
                {
                    // The span is inclusive, so a section from display 6 to 11 removes 6 rows.
                    int removedRowCount = currentSection.SectionEndIndex - currentSection.SectionStartIndex + 1;
                    this._sectionMap.RemoveSection(currentSection.SectionIndex);
                    this._sectionMap.OffsetSucceedingFromRemovedSection(currentSection, -removedRowCount, -removedRowCount);
                    // The list has shrunk, so the same position is visited again for the section
                    // that moved into it.
                    i--;
                    offset++;
                }
                else //adjust parent section index
                {
                    // The parent index is lowered by the number of sections removed before this
                    // one in this pass.
                    if (currentSection.ParentSection > -1)
                    {
                        currentSection.ParentSection -= offset;
                    }
                }
            }
        }

        /// <summary>
        /// In Split mode, _previousSectionsCache[i] holds the latest section that began a new key
        /// at level i. The first level where the keys differ gets the new section, takes its parent
        /// from the nearest non-removed level above, and all deeper levels point at the new
        /// section. Combined mode tracks only level 0.
        /// </summary>
        void BuildSectionHierarchy(SectionData currentSection, bool initial)
        {
            //keep track of the previous section(s). if at level 0, keep track of linear previous. else, track last grandest parent

            if (initial)
            {
                // The first section fills every level, so comparing it with itself finds no
                // difference and gives it no parent.
                this._previousSectionsCache = new SectionData[GroupDescriptions.All.Count];

                for (int i = 0; i < this._previousSectionsCache.Length; i++)
                {
                    this._previousSectionsCache[i] = currentSection;
                }
            }

            // For example, with keys (A,1) followed by (A,2), level 1 differs, and the parent is
            // the section cached at level 0, (A,1). A following (B,1) differs at level 0 and gets
            // no parent, since no level lies above.
            if (this.SectionHeaderDisplayMode == DataSourceSectionHeaderDisplayMode.Split)
            {
                bool found = false;
                for (int i = 0, j = currentSection.SectionKeyNames.Length; i < j; i++)
                {
                    if (found)
                    {
                        this._previousSectionsCache[i] = currentSection;
                    }
                    else
                    {
                        bool recordsDifferKey = false;

                        // A null cached key is handled separately so that Equals is never called
                        // on null. A null key and a non-null key count as different.
                        if (this._previousSectionsCache[i].SectionKeyValues[i] == null)
                        {
                            recordsDifferKey = currentSection.SectionKeyValues[i] != null;
                        }
                        else
                        {
                            recordsDifferKey = !this._previousSectionsCache[i].SectionKeyValues[i].Equals(currentSection.SectionKeyValues[i]);
                        }

                        // Only the first differing level takes this path. After that, found makes
                        // every deeper level point at the new section.
                        if (recordsDifferKey)
                        {
                            this._previousSectionsCache[i] = currentSection;
                            if (i - 1 > -1)
                            {
                                int idx = i - 1;
                                //look up parent based on last reference
                                for (; idx >= 0; idx--)
                                {
                                    if (!this._previousSectionsCache[idx].IsRemoved)
                                    {
                                        break;
                                    }
                                }
                                currentSection.ParentSection = this._previousSectionsCache[idx].SectionIndex;
                            }
                            found = true;
                        }
                    }

                }
            }
            else
            {
                // Combined mode sets no parents. It only replaces the level 0 entry when any key
                // differs, handling null keys without calling Equals on them.
                bool foundDifference = false;
                for (int i = 0; i < currentSection.SectionKeyNames.Length; i++)
                {
                    if (this._previousSectionsCache[0].SectionKeyValues[i] == null)
                    {
                        if (this._previousSectionsCache[0].SectionKeyValues[i] == currentSection.SectionKeyValues[i])
                        {
                            continue;
                        }
                        foundDifference = true;
                        break;
                    }
                    else
                    {
                        if (!this._previousSectionsCache[0].SectionKeyValues[i].Equals(currentSection.SectionKeyValues[i]))
                        {
                            foundDifference = true;
                            break;
                        }
                    }
                }

                if (foundDifference)
                {
                    this._previousSectionsCache[0] = currentSection;
                }
            }
        }

        SectionData[] _previousSectionsCache;

        SummaryCalculator[][] _previousSummaryCalculators;

        void AggregateItem(SectionData section)
        {
        }
		
        bool _dontQueueOnClear;

        ISectionInformation[] _groupInformation;

        ISummaryResult[] _summaryResults;

        /// <summary>
        /// Converts a loaded page into a display range and notifies listeners. Pages starting
        /// beyond the provider's count are ignored.
        /// </summary>
        void NotifyPageContentChanged(IDataSourcePage page)
        {
			if (this.UpdateNotifier != null)
			{
				// The start is the page's backend row index, for example page 2 with size 50
				// starts at row 100.
				var realIndex = page.PageIndex() * this.ActualPageSize;
                if (this.ActualDataProvider != null && realIndex > this.ActualDataProvider.ActualCount)
                {
                    return;
                }

                var startIndex = this.GetDisplacedIndex(realIndex);
				var endIndex = this.GetDisplacedIndex(realIndex + page.Count() - 1);

                // A header just before the first data row is included, so it refreshes along with
                // its rows.
                if (startIndex > 0 && this.GetRowType(startIndex - 1) == DataSourceRowType.SectionHeader)
                {
                    startIndex--;
                }

				// An empty page with a zero count clears items instead of actualizing an empty
				// range.
				if (this.ActualCount == 0 && page.Count() == 0)
				{
					this.OnClearItems();
				}
				else
				{
					this.UpdateNotifier.RangeActualized(startIndex, endIndex);
				}
			}
        }
		
        /// <summary>
        /// Maps a backend row index to a display index by adding the shift of the section that
        /// contains the row. A row past the last section uses the last section.
        /// </summary>
        private int GetDisplacedIndex(int startIndex)
        {
            if (this.HasGroups && this._sectionMap.HasSections)
            {
                SectionData section = this._sectionMap.GetSectionFromRealIndex(startIndex);
                if (section == null)
                {
                    section = this._sectionMap.GetLastSection();
                }
                // Hidden content maps every row to the section's start, where its header sits.
                // Otherwise, with a shift of 2, real row 5 becomes display 7.
                if (!section.IsSectionContentVisible)
                {
                    return section.SectionStartIndex;
                }
                return startIndex + section.FirstRowDisplacement;
            }
            return startIndex;
        }

		void DirectlyExecute(DataSourceExecutionContextExecuteCallback callback)
		{
			callback();
		}

		/// <summary>
		/// An index is a placeholder only if it is a data row whose page is not cached. Synthesized
		/// rows, which get offset -1, are never placeholders because they are built locally.
		/// </summary>
		public override bool IsPlaceholderItem(int index)
		{
            var pageOffset = this.GetPageOffset(index);
            var pageIndex = pageOffset[0];

            if (!this._actualPages.ContainsKey(pageIndex))
            {
                if (pageOffset[1] == -1)
                {
                    return false;
                }
                return true;
            }

			return false;
		}

		/// <summary>
		/// Gets item at the specified index
		/// </summary>
		public override object GetItemAtIndex(int index)
		{
            // Root summary rows occupy the last slots. For example, with ActualCount 122 and 2
            // root summary rows, indices 120 and 121 are synthesized and never looked up in a
            // page.
            if (index >= this.ActualCount - this.GetRootSummaryRowCount())
            {
                return this.GetVirtualItem(index);
            }

            var pageOffset = this.GetPageOffset(index);
            var pageIndex = pageOffset[0];

            // Synthesized rows are built even when the backend page for that index is missing.
            if (!this._actualPages.ContainsKey(pageIndex))
            {
                if (pageOffset[1] == -1)
                {
                    return this.GetVirtualItem(index);
                }
                // Null marks a data row whose page has not loaded yet.
                return null;
            }

            var page = this._actualPages[pageIndex];
            var offsetIndex = pageOffset[1];

            if (offsetIndex == -1)
            {
                return this.GetVirtualItem(index);
            }

            return page.GetItemAtIndex(offsetIndex);
		}

		/// <summary>
		/// Finds the row by key, then fetches it by index. A key found in a page scan gives a
		/// backend-style index, and that index goes into GetItemAtIndex.
		/// </summary>
		public override object GetItemFromKey(object[] key)
		{
            int item = this.IndexOfKey(key);

            if (item >= 0)
            {
                return this.GetItemAtIndex(item);
            }

			return null;
        }


        /// <summary>
        /// Returns the summary, section header or section footer row at the specified index.
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        private object GetVirtualItem(int index)
        {
            // Builds a special row object for summary, header and footer positions. Each call
            // creates a new row, and returns null for positions that are not special.
            if (index >= this.ActualCount - this.GetRootSummaryRowCount())
            {
                DataSourceSpecialRow row = new DataSourceSpecialRow();
                row.RowType = DataSourceRowType.SummaryRowRoot;
                row.Level = 0;
                // For example, index 121 with ActualCount 122 and 2 root summary rows gives
                // summaryIndex 1, the second root summary row.
                int summaryIndex = index - (this.ActualCount - this.GetRootSummaryRowCount());

                // The summary rows are rebuilt from the stored results on every call, and their
                // values are copied into a fresh array.
                List<Dictionary<string, ISummaryResult>> result = SectionData.GetSummaryRowsFromResults(this._summaryResults);

                ISummaryResult[] newResults = new ISummaryResult[result[summaryIndex].Count];
                result[summaryIndex].Values.CopyTo(newResults, 0);
                row.SummaryResults = newResults;

                return row;
            }


            var sectionId = this.GetSection(index);

            if (sectionId != null)
            {
                // Header and footer rows carry the section's deepest-level summary results along
                // with their level.
                DataSourceRowType type = sectionId.GetRowType(index);
                if (type == DataSourceRowType.SectionHeader || type == DataSourceRowType.SectionFooter)
                {
                    DataSourceSpecialRow virtualGroupRow = new DataSourceSpecialRow();
                    virtualGroupRow.RowType = type;
                    virtualGroupRow.SummaryResults = sectionId.SummaryResults2[sectionId.SummaryResults2.Length-1];
                    // A header's level counts down from the section's level by its offset from the
                    // start. Footers count in reverse: with FooterCount 2, section level 0 and end
                    // 20, index 19 gets level 1 and index 20 gets level 0.
                    virtualGroupRow.Level = type == DataSourceRowType.SectionHeader ?
                        sectionId.GetLevel() + (index - sectionId.SectionStartIndex) :
                        sectionId.FooterCount - 1 - (sectionId.GetLevel() + (index - (sectionId.SectionEndIndex - sectionId.FooterCount + 1)));
					
					// Combined headers carry every group key value. Split rows carry only the key
					// at their own level, and nothing when that level is outside the group range.
					if(this.SectionHeaderDisplayMode  == DataSourceSectionHeaderDisplayMode.Combined)
					{	
						for( int i = 0; i < this.GroupDescriptions.All.Count; i++)
						{
							virtualGroupRow.SetSectionValue(this.GroupDescriptions.All[i].PropertyName, sectionId.SectionKeyValues[i]);
							virtualGroupRow.SetValue(this.GroupDescriptions.All[i].PropertyName, sectionId.SectionKeyValues[i]);
						}						
					}
					else if (virtualGroupRow.Level >=0 && virtualGroupRow.Level < this.GroupDescriptions.All.Count)
					{

						virtualGroupRow.SetSectionValue(this.GroupDescriptions.All[virtualGroupRow.Level].PropertyName, sectionId.SectionKeyValues[virtualGroupRow.Level]);
						virtualGroupRow.SetValue(this.GroupDescriptions.All[virtualGroupRow.Level].PropertyName, sectionId.SectionKeyValues[virtualGroupRow.Level]);
					}

                    return virtualGroupRow;
                }
                else if (type == DataSourceRowType.SummaryRowSection)
                {
                    DataSourceSpecialRow row = new DataSourceSpecialRow();
                    row.RowType = DataSourceRowType.SummaryRowSection;
                    // Section summary rows sit one level below the deepest header.
                    row.Level = sectionId.HeaderStates.Length;
                    int summaryIndex = sectionId.GetSummaryRowIndex(index);

                    var test1 = sectionId.SummaryResults2[sectionId.SummaryResults2.Length - 1];
                    List<Dictionary<string, ISummaryResult>> result = SectionData.GetSummaryRowsFromResults(test1);

                    ISummaryResult[] newResults = new ISummaryResult[result[summaryIndex].Count];
                    result[summaryIndex].Values.CopyTo(newResults, 0);
                    row.SummaryResults = newResults;

                    return row;
                }
            }

            return null;
        }

        /// <summary>
        /// 0 is page number; 1 is index
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        private int[] GetPageOffset(int index)
        {
            // Returns a pair of page index and offset within the page, where offset -1 marks a
            // synthesized row. Without groups, page size 50 and index 123 give page 2, offset 23.
            if (this.HasGroups && this._sectionMap.HasSections)
            {
                bool summary = false;
                var section = this.GetSection(index);
                //if index is past the end, then we compute by taking last section

                if (section == null)
                {
                    section = this._sectionMap.GetLastSection();
                    // An index past the last section is a root summary row when root summary
                    // results exist.
                    if (this._summaryResults.Length != 0 && index > section.SectionEndIndex)
                        summary = true;
                }

                var sectionOffset = section.SectionStartIndex;

                // Positions covered by the section's emitted headers are special rows.
                if (this.ShouldEmitSectionHeaders && index >= sectionOffset &&
                    index < sectionOffset + section.GetHeaderCount())
                {
                    summary = true;
                }

                // note is the position after the last header. For example, with start 6, one
                // header and 2 top summaries, indices 7 and 8 give note 1 and 2, both at most 2,
                // so they are special.
                var note = (index - (sectionOffset + section.GetHeaderCount() - 1));
                if (note <= section.PinnedCount + section.SummaryTopCount)
                {
                    summary = true;
                }

                if (this.ShouldEmitSectionFooters)
                {
                    // With footers, the last rows of the section are special: one per header level
                    // plus the bottom summaries.
                    if (index <= section.SectionEndIndex && index > section.SectionEndIndex - section.HeaderStates.Length - section.SummaryBottomCount)
                    {
                        summary = true;
                    }
                }
                else
                {
                    // Without footers, only the bottom summary rows at the section's end are
                    // special.
                    if (section.SummaryBottomCount > 0 && index > section.SectionEndIndex - section.SummaryBottomCount && index <= section.SectionEndIndex)
                    {
                        summary = true;
                    }
                }
                // The page is computed from the backend row index after removing the section's
                // shift, even for special rows, whose offset is then replaced with -1.
                var substitutedIndex = (index - section.FirstRowDisplacement);
                int pageIndex = (int)Math.Floor((double)substitutedIndex / (double)this.ActualPageSize);
                int pageOffsetIndex = substitutedIndex % this.ActualPageSize;
                if (summary)
                {
                    pageOffsetIndex = -1;
                }
                return new int[] { pageIndex, pageOffsetIndex };
            }

            // Integer paging without sections: page = index / size, offset = index % size.
            int pageIndexRaw = (int)Math.Floor((double)index / (double)this.ActualPageSize);
			int pageOffsetIndexRaw = index % this.ActualPageSize;
            return new int[] { pageIndexRaw, pageOffsetIndexRaw };
        }

        SectionData GetSection(int index)
        {
            return this._sectionMap.GetSection(index);
        }

		/// <summary>
		/// Gets item at the specified index
		/// </summary>
		public override object GetItemPropertyAtIndex(int index, string valueName)
		{
            // Uses the same routing as GetItemAtIndex: root summaries and special rows come from
            // synthesized rows, and unloaded data rows return null.
            if (index > this.ActualCount - 1 - this.GetRootSummaryRowCount())
            {
                return this.GetVirtualItemValueAtIndex(index, valueName);
            }

            var pageOffset = this.GetPageOffset(index);
            var pageIndex = pageOffset[0];

            if (!this._actualPages.ContainsKey(pageIndex))
            {
                if (pageOffset[1] == -1)
                {
                    return this.GetVirtualItemValueAtIndex(index, valueName);
                }

				//we asked for a page that wasn't actually predicted
                return null;
			}

			var page = this._actualPages[pageIndex];
            var offsetIndex = pageOffset[1];

            if (offsetIndex == -1)
            {
                return this.GetVirtualItemValueAtIndex(index, valueName);
            }

            // When CRUD is supported, a pending transaction value for this item and property takes
            // precedence over the value in the cached page.
            if (this.IsCRUDSupported())
            {
                var item = page.GetItemAtIndex(offsetIndex);

                //check transaction
                if (this.DoesItemPropertyHaveTransaction(item, valueName))
                {
                    return this.GetItemPropertyFromTransactions(item, valueName);
                }
            }

			return page.GetItemValueAtIndex(offsetIndex, valueName);
		}

        /// <summary>
        /// Only special rows carry values here; anything else yields null.
        /// </summary>
        private object GetVirtualItemValueAtIndex(int index, string valueName)
        {
            object item = this.GetVirtualItem(index);
            if (item is DataSourceSpecialRow)
            {
                return ((DataSourceSpecialRow)item).GetValue(valueName);
            }
            return null;
        }



        /// <summary>
        /// A missing entry starts at 1. AddCandidate sends a provider request only when the count
        /// reaches exactly 1.
        /// </summary>
        private void IncrementPageCount(int page)
        {
            if (!this._pageRequestCounts.ContainsKey(page))
            {
                this._pageRequestCounts.Add(page, 1);
            }
            else
            {
                this._pageRequestCounts[page] = this._pageRequestCounts[page] + 1;
            }
        }

        /// <summary>
        /// Counts that were never incremented are ignored, so a page arriving without a request
        /// leaves the counts unchanged.
        /// </summary>
        private void DecrementPageCount(int page)
        {
            if (this._pageRequestCounts.ContainsKey(page))
            {
                this._pageRequestCounts[page] = this._pageRequestCounts[page] - 1;

                // At zero the entry is dropped and the backend request is withdrawn, so no
                // reference remains for that page.
                if (this._pageRequestCounts[page] <= 0)
                {
					this._pageRequestCounts.Remove(page);
					
					//remove at backend
					if(this.ActualDataProvider != null)
					{
						this.ActualDataProvider.RemovePageRequest(page);
					}
					
                }
            }
        }

        /// <summary>
        /// Called by the prediction engine with a view page index. Repeated calls for a page
        /// already recorded do nothing. Returns true when at least one uncached backend page got a
        /// new reference.
        /// </summary>
        [SuppressWidgetMember]
        public bool AddCandidate(int pageIndex, DataSourcePageRequestPriority priority)
        {
            var isDifferent = false;
            if (!this._pageCandidates.ContainsKey(pageIndex))
            {
                var nextValues = new List<int>();
                // A view page can span several backend pages once sections shift indices. Already
                // cached pages are skipped and not counted.
                foreach (var item in this.TransformPage(pageIndex))
                {
                    if (!this._actualPages.ContainsKey(item))
                    {
                        nextValues.Add(item);
                        this.IncrementPageCount(item);

                        // Only the first reference sends a provider request, at the priority of
                        // the candidate that caused it.
                        if (this._pageRequestCounts[item] == 1 && this.ActualDataProvider != null)
                        {
							this.ActualDataProvider.AddPageRequest(item, priority);
                        }
                        isDifferent = true;
                    }
				}

                // When every backend page is already cached, no entry is recorded, so a later
                // RemoveCandidate for this view page does nothing.
                if (nextValues.Count > 0)
                {
                    this._pageCandidates.Add(pageIndex, nextValues.ToArray());
                }
            }

			return isDifferent;
        }

        /// <summary>
        /// Releases one reference on each backend page this candidate counted; requests are
        /// withdrawn only when no other candidate still holds them.
        /// </summary>
        [SuppressWidgetMember]
        public void RemoveCandidate(int pageIndex)
        {
            if (this._pageCandidates.ContainsKey(pageIndex))
            {
                var candidates = this._pageCandidates[pageIndex];
                for (int i = 0; i < candidates.Length; i++)
                {
                    var actualPageIndex = candidates[i];
                    this.DecrementPageCount(actualPageIndex);
				}

                this._pageCandidates.Remove(pageIndex);
            }
        }

        /// <summary>
        /// Without sections, a view page is a backend page. With sections, each display index in
        /// the view page that is a data row, not a header or pinned slot, adds its backend page
        /// once.
        /// </summary>
        public int[] TransformPage(int viewPageIndex)
        {
            var result = new int[] { viewPageIndex };
            if (this.HasGroups && this._sectionMap.HasSections)
            {
                // For example, page size 50 and view page 1 cover display 50 to 99. With a steady
                // shift of 3, these are backend rows 47 to 96, which gives pages 0 and 1.
                var startPage = viewPageIndex * this.ActualPageSize;
                var endPage = startPage + this.ActualPageSize - 1;
                var section = this.GetSection(startPage);

                var values = new List<int>();
                for (int i = startPage; i <= endPage; i++)
                {
                    if (section == null)
                    {
                        break;
                    }
                    // Moves on by one section when the index passes the current end, and stops
                    // after the last section.
                    if (i > section.SectionEndIndex)
                    {
                        if (section.SectionIndex >= this._sectionMap.Sections.Count - 1)
                        {
                            break;
                        }
                        section = this._sectionMap.Sections[section.SectionIndex + 1];
                    }

                    if (section.IsSectionContentVisible)
                    {
                        // Header positions and the pinned slots right after them are skipped,
                        // since they are not backend rows.
                        if (i < section.SectionStartIndex || i > section.SectionStartIndex + (section.GetHeaderCount() - 1) + section.PinnedCount)
                        {
                            int value = (i - section.FirstRowDisplacement) / this.ActualPageSize;
                            if (!values.Contains(value))
                            {
                                values.Add(value);
                            }
                        }
                    }
                }

                result = values.ToArray();
            }
            return result;
        }

        /// <summary>
        /// Counts every cached page as full: ActualCount 1000 with 4 pages of 50 gives 800.
        /// </summary>
        public virtual int GetUnrealizedCount()
        {
            var currentPageRowCount = this._actualPages.Count * this.ActualPageSize;
            return this.ActualCount - currentPageRowCount;
        }

        [DontObfuscate]
        protected internal override void OnSetItemOverride(int index, object oldItem, object newItem)
        {
			base.OnSetItemOverride(index, oldItem, newItem);

            var pageOfIndex = this.GetPageOffset(index)[0];
            if (this._actualPages.ContainsKey(pageOfIndex))
            {
                this._actualPages.Remove(pageOfIndex);
            }
        }

        [DontObfuscate]
        protected override void RefreshInternalOverride()
        {
            base.RefreshInternalOverride();
			
			// Allows the next page's reported size to replace ActualPageSize.
			this.ActualPageSizePopulated = false;

            bool hadItems = this.ActualCount != 0;
            // Suppresses the auto refresh that OnClearItemsOverride would otherwise queue while
            // this refresh clears items.
            this._dontQueueOnClear = true;
            //fire removed (count changed to AC + pages)
            if (!this._expansionStateChanged)
            {
                // Full reset: cached pages, group information, summaries and sections are dropped,
                // and ReceivePage rebuilds them from the next pages.
                this.ResetCache();
                if (hadItems)
                {
                    this.OnClearItems();
                }

                this._groupInformation = null;
                this._summaryResults = null;
	            this._rootSummaryRowCount = 0;
                this._sectionMap.Clear();
            }
            else
            {
                // After an expansion toggle the sections are already rebuilt and the pages are
                // still valid, so only listeners are told to clear.
                this._expansionStateChanged = false;
                if (hadItems)
                {
                    this.OnClearItems();
                }
            }

            // Pending candidates are sent to the provider again before the engine recomputes, so
            // outstanding requests are reissued after the reset.
            this.ReRequestCandidates();
            this.PredictionEngine.EnqueueUpdate();
            this._dontQueueOnClear = false;
        }

        /// <summary>
        /// Sends every recorded backend page at Normal priority without changing the reference
        /// counts.
        /// </summary>
        private void ReRequestCandidates()
        {
            if(this.ActualDataProvider != null)
            {
	            var items = this._pageCandidates.Values;
	            foreach (var batch in items)
	            {
	                foreach (var page in batch)
	                {
                        this.ActualDataProvider.AddPageRequest(page, DataSourcePageRequestPriority.Normal);
	                }
	            }
            }
        }

		/// <summary>
		/// Outside a refresh, clearing items queues a new refresh.
		/// </summary>
		[DontObfuscate]
        protected internal override void OnClearItemsOverride()
        {
            base.OnClearItemsOverride();
            if (!this._dontQueueOnClear)
            {
                this.QueueAutoRefresh();
            }
        }

        [DontObfuscate]
        protected internal override void OnInsertItemOverride(int index, object newItem)
        {
			base.OnInsertItemOverride(index, newItem);
            this.QueueAutoRefresh();
        }

        [DontObfuscate]
        protected internal override void OnRemoveItemOverride(int index, object oldItem)
        {
			base.OnRemoveItemOverride(index, oldItem);
            this.QueueAutoRefresh();
        }

		/// <summary>
		/// whether quick item lookup by index is supported
		/// </summary>
		public override bool IsItemIndexLookupSupported
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// whether quick lookup by key is supported
		/// </summary>
		public override bool IsKeyIndexLookupSupported
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Will get the index of the next matching the passed in item
		/// </summary>
		public override int IndexOfItem(object item)
		{
            // Scans the cache's inner storage directly and skips removed slots. A match returns
            // pageKey * pageSize + offset, a backend index with no section shift.
            var innerCache = this._actualPages.InnerCache;
            var innerList = innerCache.KeyList;
            var valueList = innerCache.ValueList;
            var valueCount = valueList.Count;
            var removedList = innerCache.RemovedList;
            for (int i = 0; i < valueCount; i++)
            {
                if (removedList[i])
                {
                    continue;
                }
                var page = valueList[i].Value;
                var pageCount = page.Count();
                for (int j = 0; j < pageCount; j++)
                {
                    if (this.AreEqual(page.GetItemAtIndex(j), item))
                    {
                        return (int)innerList[i] * this.ActualPageSize + j;
                    }
                }
            }

            // Falls back to the provider when no cached page holds the item and the provider
            // supports index lookup.
            if (this.ActualDataProvider != null && this.ActualDataProvider.IsItemIndexLookupSupported)
            {
                return this.ActualDataProvider.IndexOfItem(item);
            }

            return -1;
        }

        /// <summary>
        /// Equality that accepts nulls: two nulls are equal, one null is not, otherwise Equals
        /// decides.
        /// </summary>
        private bool AreEqual(object currItem, object item)
		{
            if (currItem == null && item == null)
            {
                return true;
            }
            if (currItem == null || item == null)
            {
                return false;
            }
            return currItem.Equals(item);
        }

        /// <summary>
        /// Will get the index of the next matching the passed in key
        /// </summary>
        public override int IndexOfKey(object[] key)
        {

            // Without a primary key or a provider, no key lookup is possible.
            var primaryKeys = this.ActualPrimaryKey;
            if (primaryKeys == null || primaryKeys.Length < 1 || this.ActualBaseDataProvider == null)
            {
                return -1;
            }

            // The comparer needs the comparables; they stay unset until a page with a non-null
            // first item is cached.
            EnsureComparables(this.ActualSchema);

            var comparer = this.GetPrimaryKeyComparer();

            // When only section headers show and act as normal rows, each header's key values are
            // compared with the key, and a match returns the section's position in the map.
            if (this.HasGroups && this.ShouldEmitSectionHeaders && !this.IsSectionContentVisible && this.IsSectionHeaderNormalRow
                && this._sectionMap.Sections.Count > 0)
            {
                for (int i = 0; i < this._sectionMap.Sections.Count; i++)
                {
                    var section = this._sectionMap.Sections[i];
                    DataSourceSpecialRow testValue = new DataSourceSpecialRow();
                    for (int j = 0; j < section.SectionKeyNames.Length; j++)
                    {
                        string columnName = section.SectionKeyNames[j];
                        object valueToTest = section.SectionKeyValues[j];
                        testValue.SetSectionValue(columnName, valueToTest);
                    }
                    if (comparer.CompareToKey(testValue, key) == 0)
                    {
                        return i;
                    }
                }
            }


            // Scans cached pages the same way as IndexOfItem, returning a backend index with no
            // section shift.
            var innerCache = this._actualPages.InnerCache;
            var innerList = innerCache.KeyList;
            var valueList = innerCache.ValueList;
            var valueCount = valueList.Count;
            var removedList = innerCache.RemovedList;
            for (int i = 0; i < valueCount; i++)
            {
                if (removedList[i])
                {
                    continue;
                }
                var page = valueList[i].Value;
                var pageCount = page.Count();
                for (int j = 0; j < pageCount; j++)
                {
                    if (comparer.CompareToKey(page.GetItemAtIndex(j), key) == 0)
                    {
                        return (int)innerList[i] * this.ActualPageSize + j;
                    }
                }
            }

            // Uses the provider's key lookup when no cached page contains the key.
            if (this.ActualDataProvider != null && this.ActualDataProvider.IsKeyIndexLookupSupported)
            {
                return this.ActualDataProvider.IndexOfKey(key);
            }

            return -1;
        }

        /// <summary>
        /// Builds a comparer over the primary key columns, all ascending, since only equality to
        /// the key matters to its callers.
        /// </summary>
        private DataSourcePropertiesComparer GetPrimaryKeyComparer()
        {
            var collumnSortDirs = new ListSortDirection[this.ActualPrimaryKey.Length];
            for (int i = 0; i < collumnSortDirs.Length; i++)
            {
                collumnSortDirs[i] = ListSortDirection.Ascending;
            }

            var comparer = new DataSourcePropertiesComparer(this.ActualPrimaryKey, collumnSortDirs, this._schemaComparables, this);
            return comparer;
        }

        #region Sticky/Group Row Virtualization


        /// <summary>
        /// Outer headers outrank inner ones: a level 0 header gets 100, level 1 gets 99, and a
        /// level 0 footer also gets 99.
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

        public override void UnpinRow(object[] key)
        {
            base.UnpinRow(key);
        }

        public override void PinRow(object[] key)
        {
            base.PinRow(key);
        }

        public override bool IsRowPinned(int row)
        {
            return base.IsRowPinned(row);
        }

        private int[] _pinnedRowsInOrder;

        bool _checkingExternal = false;

        IExternalVirtualDataSource _externalVirtualDataSource;

        /// <summary>
        /// Lists the display indices that stay sticky for the visible range: headers, top
        /// summaries, pinned rows, bottom summaries, footers and root summaries. The result is
        /// reused while the bounding sections are unchanged.
        /// </summary>
        public override int[] GetStickyRowsInRange(int firstVisibleIndex, int lastVisibleIndex)
        {
            // Returns null only when there are neither groups nor summaries.
            if (this.GroupDescriptions == null || this.GroupDescriptions.All.Count == 0)
            {
                if (this.SummaryDescriptions == null || this.SummaryDescriptions.All.Count == 0)
                {
                    return null;
                }
            }

            SectionData startSection = this.GetSection(firstVisibleIndex);
            SectionData endSection = this.GetSection(lastVisibleIndex);

            // With several sections, the start climbs to its root ancestor so the outer headers
            // above the visible range are included.
            if (this._sectionMap.Sections.Count > 0)
            {
                if (this._sectionMap.Sections.Count == 1)
                {
                    startSection = this._sectionMap.Sections[0];
                    endSection = this._sectionMap.Sections[0];
                }
                else
                {
                    startSection = this._sectionMap.GetSection(firstVisibleIndex);
                    if (startSection != null)
                    {
                        while (startSection.ParentSection != -1)
                        {
                            startSection = this._sectionMap.Sections[startSection.ParentSection];
                        }
                    }

                    endSection = this._sectionMap.GetSection(lastVisibleIndex);
                    // When the range reaches the root summary rows, the end becomes the last
                    // section.
                    if (lastVisibleIndex >= this.ActualCount - this.GetRootSummaryRowCount())
                    {
                        endSection = this._sectionMap.GetLastSection();
                    }
                }
            }
            else
            {
                // Without sections, only the root summary rows at the tail are sticky.
                if (this.GetRootSummaryRowCount() > 0)
                {
                    List<int> segment = new List<int>();
                    for (int i = this.ActualCount - GetRootSummaryRowCount(); i < ActualCount; i++)
                    {
                        segment.Add(i);
                    }
                    return segment.ToArray();
                }
            }

            // No sticky rows are reported if either end of the range falls outside the sections.
            if (startSection == null || endSection == null)
            {
                return null;
            }
            //compare last requested range to this. if same, return without recomputing

            //optimization - we cache values for a section range that doesn't have its pin/endpoints or row count changed
            if (startSection.SectionIndex == _lastStartSection &&
                startSection.PinnedCount == _lastStartSectionPinCount &&

                startSection.SectionStartIndex == _lastStartSectionStartIndex &&
                startSection.SectionEndIndex == _lastStartSectionEndIndex &&
                startSection.SummaryTopCount == _lastStartSummaryTopCount &&
                startSection.SummaryBottomCount == _lastStartSummaryBottomCount &&
                endSection.SectionIndex == _lastEndSection &&

                endSection.PinnedCount == _lastEndSectionPinCount &&
                endSection.SectionStartIndex == _lastEndSectionStartIndex &&


                endSection.SectionEndIndex == _lastEndSectionEndIndex &&
                endSection.SummaryTopCount == _lastEndSummaryTopCount &&
                endSection.SummaryBottomCount == _lastEndSummaryBottomCount &&

                this.GetRootSummaryRowCount() == _lastRootSummaryCount
                )
            {
                return _pinnedRowsInOrder;
            }


            //recompute case
            _lastStartSection = startSection.SectionIndex;
            _lastEndSection = endSection.SectionIndex;
            _lastStartSectionPinCount = startSection.PinnedCount;
            _lastEndSectionPinCount = endSection.PinnedCount;

            _lastStartSectionStartIndex = startSection.SectionStartIndex;
            _lastEndSectionStartIndex = endSection.SectionStartIndex;
            _lastStartSectionEndIndex = startSection.SectionEndIndex;
            _lastEndSectionEndIndex = endSection.SectionEndIndex;

            _lastEndSummaryTopCount = endSection.SummaryTopCount;
            _lastEndSummaryBottomCount = endSection.SummaryBottomCount;
            _lastStartSummaryTopCount = startSection.SummaryTopCount;
            _lastStartSummaryBottomCount = startSection.SummaryBottomCount;

            this._lastRootSummaryCount = this.GetRootSummaryRowCount();

            // Rows are added section by section in display order, and root summaries come last.
            List<int> orderedList = new List<int>();

            for (int i = startSection.SectionIndex; i <= endSection.SectionIndex; i++)
            {
                SectionData data = this._sectionMap.Sections[i];
                int countedHeaders = data.HeaderStates.Length;
                int heightCount = data.GetHeaderCount();
                if (this.ShouldEmitSectionHeaders && this.HasGroups)
                {
                    // Headers are added level by level up to the first collapsed one, whose deeper
                    // levels have no rows.
                    for (int j = 0; j < data.HeaderStates.Length; j++)
                    {
                        if (data.HeaderExpansionKeys[j] != null)
                        {
                            // Each header's display index is the section start plus its offset
                            // from PopulateSections.
                            var index = data.SectionStartIndex + data.HeaderOffsets[j];

                            orderedList.Add(index);
                        }
                        if (!data.HeaderStates[j])
                        {
                            break;
                        }
                    }
                }

                if (data.IsSectionContentVisible)
                {
                    //put counts

                    for (int j = 0; j < data.SummaryTopCount; j++)
                    {
                        // Top summary rows follow the section's headers.
                        orderedList.Add(data.SectionStartIndex + j + heightCount);
                    }

                    if (this.ShouldEmitShiftedRows)
                    {
                        for (int j = 0; j < data.PinnedCount; j++)
                        {
                            // Pinned rows are placed after one slot per header level, counted from
                            // HeaderStates.
                            orderedList.Add(data.SectionStartIndex + j + countedHeaders);
                        }
                    }

                    if (this.SummaryScope == DataSourceSummaryScope.Both ||
                        this.SummaryScope == DataSourceSummaryScope.Groups)
                    {
                        if (this.IncludeSummaryRowsInSection && this.IsSectionSummaryRowsAtBottom)
                        {
                            // Bottom summaries are added from the furthest to the nearest to the
                            // end. With footers they sit before the footer block: end 20, header
                            // count 1 and 2 bottom rows give 18 and 19.
                            for (int j = data.SummaryBottomCount - 1; j >= 0; j--)
                            {
                                if (this.ShouldEmitSectionFooters)
                                {
                                    orderedList.Add(data.SectionEndIndex - heightCount - j);
                                }
                                else
                                {
                                    orderedList.Add(data.SectionEndIndex - j);
                                }
                            }
                        }
                    }
                }

                if (this.ShouldEmitSectionFooters && this.HasGroups)
                {
                    // Footers run from the deepest level outward and stop at the first collapsed
                    // level. Two expanded levels with end 20 give 19 and 20.
                    for (int j = data.HeaderStates.Length - 1; j >= 0; j--)
                    {
                        if (!data.HeaderStates[j]) break;

                        orderedList.Add(data.SectionEndIndex - j);
                    }
                }
            }

            // Root summary rows are appended as the last ActualCount slots.
            for (int i = this.ActualCount - GetRootSummaryRowCount(); i < ActualCount; i++)
            {
                orderedList.Add(i);
            }

            this._pinnedRowsInOrder = orderedList.ToArray();

            return this._pinnedRowsInOrder;
        }


        /// <summary>
        /// Headers, footers, root summaries, and section summaries placed at the bottom are shown
        /// only as sticky rows.
        /// </summary>
        public override bool IsExclusivelySticky(int row)
        {
            DataSourceRowType type = this.GetRowType(row);
            return type == DataSourceRowType.SectionHeader || type == DataSourceRowType.SectionFooter ||
                type == DataSourceRowType.SummaryRowRoot || (this.IsSectionSummaryRowsAtBottom && type == DataSourceRowType.SummaryRowSection);
        }

		/// <summary>
		/// Builds the row through GetItemAtIndex, so special rows are synthesized to read their
		/// type. Negative indices are Normal.
		/// </summary>
		public override DataSourceRowType GetRowType(int row)
		{
			if(row < 0)
			{
				return DataSourceRowType.Normal;
			}

            object item = this.GetItemAtIndex(row);
            if (item is DataSourceSpecialRow)
            {
				DataSourceRowType type = ((DataSourceSpecialRow)item).RowType;
				
				// TFS 89755 - we have to translate in some cases.
                if (this.IsSectionHeaderNormalRow && type == DataSourceRowType.SectionHeader)
                {
                    return DataSourceRowType.Normal;
                }

                return type;
            }

            return DataSourceRowType.Normal;
        }

        /// <summary>
        /// Finds the header whose display index matches and returns its state. Other rows fall back
        /// to the base.
        /// </summary>
        public override bool GetIsRowExpandedAtIndex(int rowIndex)
        {
            SectionData section = this._sectionMap.GetSection(rowIndex);
            if (section == null)
            {
                section = this._sectionMap.GetLastSection();
            }

            for (int i = 0; i < section.HeaderExpansionKeys.Length; i++)
            {
                if (section.HeaderExpansionKeys[i] != null && rowIndex == section.SectionStartIndex + section.HeaderOffsets[i])
                {
                    return section.HeaderStates[i];
                }
            }

            return base.GetIsRowExpandedAtIndex(rowIndex);
        }

        /// <summary>
        /// Toggles a header's expansion, stores the non-default state, rebuilds the section map and
        /// updates the count so the view reflects the new layout.
        /// </summary>
        public override void SetIsRowExpandedAtIndex(int rowIndex, bool state)
        {
            SectionData section = this._sectionMap.GetSection(rowIndex);
            if (section == null)
            {
                section = this._sectionMap.GetLastSection();
            }

            for (int i = 0; i < section.HeaderExpansionKeys.Length; i++)
            {
                if (section.HeaderExpansionKeys[i] != null && rowIndex == section.SectionStartIndex + section.HeaderOffsets[i])
                {
                    bool hasChanged = false;
                    var expansionKey = section.HeaderExpansionKeys[i];
                    // Only states that differ from the default are kept: a return to the default
                    // removes the entry. The previous state is passed to the change event.
                    if (this._expansionStates.ContainsKey(expansionKey))
                    {
                        if (this._expansionStates[expansionKey] != state)
                        {
                            var stateToDisplace = this._expansionStates[expansionKey];

                            // Removing the entry restores the default on the next rebuild.
                            if (state == this.IsSectionExpandedDefault)
                            {
                                this._expansionStates.Remove(expansionKey);
                            }
                            else
                            {
                                this._expansionStates[expansionKey] = state;
                            }
                            hasChanged = true;
                            OnRowExpansionChanged(rowIndex, stateToDisplace, state);
                        }
                    }
                    else if(state != this.IsSectionExpandedDefault)
                    {
                        this._expansionStates.Add(expansionKey, state);
                        hasChanged = true;
                        OnRowExpansionChanged(rowIndex, this.IsSectionExpandedDefault, state);
                    }

                    // The sections are rebuilt with the new state right away, and the flag makes
                    // the next refresh keep cached pages.
                    if (hasChanged)
                    {
                        this._sectionMap.Clear();
                        this.PopulateSections();
                        this._expansionStateChanged = true;
                        // A count change is enough to queue a refresh through the ActualCount case
                        // of PropertyUpdatedOverride; otherwise a refresh is queued directly.
                        if (this.ActualCount != this._sectionMap.FullCount)
                        {
                            //index based events don't account for EOL rows. pad with it to allow proper row visibility update.
                            this.ActualCount = this._sectionMap.FullCount + this.GetRootSummaryRowCount();
                        }
                        else
                        {
                            this.QueueAutoRefresh();
                        }
                    }

                    return;
                }
            }
        }

        /// <summary>
        /// Special rows report their own level. Data rows sit below all group levels in Split mode,
        /// at level 1 in Combined mode, and at level 0 without grouping support.
        /// </summary>
        public override int GetRowLevel(int rowIndex)
        {
            if (rowIndex < 0)
            {
                return 0;
            }

            object item = this.GetItemAtIndex(rowIndex);
            if (item is DataSourceSpecialRow)
            {
                return ((DataSourceSpecialRow)item).Level;
            }
            // In Split mode, for example, two group descriptions put data rows at level 2.
            if (this.IsGroupingSupported)
            {
                if (this.SectionHeaderDisplayMode == DataSourceSectionHeaderDisplayMode.Split)
                {
                    return this.GroupDescriptions.All.Count;
                }
                else if (this.GroupDescriptions.All.Count > 0)
                {
                    return 1;
                }                
            }
            return 0;
        }

        /// <summary>
        /// The stored count is ignored when summary rows are not emitted, and every count and index
        /// calculation that uses it follows that.
        /// </summary>
        public override int GetRootSummaryRowCount()
        {
            if (!this.ShouldEmitSummaryRows)
            {
                return 0;
            }
            return this._rootSummaryRowCount;
        }

        /// <summary>
        /// Joins name:value pairs with no separator between pairs: names K1, K2 with values a, 5
        /// give "K1:aK2:5".
        /// </summary>
        private string CombineSectionKeysAndValues(SectionData section)
        {
            string keys = "";

            for (int i = 0; i < section.SectionKeyNames.Length; i++)
            {
                keys += section.SectionKeyNames[i] + ":" + section.SectionKeyValues[i];
            }

            return keys;
        }

        /// <summary>
        /// Combined headers use one key for the whole section. Split headers append the level so
        /// each level toggles on its own: "K1:a:K2:5:1" for level 1.
        /// </summary>
        private string CombineSectionKeysAndValues(SectionData section, int level)
        {
			if(this.SectionHeaderDisplayMode == DataSourceSectionHeaderDisplayMode.Combined)
			{
				return this.CombineSectionKeysAndValues(section);
			}
			else
			{
				string keys = "";

	            for (int i = 0; i < section.SectionKeyNames.Length; i++)
	            {
	                keys += section.SectionKeyNames[i] + ":" + section.SectionKeyValues[i] + ":";
	            }

	            keys += level;

	            return keys;				
			}
        }

        public override ISummaryResult[] GetRootSummaryResults()
        {
            return this._summaryResults;
        }

        /// <summary>
        /// Returns null when there are no sections or the index is out of range.
        /// </summary>
        public override ISummaryResult[][] GetSectionSummaryResults(int sectionIndex)
        {
            if (this._sectionMap.Sections.Count > 0)
            {
                if (sectionIndex >= 0 && sectionIndex < this._sectionMap.Sections.Count)
                {
                    return this._sectionMap.Sections[sectionIndex].SummaryResults2;
                }
            }

            return null;
        }
        #endregion

        /// <summary>
        /// implemented to support cloning
        /// </summary>
        /// <returns></returns>
        public override IDataSource Clone()
        {
            return null;
        }

        /// <summary>
        /// implemented to support cloning
        /// </summary>
        /// <param name="dataSource"></param>
        public override void CloneProperties(IDataSource dataSource)
        {
            // Copies the paging settings on top of the base properties, only when the target is
            // also this type.
            base.CloneProperties(dataSource);
            var castDataSource = dataSource as VirtualDataSource;
            if (castDataSource != null)
            {
                castDataSource.PageSizeRequested = this.PageSizeRequested;
                castDataSource.MaxCachedPages = this.MaxCachedPages;
            }
        }

        /// <summary>
        /// Names the item column whose value is stored as the transaction state's Version after an
        /// update or remove.
        /// </summary>
        public string ConcurrencyTag
        {
            get;
            set;
        }

        /// <summary>
        /// returns whether batching is enabled
        /// </summary>
        public override bool IsBatchingEnabled
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// After the base records the change, the item is found by key and its concurrency value
        /// becomes the transaction's Version, which OnTransactionEvent copies into the batch.
        /// </summary>
        public override int UpdatePropertyAtKey(object[] key, string propertyPath, object value, bool isPending = false)
        {
            int result = base.UpdatePropertyAtKey(key, propertyPath, value, isPending);

            // Skipped when no tag is set or CRUD is unsupported; a null concurrency value leaves
            // the Version unchanged.
            if(this.ConcurrencyTag != null && IsCRUDSupported())
            {
                //update concurrency tag
                var keyIndex = this.IndexOfKey(key);
                if (keyIndex > -1)
                {
                    var item = this.GetItemAtIndex(keyIndex);
                    var concurrencyValue = this.ActualDataProvider.GetItemValue(item, this.ConcurrencyTag);

                    if (concurrencyValue != null)
                    {
                        this.TransactionService.GetState(key).Version = concurrencyValue;
                    }
                }
            }
			
            return result;
        }

        /// <summary>
        /// Uses the same Version capture as UpdatePropertyAtKey, run after the base remove.
        /// </summary>
        public override void RemoveItemByKey(object[] key)
        {
            base.RemoveItemByKey(key);

            if (this.ConcurrencyTag != null && IsCRUDSupported())
            {
                //update concurrency tag
                var keyIndex = IndexOfKey(key);
                if (keyIndex > -1)
                {
                    var item = this.GetItemAtIndex(keyIndex);
                    var concurrencyValue = this.ActualDataProvider.GetItemValue(item, this.ConcurrencyTag);

                    if (concurrencyValue != null)
                    {
                        this.TransactionService.GetState(key).Version = concurrencyValue;
                    }
                }
            }
        }

        /// <summary>
        /// Only commits are handled. Each change becomes a new TransactionState with a key
        /// dictionary, a value dictionary and the original Version, and the whole array goes to the
        /// provider as one batch request.
        /// </summary>
        protected override void OnTransactionEvent(TransactionEvent eventType, object eventData)
		{
            if (eventType == TransactionEvent.Commit)
            {
                TransactionState[] actualTransactions = ((TransactionCommit)eventData).Changes;
                var serializedTransactions = new List<TransactionState>();

                //backend contract has dictionary of column -> value pairs for update/add
                for (int i = 0; i < actualTransactions.Length; i++)
                {
                    TransactionType type = actualTransactions[i].TransactionType;
                    object valueToSend = null;
                    object keyToSend = null;
                    //add PK
                    if (type == TransactionType.Delete || type == TransactionType.Update)
                    {
                        // Deletes and updates identify rows by a primary-key column to value
                        // dictionary built from the ID array in key order.
                        var key = new Dictionary<string, object>();
                        object[] rawKeys = (object[])actualTransactions[i].ID;
                        for (int j = 0; j < this.ActualPrimaryKey.Length; j++)
                        {
                            key.Add(this.ActualPrimaryKey[j], rawKeys[j]);
                        }
                        keyToSend = key;
                    }

                    //add Value
                    if (type == TransactionType.Add)
                    {
                        // For an add, every schema column of the new item is read through the
                        // provider into the value dictionary.
                        var addedValue = new Dictionary<string, object>();

                        //this is guaranteed length 1 for an add
                        var value = ((object[])actualTransactions[i].ID)[0];
                        for (int j = 0; j < this.ActualSchema.PropertyNames.Length; j++)
                        {
                            var columnName = this.ActualSchema.PropertyNames[j];
                            addedValue.Add(columnName, this.ActualDataProvider.GetItemValue(value, columnName));
                        }

                        valueToSend = addedValue;
                    }
                    else if (type == TransactionType.Update)
                    {
                        // Updates send the pending value, which must already be a column to value
                        // dictionary, or the cast throws.
                        valueToSend = (Dictionary<string, object>)actualTransactions[i].Value;
                    }

                    // Adds carry no key, and deletes carry no value.
                    var state = new TransactionState(keyToSend, type, valueToSend);
                    state.Version = actualTransactions[i].Version;

                    serializedTransactions.Add(state);
                }
                var transactionsToSend = serializedTransactions.ToArray();

                // Handlers receive the same array sent to the provider, before the request is
                // made.
                if (this.BatchStarted != null)
                {
                    this.BatchStarted(this, new DataSourceBatchStartedEventArgs(transactionsToSend));
                }

                // The provider reports completion through DataProvider_BatchCompleted.
                this.ActualDataProvider.CreateBatchRequest(transactionsToSend);	
            }
			
		}		
		
		/// <summary>
		/// Queues a refresh when the provider asks for one, then raises BatchCompleted with the
		/// provider's result and messages.
		/// </summary>
		void DataProvider_BatchCompleted(bool success, bool requiresRefresh, string[] messages)
        {
			if(requiresRefresh)
			{
				this.QueueAutoRefresh();
			}
			
			if(this.BatchCompleted != null)
			{
				this.BatchCompleted(this, new DataSourceBatchCompletedEventArgs(success, messages));
			}
        }

		public event DataSourceBatchStartedEventHandler BatchStarted;

		public event DataSourceBatchCompletedEventHandler BatchCompleted;

        /// <summary>
        /// Computes comparables once per dirty state from a sample item, the first item of the
        /// cache's first stored page.
        /// </summary>
        protected override void EnsureComparables(IDataSourceSchema schema)
        {
            if (_comparablesDirty)
            {
                if (this._actualPages.Count > 0)
                {
                    var item = this._actualPages.InnerCache.ValueList[0].Value.GetItemAtIndex(0);
                    if (item == null)
                    {
                        // A null sample leaves the comparables dirty, so a later call tries again.
                        return; //cannot ensure as of now
                    }
                    this._schemaComparables = GetComparables(schema, item);
                    this._comparablesDirty = false;
                }
            }
        }

	}
}

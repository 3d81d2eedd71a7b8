/*
 * Builds a display list from an indexed source. The list is filtered and sorted, then cut into
 * sections wherever the group comparer sees a change, and special rows are spliced in among the
 * items: section headers, footers, summary rows, and shifted copies of pinned items. Refresh
 * rebuilds everything in one pass. The Notify methods apply single inserts, removals and
 * replacements in place instead. Each of them keeps every SectionData start, end, offset and count
 * in step with the list through the section map, and reports each change to UpdateNotifier. Root
 * summaries come from one set of calculators over all shown items. During a grouped rebuild,
 * per-level summaries come from calculators kept per header slot. Expansion states stored by
 * header key are applied the next time headers are built.
 */
using System;
using System.Collections.Generic;
using Infragistics.Win.DataVisualization.DataSource;
using System.Collections;

namespace Infragistics.Controls.DataSource.Implementation
{
    /// <summary>
    /// Receives the source's change notifications through ISupportsDataChangeNotifications and
    /// passes its own changes on to UpdateNotifier. The configuration properties must be set before
    /// Refresh reads them: the comparers, the filter, the description collections and the emission
    /// flags. Refresh uses SummaryDescriptions and GroupDescriptions directly, without a null check
    /// on SummaryDescriptions.
    /// </summary>
    internal class RearrangedListView : ISupportsDataChangeNotifications
    {
        #region Fields

        /// <summary>
        /// The indexed source that Refresh copies from, read through ActualCount and
        /// GetItemAtIndex. The unsorted update paths also read it to map source indices to view
        /// indices.
        /// </summary>
        private IDataSourceSupportsIndexedAccess _source;

        /// <summary>
        /// The rearranged list of items and DataSourceSpecialRow objects. Every start, end and
        /// offset held in SectionData is an index into this list, so each insertion or removal here
        /// must be matched by a section-map offset.
        /// </summary>
        private List<Object> _view;
        /// <summary>
        /// Root results, one slot per summary description. EndSummaries(null) fills them, and the
        /// incremental update paths replace single entries.
        /// </summary>
        private ISummaryResult[] _summaryResults;

        /// <summary>
        /// Holds the last header row injected in each header slot during a grouped rebuild.
        /// InjectHeader checks it so that a new section whose leading key values match gets no
        /// duplicate header. Entries are cleared at the end of InsertVirtualRows.
        /// </summary>
        private DataSourceSpecialRow[] _previousHeaderCache;
        /// <summary>
        /// Per header slot, the section that opened the header currently in force at that level.
        /// When the level's key changes, that section receives the level's finished summary results
        /// and its bottom summary location.
        /// </summary>
        private SectionData[] _previousSectionsCache;
        /// <summary>
        /// Calculators indexed as [header slot][summary description]. They are created in
        /// InsertVirtualRows, started in BuildSectionHierarchy, and set back to null when the
        /// rebuild ends, so they exist only during a grouped Refresh.
        /// </summary>
        private SummaryCalculator[][] _previousSummaryCalculators;

        /// <summary>
        /// Calculators for the whole filtered list, one per description. BeginSummaries reuses each
        /// one across refreshes as long as its description's operand is unchanged.
        /// </summary>
        private SummaryCalculator[] _rootSummaryCalculators;
        /// <summary>
        /// The number of summary rows per summary group, computed by GetSummaryRowCount at each
        /// Refresh. It sizes every SummaryGroup.Summaries array.
        /// </summary>
        private int _summaryRowCount;
        /// <summary>
        /// The count of root summary rows appended at the very end of the view. Code that must skip
        /// or address those trailing rows relies on it.
        /// </summary>
        private int _rootSummaryRowCount;

        /// <summary>
        /// Matches items against pinned key arrays through CompareToKey. A result of zero means the
        /// item is the pinned one.
        /// </summary>
        private DataSourcePropertiesComparer _primaryKeyComparer;
        /// <summary>
        /// When set, Refresh sorts the view with it, and the update paths locate positions by
        /// binary search instead of by source index.
        /// </summary>
        private IComparer<object> _sortComparer;
        /// <summary>
        /// Decides section boundaries: two adjacent items that compare unequal start a new section.
        /// It also decides whether an inserted item belongs to an existing section.
        /// </summary>
        private IComparer<object> _groupComparer;
        /// <summary>
        /// Predicate over items. When it is null, every item is shown.
        /// </summary>
        private RearrangedListViewFilter _filter;
        /// <summary>
        /// Listener told about every insertion, removal, set and clear made in the view.
        /// </summary>
        private ISupportsDataChangeNotifications _updateNotifier;
        /// <summary>
        /// Listener told when a header's expansion state changes.
        /// </summary>
        private ISupportsExpansionChangeNotifications _expansionNotifier;
        /// <summary>
        /// Selects which summaries are computed: root, groups, both or none. Every summary method
        /// checks it first.
        /// </summary>
        private DataSourceSummaryScope _summaryScope;

        /// <summary>
        /// True after a Refresh that had group descriptions. When false, the single entry at
        /// Sections[0] stands for the whole view.
        /// </summary>
        private bool _hasSections;
        private SectionMap _sectionMap = new SectionMap();
        /// <summary>
        /// Key arrays of pinned items. Their list order sets the order of shifted rows within a
        /// section when there is no sort comparer.
        /// </summary>
        private List<object[]> _pinnedKeys = new List<object[]>();
        /// <summary>
        /// Expansion state per header key. Only states that differ from IsSectionExpandedDefault
        /// are stored.
        /// </summary>
        private Dictionary<String, Boolean> _expansionStates = new Dictionary<string, bool>();

        #endregion // Fields

        #region Constructor

        /// <summary>
        /// Only stores the source. The view stays null until the first Refresh builds it.
        /// </summary>
        public RearrangedListView(IDataSourceSupportsIndexedAccess sourceList)
        {
            _source = sourceList;
        }

        #endregion // Constructor

        #region Public Interface

        /// <summary>
        /// Returns the section that the section map assigns to a view index. Callers in this class
        /// fall back to GetLastSection when it returns null, as happens for an index past the last
        /// section.
        /// </summary>
        public SectionData GetSection(int index)
        {
            return _sectionMap.GetSection(index);
        }

        public SectionData GetLastSection()
        {
            return _sectionMap.GetLastSection();
        }

        /// <summary>
        /// Used only to match items against pinned keys when shifted rows are placed or added.
        /// </summary>
        public DataSourcePropertiesComparer PrimaryKeyComparer
        {
            get
            {
                return _primaryKeyComparer;
            }
            set
            {
                _primaryKeyComparer = value;
            }
        }

        public IComparer<object> SortComparer
        {
            get
            {
                return _sortComparer;
            }
            set
            {
                _sortComparer = value;
            }
        }

        public IComparer<object> GroupComparer
        {
            get
            {
                return _groupComparer;
            }
            set
            {
                _groupComparer = value;
            }
        }

        public RearrangedListViewFilter Filter
        {
            get
            {
                return _filter;
            }
            set
            {
                _filter = value;
            }
        }

        public ISupportsDataChangeNotifications UpdateNotifier
        {
            get
            {
                return _updateNotifier;
            }
            set
            {
                _updateNotifier = value;
            }
        }

        public ISupportsExpansionChangeNotifications ExpansionNotifier
        {
            get
            {
                return _expansionNotifier;
            }
            set
            {
                _expansionNotifier = value;
            }
        }

        public IDataSource DataSource
        {
            get;
            internal set;
        }

        public SortDescriptionCollection GroupDescriptions
        {
            get;
            internal set;
        }

        public SortDescriptionCollection SortDescriptions
        {
            get;
            internal set;
        }

        public SummaryDescriptionCollection SummaryDescriptions
        {
            get;
            internal set;
        }

        public bool IsGrouping
        {
            get;
            internal set;
        }

        public DataSourceSummaryScope SummaryScope
        {
            get
            {
                return _summaryScope;
            }
            internal set
            {
                _summaryScope = value;
            }
        }


        /// <summary>
        /// Publicly settable, unlike the other layout properties. InsertVirtualRows, the hierarchy
        /// builder and the summary updates read this value, while header and footer injection read
        /// DataSource.SectionHeaderDisplayMode, so both should agree.
        /// </summary>
        public DataSourceSectionHeaderDisplayMode SectionHeaderDisplayMode
        {
            get;
            set;
        }

        /// <summary>
        /// When true, and summary rows are emitted, section summaries are inserted as separate rows
        /// inside sections. When false, they are attached to the header rows' SummaryResults.
        /// </summary>
        public bool IncludeSummaryRowsInSection
        {
            get;
            internal set;
        }

        /// <summary>
        /// Chooses whether in-section summary rows go after a level's content, at the recorded
        /// SummaryLocations, or directly below each level's header.
        /// </summary>
        public bool IsSectionSummaryRowsAtBottom
        {
            get;
            internal set;
        }

        /// <summary>
        /// Returns true whenever section content is hidden, since then only headers are shown.
        /// Otherwise it defers to DataSource.IsSectionCollapsable.
        /// </summary>
        public bool IsSectionCollapsable
        {
            get {
                if(!this.DataSource.IsSectionContentVisible)
                {
                    return true;
                }

                return this.DataSource.IsSectionCollapsable;
            }
        }

        /// <summary>
        /// Set by InjectRootSummaryRows. It stays 0 when root summary rows are not emitted.
        /// </summary>
        public int RootSummaryRowCount
        {
            get
            {
                return _rootSummaryRowCount;
            }
        }

        /// <summary>
        /// Returns the live array, not a copy. BeginSummaries replaces it only when the number of
        /// descriptions changes.
        /// </summary>
        public ISummaryResult[] RootSummaryResults
        {
            get
            {
                return _summaryResults;
            }
        }

        /// <summary>
        /// Exposes the list itself, so callers see every later in-place change without a copy.
        /// </summary>
        public IList View { get { return _view; } }

        #endregion // Public Interface

        #region Properties

        /// <summary>
        /// With content hidden, headers start collapsed. With content shown, a non-collapsable
        /// layout starts expanded, and otherwise the DataSource default applies. For example,
        /// content visible, collapsable, and a DataSource default of false gives false.
        /// </summary>
        private bool IsSectionExpandedDefault
        {
            get
            {
                if (!this.DataSource.IsSectionContentVisible)
                {
                    return false;
                }

                return (!this.IsSectionCollapsable || this.DataSource.IsSectionExpandedDefault);
            }
        }

        #endregion // Properties

        #region View Rearrangement

        /// <summary>
        /// Full rebuild: copy and filter items while aggregating root summaries, sort, split into
        /// sections with headers, footers and section summaries, append root summary rows, inject
        /// shifted rows for pinned keys, and finally tell the listener to clear and reread.
        /// </summary>
        public void Refresh()
        {
            // A new list is made when none exists or when the view is the very object held as the
            // source, so the Clear below cannot empty the source.
            if (_view == _source || _view == null)
            {
                _view = new List<object>();
            }

            _view.Clear();

            // Stored expansion states only matter while headers can collapse, so they are
            // discarded otherwise and every header falls back to the default.
            if (!IsSectionCollapsable)
            {
                _expansionStates.Clear();
            }

            if (_source == null)
                return;

            int sourceCount = _source.ActualCount;
            _rootSummaryRowCount = 0;
            // Recomputed before any summary rows or groups are sized in this rebuild.
            _summaryRowCount = GetSummaryRowCount();
            // Starts the root calculators. It returns without work for the None and Groups scopes.
            BeginSummaries(null);

            // Root aggregation runs only when there is at least one description and the scope is
            // neither Groups nor None.
            bool isAggregating = SummaryDescriptions.All.Count > 0 &&
                SummaryScope != DataSourceSummaryScope.Groups && SummaryScope != DataSourceSummaryScope.None;

            // Without a filter every source item is copied in source order. Root summaries see the
            // same order, before sorting.
            if (_filter == null)
            {
                for (int i = 0; i < sourceCount; i++)
                {
                    Object item = _source.GetItemAtIndex(i);
                    _view.Add(item);
                    if (isAggregating)
                        AggregateItem(null, item);
                }
            }
            else
            {
                // Only items that pass the filter enter the view and the root summaries, so
                // filtered-out items count toward neither.
                for (int i = 0; i < sourceCount; i++)
                {
                    Object item = _source.GetItemAtIndex(i);
                    if (_filter(item))
                    {
                        _view.Add(item);
                        if (isAggregating)
                            AggregateItem(null, item);
                    }
                }
            }

            // Finishes the root calculators into _summaryResults before sorting, which cannot
            // change totals.
            EndSummaries(null);

            // List.Sort is not stable, so items the comparer calls equal may leave source order.
            if (_sortComparer != null)
                _view.Sort(_sortComparer);

            _hasSections = false;
            _sectionMap.Clear();
            // Any group description switches on sectioning. The earlier Clear leaves the map empty
            // for InsertVirtualRows to fill.
            if (GroupDescriptions != null && GroupDescriptions.All.Count > 0)
            {
                _hasSections = true;
                InsertVirtualRows();
            }
            else
            {
                // Without grouping there is one section covering the view. It has no header slots,
                // no expansion keys and a single row-count level, and the shifted-row and summary
                // code addresses it as Sections[0].
                SectionData section = new SectionData
                {
                    SectionIndex = 0,
                    SectionKeyNames = null,
                    SectionKeyValues = null,
                    SectionStartIndex = 0,
                    SectionEndIndex = _view.Count,
                    HeaderStates = new bool[0],
                    HeaderExpansionKeys = new string[0],
                    RowCount = new int[1]
                };
                _sectionMap.Sections.Add(section);
            }

            // Root summary rows are appended after everything else, so they are the last
            // RootSummaryRowCount rows of the view.
            if (ShouldEmitSummaryRows && isAggregating)
                InjectRootSummaryRows(_summaryResults);

            // Each pinned key is looked up with DataSource.IndexOfKey, and that index is used
            // directly as a view index for the target item and, when grouped, for its section.
            // Keys that are not found (-1) are skipped.
            if (_pinnedKeys.Count > 0 && ShouldEmitShiftedRows)
            {
                if (!_hasSections)
                {
                    SectionData section = _sectionMap.Sections[0];

                    for (int i = 0; i < _pinnedKeys.Count; i++)
                    {
                        // The loop position i is passed as the key's pinned index, so shifted rows
                        // are ordered by their place in _pinnedKeys when no sort comparer is set.
                        int sourceIndex = DataSource.IndexOfKey(_pinnedKeys[i]);
                        if (sourceIndex != -1)
                            InjectSortedShiftedRow(section, _view[sourceIndex], i);
                    }
                }
                else
                {
                    for (int i = 0; i < _pinnedKeys.Count; i++)
                    {
                        int sourceIndex = DataSource.IndexOfKey(_pinnedKeys[i]);
                        if (sourceIndex != -1)
                        {
                            SectionData section = _sectionMap.GetSection(sourceIndex);
                            InjectSortedShiftedRow(section, _view[sourceIndex], i);
                        }
                    }
                }
            }

            // The listener is told only once, after the whole rebuild, to discard and reread the
            // view.
            if (UpdateNotifier != null)
                UpdateNotifier.NotifyClearItems();
        }

        /// <summary>
        /// Returns null when the section's content is hidden. Otherwise it returns the first data
        /// row, found after the headers, top summaries and pinned rows, or the last row before the
        /// footers and bottom summaries.
        /// </summary>
        private object GetFirstOrLastItemInSection(SectionData section, bool first)
        {
            object item = null;
            if (section.IsSectionContentVisible)
            {
                if (first)
                {
                    // Example: start 10, two headers, one top summary and no pinned rows give
                    // index 13.
                    int index = section.SectionStartIndex + section.GetHeaderCount() + section.SummaryTopCount + section.PinnedCount;
                    item = _view[index]; // We assume that if there's a header, there will at least be an item to find.
                }
                else
                {
                    // Example: end 25, one footer and two bottom summaries give index 22.
                    int index = section.SectionEndIndex - section.FooterCount - section.SummaryBottomCount;
                    item = _view[index]; // We assume that if there's a header, there will at least be an item to find.
                }
            }

            return item;
        }

        #endregion // View Rearrangement

        #region Grouping
        public List<SectionData> Sections
        {
            get
            {
                return _sectionMap.Sections;
            }
        }

        /// <summary>
        /// When false, no header rows are inserted. HeaderOffsets then point at ordinary rows,
        /// which the summary code tests for with an 'as' cast.
        /// </summary>
        public bool ShouldEmitSectionHeaders
        {
            get;
            internal set;
        }

        public bool ShouldEmitSectionFooters
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gates both the shifted rows made at Refresh and those made later by pinning and
        /// inserting.
        /// </summary>
        public bool ShouldEmitShiftedRows
        {
            get;
            internal set;
        }

        public bool ShouldEmitSummaryRows
        {
            get;
            internal set;
        }

        /// <summary>
        /// Walks the sorted view once and opens a new section where the group comparer sees
        /// adjacent items differ. Headers and footers are spliced in place when content is visible
        /// or headers are off. Otherwise a new list holding only headers is built. After the walk
        /// it closes the open per-level summaries, injects section summaries, then removes sections
        /// that are invisible and the content of collapsed sections.
        /// </summary>
        private void InsertVirtualRows()
        {
            // With no items, the section map stays empty, although _hasSections was already set by
            // Refresh.
            if (_view.Count == 0)
                return;

            string[] groupNames = GetGroupNames();
            string[] sectionNames = GetSectionNames();

            // Split mode keeps one header slot per group level, while Combined keeps a single
            // slot.
            int numSeparateSections = SectionHeaderDisplayMode == DataSourceSectionHeaderDisplayMode.Split ?
                sectionNames.Length : 1;

            // The caches are rebuilt only when the number of slots changes.
            if (_previousSectionsCache == null ||
                _previousSectionsCache.Length != numSeparateSections)
            {
                _previousHeaderCache = new DataSourceSpecialRow[numSeparateSections];
                _previousSectionsCache = new SectionData[numSeparateSections];
                for (int i = 0; i < numSeparateSections; i++)
                {
                    _previousHeaderCache[i] = null;
                    _previousSectionsCache[i] = null;
                }
            }



            // Calculators are allocated fresh on every rebuild as [slot][description].
            // BuildSectionHierarchy creates and starts them when the first section is met.
            _previousSummaryCalculators = new SummaryCalculator[numSeparateSections][];
            for (int i = 0; i < numSeparateSections; i++)
            {
                _previousSummaryCalculators[i] = new SummaryCalculator[SummaryDescriptions.All.Count];
            }

            // For the None and Root scopes, section calculators are neither started nor finished,
            // and no section results are produced.
            bool ignoreSummaries = (SummaryScope == DataSourceSummaryScope.None || SummaryScope == DataSourceSummaryScope.Root);

            List<Object> newView = new List<object>();
            object previousRepresentative = null;
            object currRepresentative = null;
            // In-place path, used when content is shown or headers are not emitted. Items stay in
            // _view and special rows are inserted around them.
            if (this.DataSource.IsSectionContentVisible || !ShouldEmitSectionHeaders)
            {
                // The bound is reread each pass because inserted rows grow _view. Each i += count
                // keeps i pointing at the current item.
                for (int i = 0; i < _view.Count; i++)
                {
                    object item = _view[i];
                    // Insert into the container until we hit a boundary

                    if (item != null)
                    {
                        // This branch runs only for the first non-null item. Null items are
                        // skipped entirely: they open no section and are not counted.
                        if (previousRepresentative == null)
                        {
                            // The section starts at the item's index. The headers then go in at
                            // that same index, which pushes the item down by the number of headers
                            // inserted.
                            SectionData section = StartSection(i, item, sectionNames);
                            // Example: two new header levels are inserted at i = 0, so the item
                            // moves to index 2 and i becomes 2.
                            i += InjectHeaders(section, i, groupNames, sectionNames, true);
                            BuildSectionHierarchy(section, true, ignoreSummaries);

                            _sectionMap.IncrementRowCount(section, 1);

                            AggregateItem(section, item);
                            currRepresentative = item;
                        }
                        else if (GroupComparer.Compare(previousRepresentative, item) != 0)
                        {
                            // At a boundary, footers for the previous section are inserted before
                            // the current item, but only when that section is visible.
                            // EndSection(i - 1) then closes it on the last footer or item.
                            SectionData section = _sectionMap.Sections[_sectionMap.Sections.Count - 1];
                            if (_sectionMap.Sections[_sectionMap.Sections.Count - 1].IsSectionVisible)
                            {
                                i += InjectFooters(i, currRepresentative, groupNames, sectionNames);
                            }

                            EndSection(i - 1, currRepresentative, groupNames);
                            section = StartSection(i, item, sectionNames);

                            // The hierarchy is updated before the headers are inserted. Any
                            // SummaryLocations it records therefore equal the new section's start,
                            // which is the position after the previous section's footers.
                            BuildSectionHierarchy(section, false, ignoreSummaries);

                            int numInjected = InjectHeaders(section, i, groupNames, sectionNames, true);
                            i += numInjected;

                            // Visibility is decided only after the headers and expansion states
                            // are set, because the section map reads them.
                            section.IsSectionVisible = _sectionMap.IsVisible(section);

                            _sectionMap.IncrementRowCount(section, 1);

                            AggregateItem(section, item);

                            currRepresentative = item;
                        }
                        else
                        {
                            // Same group as the previous item: only the row count and the
                            // per-level summaries grow.
                            SectionData section = _sectionMap.Sections[_sectionMap.Sections.Count - 1];
                            _sectionMap.IncrementRowCount(section, 1);
                            AggregateItem(section, item);
                        }

                        // Closing the last section: footers go after the last item at i + 1, and i
                        // moves past them, so EndSection(i) includes them. The loop then ends
                        // because i reaches the new last index.
                        if (i == _view.Count - 1)
                        {
                            if (_sectionMap.Sections[_sectionMap.Sections.Count - 1].IsSectionVisible)
                            {
                                i += InjectFooters(i + 1, currRepresentative, groupNames, sectionNames);
                            }
                            EndSection(i, currRepresentative, groupNames);
                        }

                        previousRepresentative = item;
                    }
                }

                // Levels still open at the end of the walk never saw a key change. Their cached
                // sections are finished here: each gets results stamped with the summary index and
                // the section's key values. Any SummaryLocations entry still at -1 then points
                // just past the last section's end.
                if (!ignoreSummaries)
                {
                    if (SectionHeaderDisplayMode == DataSourceSectionHeaderDisplayMode.Split)
                    {
                        for (int h = 0; h < sectionNames.Length; h++)
                        {
                            if (_previousSectionsCache[h] != null)
                            {
                                for (int j = 0; j < SummaryDescriptions.All.Count; j++)
                                {
                                    // In Split mode, slot h writes its results into level h of the
                                    // section that opened that level's header.
                                    _previousSectionsCache[h].SummaryResults2[h][j] = _previousSummaryCalculators[h][j].EndCalculation();
                                    _previousSectionsCache[h].SummaryResults2[h][j].SummaryIndex = j;
                                    _previousSectionsCache[h].SummaryResults2[h][j].GroupKey = _previousSectionsCache[h].SectionKeyValues;
                                }
                                for (int k = 0; k < _previousSectionsCache[h].SummaryLocations.Length; k++)
                                {
                                    if (_previousSectionsCache[h].SummaryLocations[k] == -1)
                                    {
                                        _previousSectionsCache[h].SummaryLocations[k] = _sectionMap.Sections[_sectionMap.Sections.Count - 1].SectionEndIndex + 1;
                                    }
                                }

                            }
                        }
                    }
                    else
                    {
                        // In Combined mode only slot 0 exists, so a single result set is closed.
                        if (_previousSectionsCache[0] != null)
                        {
                            for (int j = 0; j < SummaryDescriptions.All.Count; j++)
                            {
                                _previousSectionsCache[0].SummaryResults2[0][j] = _previousSummaryCalculators[0][j].EndCalculation();
                                _previousSectionsCache[0].SummaryResults2[0][j].SummaryIndex = j;
                                _previousSectionsCache[0].SummaryResults2[0][j].GroupKey = _previousSectionsCache[0].SectionKeyValues;
                            }
                            _previousSectionsCache[0].SummaryLocations[0] = _sectionMap.Sections[_sectionMap.Sections.Count - 1].SectionEndIndex + 1;
                        }
                    }


                }

                // Runs after every header, footer and section index is in place, because it
                // inserts rows at offsets relative to those sections.
                InjectSectionSummaries();

                // Removal pass. s is stepped back after a section is removed, because the list
                // shrinks and the next section takes its place.
                for (int s = 0; s < _sectionMap.Sections.Count; s++)
                {
                    SectionData data = _sectionMap.Sections[s];

                    if (ShouldEmitSectionHeaders)
                    {
                        if (!data.IsSectionVisible)
                        {
                            // The full inclusive span. For example, start 20 and end 29 give 10
                            // rows, and the sections after it are shifted back by 10.
                            int sectionLength = data.SectionEndIndex - data.SectionStartIndex + 1;

                            // For multi-level Split layouts with bottom in-section summaries, when
                            // the next section starts at level 0, only this section's headers plus
                            // its deepest row count are removed. Rows after that, which bottom
                            // summary injection added to the section's range, stay in the view.
                            if (SectionHeaderDisplayMode == DataSourceSectionHeaderDisplayMode.Split &&
                                GroupDescriptions.All.Count > 1 &&
                                IncludeSummaryRowsInSection &&
                                IsSectionSummaryRowsAtBottom)
                            {
                                int level = (int)data.GetLevel();

                                bool wholeSection = false;

                                if (s + 1 < _sectionMap.Sections.Count
                                    && _sectionMap.Sections[s + 1].GetLevel() == 0)
                                {
                                    wholeSection = true;
                                }

                                if (wholeSection)
                                {
                                    int headerCount = data.GetHeaderCount();
                                    sectionLength = headerCount + data.RowCount[data.RowCount.Length - 1];
                                }
                            }

                            _view.RemoveRange(data.SectionStartIndex, sectionLength);
                            _sectionMap.RemoveSection(data.SectionIndex);

                            _sectionMap.OffsetSucceedingFromRemovedSection(data, -sectionLength, -sectionLength);

                            s--;
                        }
                        else if (!data.IsSectionContentVisible)
                        {
                            // Collapsed section in a visible layout: the items are removed, but
                            // the headers down to the first collapsed level are kept.
                            int curLevel = 0;
                            int sectionLength = 0;

                            // Walks from the section's own level and remembers the offset of each
                            // header reached. It stops at the first collapsed header, which
                            // becomes the last row kept.
                            for (int j = (int)data.GetLevel(); j < data.HeaderStates.Length; j++)
                            {
                                curLevel = data.HeaderOffsets[j];

                                if (!data.HeaderStates[j])
                                    break;
                            }

                            // Removal starts on the row after that header. For example,
                            // HeaderOffsets {0, 1} with both levels expanded start removal at
                            // start + 2.
                            int start = data.SectionStartIndex + curLevel + 1;
                            // The deepest RowCount entry is taken as the number of item rows in
                            // the section.
                            sectionLength = data.RowCount[data.RowCount.Length - 1];

                            _view.RemoveRange(start, sectionLength);
                            data.SectionEndIndex -= sectionLength;

                            _sectionMap.OffsetSucceedingSections(data, -sectionLength, -sectionLength);
                        }
                    }
                }
            }
            else
            {
                // Header-only path, used when section content is hidden but headers are emitted.
                // Headers are appended to newView and items are left out, so section indices refer
                // to newView while row counts and summaries still include every item.
                for (int i = 0; i < _view.Count; i++)
                {
                    object item = _view[i];
                    // Insert into the container until we hit a boundary

                    if (item != null)
                    {
                        if (previousRepresentative == null)
                        {
                            // The start is the position in the new list, where this section's
                            // first header will be appended.
                            SectionData section = StartSection(newView.Count, item, sectionNames);
                            InjectHeaders(newView, section, item, groupNames, sectionNames, true);

                            BuildSectionHierarchy(section, true, ignoreSummaries);
                            _sectionMap.IncrementRowCount(section, 1);

                            AggregateItem(section, item);
                            currRepresentative = item;
                        }
                        else if (GroupComparer.Compare(previousRepresentative, item) != 0)
                        {
                            SectionData section = _sectionMap.Sections[_sectionMap.Sections.Count - 1];

                            // The previous section ends on the last header in newView, because no
                            // items or footers are added on this path.
                            EndSection(newView.Count - 1, currRepresentative, groupNames);
                            section = StartSection(newView.Count, item, sectionNames);

                            BuildSectionHierarchy(section, false, ignoreSummaries);
                            InjectHeaders(newView, section, item, groupNames, sectionNames, true);

                            section.IsSectionVisible = _sectionMap.IsVisible(section);

                            _sectionMap.IncrementRowCount(section, 1);

                            AggregateItem(section, item);

                            currRepresentative = item;
                        }
                        else
                        {
                            SectionData section = _sectionMap.Sections[_sectionMap.Sections.Count - 1];
                            _sectionMap.IncrementRowCount(section, 1);
                            AggregateItem(section, item);
                        }

                        if (i == _view.Count - 1)
                        {
                            _ = _sectionMap.Sections[_sectionMap.Sections.Count - 1];
                            EndSection(newView.Count - 1, currRepresentative, groupNames);
                        }

                        previousRepresentative = item;
                    }
                }

                // Swaps in the header-only list, which the sections built above index into.
                _view = newView;
            }

            // Clears the per-rebuild caches so that a later incremental header insertion cannot
            // match a stale header. The calculators are released the same way.
            for (int i = 0; i < _previousSectionsCache.Length; i++)
            {
                _previousHeaderCache[i] = null;
                _previousSectionsCache[i] = null;
            }

            _previousSummaryCalculators = null;
        }

        /// <summary>
        /// With initial set, every slot is pointed at the first section and fresh calculators are
        /// started. Otherwise the new section's key values are compared with the section cached in
        /// each slot. At every level that changed, the cached section's summaries for that level
        /// are finished and recorded, its bottom summary location is set to the new section's
        /// start, the calculators restart, and the slot moves to the new section.
        /// </summary>
        private void BuildSectionHierarchy(SectionData currentSection, bool initial, bool ignoreSummaries)
        {
            if (initial)
            {
                for (int i = 0; i < _previousSectionsCache.Length; i++)
                {
                    _previousSectionsCache[i] = currentSection;
                    if (!ignoreSummaries)
                    {
                        for (int j = 0; j < SummaryDescriptions.All.Count; j++)
                        {
                            SummaryDescription summaryDescription = SummaryDescriptions.All[j];
                            _previousSummaryCalculators[i][j] = summaryDescription.GetCalculator();
                            _previousSummaryCalculators[i][j].BeginCalculation(this.DataSource, summaryDescription.PropertyName);
                        }
                    }
                }
            }

            // Split: from the first changed level down, every deeper level counts as changed. For
            // example, going from (A,1) to (A,2) closes level 1 only, while going from (A,2) to
            // (B,1) closes levels 0 and 1.
            if (SectionHeaderDisplayMode == DataSourceSectionHeaderDisplayMode.Split)
            {
                bool keyChanged = false;
                for (int h = 0, n = currentSection.SectionKeyNames.Length; h < n; h++)
                {
                    // Deeper levels are closed without comparing keys, because a parent change
                    // starts all of its children afresh.
                    if (keyChanged)
                    {
                        if (!ignoreSummaries)
                        {
                            for (int i = 0; i < SummaryDescriptions.All.Count; i++)
                            {
                                _previousSectionsCache[h].SummaryResults2[h][i] = _previousSummaryCalculators[h][i].EndCalculation();
                                _previousSectionsCache[h].SummaryResults2[h][i].SummaryIndex = i;
                                _previousSectionsCache[h].SummaryResults2[h][i].GroupKey = _previousSectionsCache[h].SectionKeyValues;
                                _previousSummaryCalculators[h][i].BeginCalculation(this.DataSource, SummaryDescriptions.All[i].PropertyName);
                            }

                            // The finished level's bottom summary rows will be inserted where the
                            // new section begins, just after the previous section's footers.
                            _previousSectionsCache[h].SummaryLocations[h] = currentSection.SectionStartIndex;
                        }

                        _previousSectionsCache[h] = currentSection;
                    }
                    else
                    {
                        // A null key counts as changed only when the new value is non-null. A
                        // non-null key is compared with Equals.
                        bool changed = false;
                        if (_previousSectionsCache[h].SectionKeyValues[h] == null)
                        {
                            changed = currentSection.SectionKeyValues[h] != null;
                        }
                        else
                        {
                            changed = !_previousSectionsCache[h].SectionKeyValues[h].Equals(currentSection.SectionKeyValues[h]);
                        }

                        if (changed)
                        {
                            if (!ignoreSummaries)
                            {
                                for (int i = 0; i < SummaryDescriptions.All.Count; i++)
                                {
                                    _previousSectionsCache[h].SummaryResults2[h][i] = _previousSummaryCalculators[h][i].EndCalculation();
                                    _previousSectionsCache[h].SummaryResults2[h][i].SummaryIndex = i;
                                    _previousSectionsCache[h].SummaryResults2[h][i].GroupKey = _previousSectionsCache[h].SectionKeyValues;
                                    _previousSummaryCalculators[h][i].BeginCalculation(this.DataSource, SummaryDescriptions.All[i].PropertyName);
                                }

                                _previousSectionsCache[h].SummaryLocations[h] = currentSection.SectionStartIndex;
                            }

                            _previousSectionsCache[h] = currentSection;
                            // Only the first changed level below 0 sets the parent. The parent is
                            // the nearest shallower slot whose section has not been removed. For
                            // example, going from (A,1) to (A,2) makes the section that opened A
                            // the parent.
                            if (h - 1 > -1)
                            {
                                int parentSectionIndex = h - 1;

                                while (parentSectionIndex >= 0 && _previousSectionsCache[parentSectionIndex].IsRemoved)
                                {
                                    parentSectionIndex--;
                                }

                                currentSection.ParentSection = _previousSectionsCache[parentSectionIndex].SectionIndex;
                            }
                            keyChanged = true;
                        }
                    }
                }
            }
            else
            {
                // Combined: a difference in any key value closes the single slot, because all keys
                // share one header.
                bool keyChanged = false;
                for (int h = 0; h < currentSection.SectionKeyNames.Length; h++)
                {
                    // When the previous value is null, the reference comparison treats two nulls
                    // as the same and a null against a value as a change.
                    if (_previousSectionsCache[0].SectionKeyValues[h] == null)
                    {
                        if (_previousSectionsCache[0].SectionKeyValues[h] == currentSection.SectionKeyValues[h])
                        {
                            continue;
                        }
                        else
                        {
                            keyChanged = true;
                            break;
                        }

                    }

                    if (!_previousSectionsCache[0].SectionKeyValues[h].Equals(currentSection.SectionKeyValues[h]))
                    {
                        keyChanged = true;
                        break;
                    }
                }

                if (keyChanged)
                {
                    if (!ignoreSummaries)
                    {
                        for (int i = 0; i < SummaryDescriptions.All.Count; i++)
                        {
                            _previousSectionsCache[0].SummaryResults2[0][i] = _previousSummaryCalculators[0][i].EndCalculation();
                            _previousSectionsCache[0].SummaryResults2[0][i].SummaryIndex = i;
                            _previousSectionsCache[0].SummaryResults2[0][i].GroupKey = _previousSectionsCache[0].SectionKeyValues;
                            _previousSummaryCalculators[0][i].BeginCalculation(this.DataSource, SummaryDescriptions.All[i].PropertyName);
                        }

                        _previousSectionsCache[0].SummaryLocations[0] = currentSection.SectionStartIndex;
                    }
                    _previousSectionsCache[0] = currentSection;
                }
            }
        }

        /// <summary>
        /// Returns the largest number of descriptions that share one property name, which is the
        /// number of summary rows each summary group needs. For example, Sum(Price), Avg(Price) and
        /// Sum(Qty) give Price 2 and Qty 1, so the result is 2. With no descriptions it returns 0.
        /// </summary>
        internal int GetSummaryRowCount()
        {
            int maxCount = 0;
            Dictionary<String, int> propertyNameToCount = new Dictionary<string, int>();

            for (int i = 0; i < SummaryDescriptions.All.Count; i++)
            {
                string propertyName = SummaryDescriptions.All[i].PropertyName;
                if (!propertyNameToCount.ContainsKey(propertyName))
                {
                    propertyNameToCount.Add(propertyName, 1);
                }
                else
                {
                    propertyNameToCount[propertyName] = propertyNameToCount[propertyName] + 1;
                }

                if (propertyNameToCount[propertyName] > maxCount)
                {
                    maxCount = propertyNameToCount[propertyName];
                }
            }

            return maxCount;
        }

        /// <summary>
        /// Appends headers to the given list, for the header-only rebuild path. Returns how many
        /// were added. For each header actually added to a section, it records the expansion key,
        /// the state and the header's offset from the section start.
        /// </summary>
        private int InjectHeaders(List<object> view, SectionData section, object representative, string[] groupNames, string[] sectionNames, bool useCache)
        {
            int count = 0;
            if (ShouldEmitSectionHeaders)
            {
                // These header methods read the DataSource display mode rather than this class's
                // SectionHeaderDisplayMode.
                if (this.DataSource.SectionHeaderDisplayMode == DataSourceSectionHeaderDisplayMode.Combined)
                {
                    // In Combined mode there is one header, at slot 0, built from all section
                    // names.
                    if (InjectHeader(view, 0, representative, groupNames, sectionNames, useCache))
                    {
                        _sectionMap.IncrementFirstRowDisplacement();
                        count++;

                        if (section != null)
                        {
                            string key = CombineSectionKeysAndValues(section);
                            section.HeaderExpansionKeys[0] = key;
                            section.HeaderStates[0] = GetSectionExpansionState(key);
                            // The header was just appended, so its index is view.Count - 1. The
                            // offset is that index minus the section start.
                            section.HeaderOffsets[0] = view.Count - 1 - section.SectionStartIndex;
                        }
                    }
                }
                else if (this.DataSource.SectionHeaderDisplayMode == DataSourceSectionHeaderDisplayMode.Split)
                {

                    // Split: one header per level. A level whose header matches the cached one
                    // from the previous section is skipped, so the section reuses its parent's
                    // header and gets no offset at that level.
                    for (int level = 0; level < sectionNames.Length; level++)
                    {
                        int curIndex = view.Count;
                        // Each call passes only that level's section name, so the header carries
                        // only that level's section value.
                        if (InjectHeader(view, level, representative, groupNames, new string[] { sectionNames[level] }, useCache))
                        {
                            count++;
                            _sectionMap.IncrementFirstRowDisplacement();

                            if (section != null)
                            {
                                string key = CombineSectionKeysAndValues(section, level);
                                section.HeaderExpansionKeys[level] = key;
                                section.HeaderStates[level] = GetSectionExpansionState(key);
                                section.HeaderOffsets[level] = curIndex - section.SectionStartIndex;

                                // Deeper headers are not emitted under a collapsed header. That
                                // level's header is the last one added.
                                if (!section.HeaderStates[level])
                                {
                                    break;
                                }
                            }
                            else if (IsSectionExpandedDefault == false)
                            {
                                break; // no need to go any further, headers are no longer visible.
                            }
                        }
                        else
                        {
                            // A skipped, shared level still lets deeper levels be checked, because
                            // a child key can differ under the same parent.
                            continue;
                        }
                    }
                }
            }
            return count;
        }

        /// <summary>
        /// Inserts headers into _view at index i, where the section's first item sits, and returns
        /// how many were inserted. The caller adds that count to i to step past them.
        /// </summary>
        private int InjectHeaders(SectionData section, int i, string[] groupNames, string[] sectionNames, bool useCache)
        {
            int count = 0;
            if (ShouldEmitSectionHeaders)
            {
                // The header values are taken from the item at the boundary. It must be read
                // before any insertion moves it.
                object currRepresentative = _view[i];

                if (this.DataSource.SectionHeaderDisplayMode == DataSourceSectionHeaderDisplayMode.Combined)
                {
                    if (InjectHeader(i, 0, currRepresentative, groupNames, sectionNames, useCache))
                    {
                        _sectionMap.IncrementFirstRowDisplacement();
                        count++;

                        if (section != null)
                        {
                            string key = CombineSectionKeysAndValues(section);
                            section.HeaderExpansionKeys[0] = key;
                            section.HeaderStates[0] = GetSectionExpansionState(key);
                            section.HeaderOffsets[0] = i - section.SectionStartIndex;
                        }
                    }
                }
                else if (this.DataSource.SectionHeaderDisplayMode == DataSourceSectionHeaderDisplayMode.Split)
                {

                    // offset counts the headers inserted so far, so each level's header lands
                    // below the previous one. For example, with levels 0 and 1 both new, the
                    // headers go to i and i + 1 and the item moves to i + 2.
                    int offset = 0;
                    for (int level = 0; level < sectionNames.Length; level++)
                    {
                        int curIndex = i + offset;
                        if (InjectHeader(curIndex, level, currRepresentative, groupNames, new string[] { sectionNames[level] }, useCache))
                        {
                            count++;
                            _sectionMap.IncrementFirstRowDisplacement();

                            if (section != null)
                            {
                                string key = CombineSectionKeysAndValues(section, level);
                                section.HeaderExpansionKeys[level] = key;
                                section.HeaderStates[level] = GetSectionExpansionState(key);
                                // The offset is measured from the section start. It is 0 for the
                                // first header of a section that starts at i.
                                section.HeaderOffsets[level] = curIndex - section.SectionStartIndex;

                                if (!section.HeaderStates[level])
                                {
                                    break;
                                }
                            }
                            else if (IsSectionExpandedDefault == false)
                            {
                                break; // no need to go any further, headers are no longer visible.
                            }

                            // Only headers actually inserted advance the offset, so a skipped
                            // shared level leaves no gap.
                            offset++;
                        }
                        else
                        {
                            continue;
                        }
                    }
                }
            }
            return count;
        }

        /// <summary>
        /// Builds a header row carrying the representative's value for every group and sort name,
        /// plus section values for the names given, and inserts it at i. It returns false without
        /// inserting when the slot's cached header is the same, which is how shared parent headers
        /// are suppressed.
        /// </summary>
        private bool InjectHeader(int i, int level, object currRepresentative, string[] groupNames, string[] sectionNames, bool useCache)
        {
            DataSourceSpecialRow row = new DataSourceSpecialRow();
            row.Level = level;
            for (int j = 0; j < groupNames.Length; j++)
            {
                row.SetValue(groupNames[j], this.DataSource.GetItemProperty(currRepresentative, groupNames[j]));

                // In Split mode sectionNames holds only the level's own name, so only j = 0 sets a
                // section value.
                if (j < sectionNames.Length)
                {
                    row.SetSectionValue(sectionNames[j], this.DataSource.GetItemProperty(currRepresentative, sectionNames[j]));
                }
            }
            row.RowType = DataSourceRowType.SectionHeader;
            // One result slot per description, filled later by the section summary code.
            row.SummaryResults = new ISummaryResult[SummaryDescriptions.All.Count];

            // The cache is skipped when useCache is false, as on the incremental insert path,
            // which later removes duplicates with RemoveDuplicateHeaders.
            if (useCache && _previousHeaderCache != null)
            {
                if (_previousHeaderCache[level] != null)
                {
                    if (_previousHeaderCache[level].IsHeaderSame(row))
                    {
                        return false;
                    }
                    else
                    {
                        // A new header at this level invalidates every deeper cached header, so
                        // that child headers reappear under the new parent even when their values
                        // match.
                        _previousHeaderCache[level] = row;
                        for (int k = level + 1; k < _previousHeaderCache.Length; k++)
                        {
                            _previousHeaderCache[k] = null;
                        }
                    }
                }
                else
                {
                    _previousHeaderCache[level] = row;
                }
            }
            // Insertion happens only after the cache check, so a suppressed header leaves the view
            // untouched.
            _view.Insert(i, row);
            return true;
        }

        /// <summary>
        /// Same as the index-based overload, except that the row is appended to the given list
        /// rather than inserted into _view.
        /// </summary>
        private bool InjectHeader(List<object> view, int level, object currRepresentative, string[] groupNames, string[] sectionNames, bool useCache)
        {
            DataSourceSpecialRow row = new DataSourceSpecialRow();
            row.Level = level;
            for (int j = 0; j < groupNames.Length; j++)
            {
                row.SetValue(groupNames[j], this.DataSource.GetItemProperty(currRepresentative, groupNames[j]));

                if (j < sectionNames.Length)
                {
                    row.SetSectionValue(sectionNames[j], this.DataSource.GetItemProperty(currRepresentative, sectionNames[j]));
                }
            }
            row.RowType = DataSourceRowType.SectionHeader;
            row.SummaryResults = new ISummaryResult[SummaryDescriptions.All.Count];

            if (useCache && _previousHeaderCache != null)
            {
                if (_previousHeaderCache[level] != null)
                {
                    if (_previousHeaderCache[level].IsHeaderSame(row))
                    {
                        return false;
                    }
                    else
                    {
                        _previousHeaderCache[level] = row;
                        for (int k = level + 1; k < _previousHeaderCache.Length; k++)
                        {
                            _previousHeaderCache[k] = null;
                        }
                    }
                }
                else
                {
                    _previousHeaderCache[level] = row;
                }
            }
            view.Add(row);
            return true;

        }

        /// <summary>
        /// Inserts footers at i for the last section in the map and returns how many were added.
        /// The caller uses that count to step past them.
        /// </summary>
        private int InjectFooters(int i, object item, string[] groupNames, string[] sectionNames)
        {
            int count = 0;

            if (ShouldEmitSectionFooters)
            {
                // In Combined mode one footer is added, whatever the header state.
                if (this.DataSource.SectionHeaderDisplayMode == DataSourceSectionHeaderDisplayMode.Combined)
                {
                    InjectFooter(i, 0, item, groupNames, sectionNames);
                    count++;
                }
                else if (DataSource.SectionHeaderDisplayMode == DataSourceSectionHeaderDisplayMode.Split)
                {
                    // In Split mode footers go from the deepest level up, and only for levels
                    // whose header in the last section is expanded. For example, with both levels
                    // expanded, the level 1 footer goes to i and the level 0 footer to i + 1.
                    for (int j = sectionNames.Length - 1; j >= 0; j--)
                    {
                        if (_sectionMap.Sections[_sectionMap.Sections.Count - 1].HeaderStates[j])
                        {
                            InjectFooter(i, j, item, groupNames, new string[] { sectionNames[j] });
                            i++;
                            count++;
                        }
                    }
                }
            }

            return count;
        }

        /// <summary>
        /// Builds a footer row with the same group and section values as a header, and inserts it
        /// at i. The caller must update the section bounds.
        /// </summary>
        private void InjectFooter(int i, int level, object currRepresentative, string[] groupNames, string[] sectionNames)
        {
            DataSourceSpecialRow row = new DataSourceSpecialRow();
            row.Level = level;
            for (int j = 0; j < groupNames.Length; j++)
            {
                row.SetValue(groupNames[j], this.DataSource.GetItemProperty(currRepresentative, groupNames[j]));

                if (j < sectionNames.Length)
                {
                    row.SetSectionValue(sectionNames[j], this.DataSource.GetItemProperty(currRepresentative, sectionNames[j]));
                }
            }
            row.RowType = DataSourceRowType.SectionFooter;
            _view.Insert(i, row);
        }

        /// <summary>
        /// Inserts a level-0 section summary row at i and counts it as top or bottom according to
        /// IsSectionSummaryRowsAtBottom. It then extends the section's end and asks the section map
        /// to offset the sections after it by one.
        /// </summary>
        private DataSourceSpecialRow InjectSummaryRow(SectionData section, int i, ISummaryResult[] summaryResults)
        {
            DataSourceSpecialRow row = InjectSummaryRow(i, 0, summaryResults, DataSourceRowType.SummaryRowSection);
            if (IsSectionSummaryRowsAtBottom)
                section.SummaryBottomCount++;
            else
                section.SummaryTopCount++;
            section.SectionEndIndex++;
            _sectionMap.OffsetSucceedingSections(section, 1, 1);
            return row;
        }

        /// <summary>
        /// Bare insertion with no section bookkeeping. Every caller adjusts ends, counts and
        /// offsets itself.
        /// </summary>
        private DataSourceSpecialRow InjectSummaryRow(int i, int level, ISummaryResult[] summaryResults, DataSourceRowType rowType)
        {
            DataSourceSpecialRow row = new DataSourceSpecialRow
            {
                Level = level,
                RowType = rowType,
                SummaryResults = summaryResults
            };

            _view.Insert(i, row);
            return row;
        }

        /// <summary>
        /// Appends a shifted row at the end of the section's pinned block and returns the view
        /// index it went to. With offset set to false the later sections are not moved. The
        /// new-section path relies on that, because it moves them itself with the total it
        /// injected.
        /// </summary>
        private int InjectShiftedRowAtEnd(SectionData section, object targetRow, bool offset)
        {
            int headerCount = section.GetHeaderCount();
            // The pinned block starts after the top summaries and, when headers are emitted, all
            // of the section's headers. For example, start 5, one header, no top summaries and two
            // pinned rows put the new row at 8.
            int start = section.SectionStartIndex + section.SummaryTopCount + section.PinnedCount;
            if (ShouldEmitSectionHeaders)
                start += headerCount;

            // A shifted row's level equals the section's number of header slots.
            InjectShiftedRowAtLocation(start, section.HeaderStates.Length, targetRow);

            section.PinnedCount++;
            section.SectionEndIndex++;
            section.FirstRowDisplacement++;
            if (offset)
                _sectionMap.OffsetSucceedingSections(section, 1, 1);

            return start;
        }

        /// <summary>
        /// Inserts a shifted row at a position inside the pinned block. The location is given
        /// without headers, which are added here when emitted. The section's counters and the
        /// following sections are then updated.
        /// </summary>
        private int InjectShiftedRowAtLocation(SectionData section, int location, object targetRow)
        {
            int headerCount = section.GetHeaderCount();
            if (ShouldEmitSectionHeaders)
                location += headerCount;
            InjectShiftedRowAtLocation(location, section.HeaderStates.Length, targetRow);

            section.PinnedCount++;
            section.SectionEndIndex++;
            section.FirstRowDisplacement++;
            _sectionMap.OffsetSucceedingSections(section, 1, 1);
            return location;
        }

        /// <summary>
        /// Creates the ShiftedRow that points at the pinned item, inserts it, and returns the index
        /// after it. The section overloads return the insertion index instead.
        /// </summary>
        private int InjectShiftedRowAtLocation(int location, int level, object targetRow)
        {
            DataSourceSpecialRow row = new DataSourceSpecialRow();

            row.RowType = DataSourceRowType.ShiftedRow;
            row.TargetRow = targetRow;
            row.Level = level;

            _view.Insert(location, row);
            return location + 1;
        }

        /// <summary>
        /// Looks up the item's position in _pinnedKeys. If it is not pinned, the index stays -1 and
        /// nothing is injected, so callers read -1 as 'no shifted row'.
        /// </summary>
        private int InjectSortedShiftedRow(SectionData section, object targetRow)
        {
            int pinnedIndex = -1;
            for (int i = 0; i < _pinnedKeys.Count; i++)
            {
                if (PrimaryKeyComparer.CompareToKey(targetRow, _pinnedKeys[i]) == 0)
                {
                    pinnedIndex = i;
                    break;
                }
            }

            return InjectSortedShiftedRow(section, targetRow, pinnedIndex);
        }

        /// <summary>
        /// Places the shifted row within the section's pinned block and returns its view index, or
        /// -1 when pinnedKeyIndex is -1.
        /// </summary>
        private int InjectSortedShiftedRow(SectionData section, object targetRow, int pinnedKeyIndex)
        {
            int injectionIndex = -1;
            if (pinnedKeyIndex != -1)
            {
                // We want to inject shifted rows in order, but while keeping them at the top of the section.
                // So we have to respect not only the sort order of the shifted rows but the order of the shifted rows 
                // in respect to the items in the section.

                int startingIndex = section.SectionStartIndex + section.SummaryTopCount;
                // The loop runs over block positions without the header count, because the
                // location overload adds headers itself. Reading a row uses curIndex, which does
                // include them.
                int endIndex = startingIndex + section.PinnedCount;
                bool foundInjectionIndex = false;
                for (int i = startingIndex; i < endIndex; i++)
                {
                    // The pinned block follows the top summaries and, when headers are emitted,
                    // every header row of the section.
                    int curIndex = ShouldEmitSectionHeaders ? i + section.GetHeaderCount() : i;
                    DataSourceSpecialRow alreadyPinnedRow = _view[curIndex] as DataSourceSpecialRow;

                    // Take the chance to find if we need to inject rows above the pinned rows.
                    if (alreadyPinnedRow.TargetRow != null)
                    {
                        if (_sortComparer != null)
                        {
                            // With a sort comparer, the new row goes before the first pinned row
                            // it sorts at or before. Ties therefore place the newest shifted row
                            // first.
                            int result = this._sortComparer.Compare(targetRow, alreadyPinnedRow.TargetRow);
                            if (result == 0 || result < 0)
                            {
                                injectionIndex = InjectShiftedRowAtLocation(section, i, targetRow);
                                foundInjectionIndex = true;
                                break;
                            }
                            else
                                continue;
                        }
                        else
                        {
                            // Without a sort comparer, the order follows _pinnedKeys: the row goes
                            // before the first pinned row whose key comes later in that list.
                            int comparedPinKeyIndex = -1;
                            for (int j = 0; j < _pinnedKeys.Count; j++)
                            {
                                if (PrimaryKeyComparer.CompareToKey(alreadyPinnedRow.TargetRow, _pinnedKeys[j]) == 0)
                                {
                                    comparedPinKeyIndex = j;
                                    break;
                                }
                            }

                            // Since comparedPinKeyIndex is going to be a higher number than the pinnedKeyIndex if found,
                            // we inject here if the pinkeyIndex is higher than comparedPinkeyIndex.
                            if (comparedPinKeyIndex > pinnedKeyIndex)
                            {
                                injectionIndex = InjectShiftedRowAtLocation(section, i, targetRow);
                                foundInjectionIndex = true;
                                break;
                            }
                        }
                    }
                }

                // No existing pinned row comes after this one, so it goes at the end of the block
                // and the later sections are shifted.
                if (!foundInjectionIndex)
                {
                    injectionIndex = InjectShiftedRowAtEnd(section, targetRow, true);
                    foundInjectionIndex = true;
                }
            }

            return injectionIndex;
        }

        /// <summary>
        /// Turns the flat root results into rows through SectionData.GetSummaryRowsFromResults and
        /// appends one SummaryRowRoot per row at level 0.
        /// </summary>
        private void InjectRootSummaryRows(ISummaryResult[] summaryResults)
        {
            List<Dictionary<string, ISummaryResult>> results = SectionData.GetSummaryRowsFromResults(summaryResults);
            // Remembered so that later updates can find these rows as the view's trailing rows.
            _rootSummaryRowCount = results.Count;

            for (int i = 0; i < results.Count; i++)
            {
                ISummaryResult[] summaryResult = new ISummaryResult[results[i].Count];
                results[i].Values.CopyTo(summaryResult, 0);
                // Rows are appended at the current end, so their order matches the order of the
                // result rows.
                InjectSummaryRow(_view.Count, 0, summaryResult, DataSourceRowType.SummaryRowRoot);
            }
        }

        /// <summary>
        /// Attaches section summaries for the Groups and Both scopes. It either inserts summary
        /// rows into visible sections or, when rows are not emitted inside sections, writes each
        /// level's results onto that level's header row.
        /// </summary>
        private void InjectSectionSummaries()
        {
            if (SummaryScope == DataSourceSummaryScope.Groups || SummaryScope == DataSourceSummaryScope.Both)
            {
                for (int i = 0; i < _sectionMap.Sections.Count; i++)
                {
                    SectionData section = _sectionMap.Sections[i];
                    // Invisible sections are removed later in InsertVirtualRows, so they get no
                    // summary rows.
                    if (!section.IsSectionVisible)
                        continue;

                    if (ShouldEmitSummaryRows && IncludeSummaryRowsInSection)
                    {
                        if (IsSectionSummaryRowsAtBottom)
                        {
                            InjectSectionSummariesBottom(section, false);
                        }
                        else
                        {
                            InjectSectionSummariesTop(section, false);
                        }
                    }
                    else
                    {
                        // Levels are visited from the top down and stop after the first collapsed
                        // header, because deeper headers were not emitted.
                        for (int j = 0; j < section.SummaryResults2.Length; j++)
                        {
                            DataSourceSpecialRow row = _view[section.SectionStartIndex + section.HeaderOffsets[j]] as DataSourceSpecialRow;

                            // Without emitted headers the offset points at an ordinary row, which takes no results.
                            if (row != null)
                                row.SummaryResults = section.SummaryResults2[j];

                            if (!section.HeaderStates[j])
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Inserts each expanded level's summary rows directly below that level's header and
        /// records them in the section's summary group. Deeper header offsets move down by one for
        /// each inserted row. Levels without their own header key are skipped.
        /// </summary>
        private void InjectSectionSummariesTop(SectionData section, bool notify)
        {
            int offset = 0;
            // Read once, before any top rows are added. GetFirstOrLastItemInSection includes
            // SummaryTopCount, so reading it later would point past the first item.
            object firstOrLast = GetFirstOrLastItemInSection(section, !IsSectionSummaryRowsAtBottom);
            for (int j = 0; j < section.SummaryResults2.Length; j++)
            {
                if (section.HeaderExpansionKeys[j] == null ||
                    !section.HeaderStates[j])
                {
                    continue;
                }

                List<Dictionary<string, ISummaryResult>> results = SectionData.GetSummaryRowsFromResults(section.SummaryResults2[j]);
                // offset first steps past the level's header, then past the rows inserted for
                // earlier levels. For example, with two levels of two rows each, the level 0 rows
                // go to start + 1 and start + 2, and the level 1 rows to start + 4 and start + 5.
                if (ShouldEmitSectionHeaders)
                    offset++;

                // A fresh group is sized to _summaryRowCount, so unused slots remain null when a
                // level yields fewer rows.
                section.SummaryGroups[j] = new SummaryGroup();
                section.SummaryGroups[j].Summaries = new DataSourceSpecialRow[_summaryRowCount];
                for (int i = 0; i < results.Count; i++)
                {
                    ISummaryResult[] summaryResult = new ISummaryResult[results[i].Count];
                    results[i].Values.CopyTo(summaryResult, 0);

                    int index = section.SectionStartIndex + offset + i;
                    // The summary row's level is one deeper than the header level it summarises.
                    DataSourceSpecialRow row = InjectSummaryRow(index, j + 1, summaryResult, DataSourceRowType.SummaryRowSection);

                    section.SetSummaryRow(row, i);
                    // Headers of deeper levels sit below the inserted row, so their offsets grow
                    // by one.
                    for (int k = j + 1; k < section.HeaderOffsets.Length; k++)
                    {
                        section.HeaderOffsets[k]++;
                    }

                    section.SectionEndIndex++;
                    section.SummaryTopCount++;
                    _sectionMap.OffsetSucceedingSectionsFromNewSection(section, 1, 1);

                    // The summary row copies the group values of the section's first item, taken
                    // from the view or the source.
                    if (firstOrLast != null)
                    {
                        string[] groupNames = GetGroupNames();
                        for (int k = 0; k < groupNames.Length; k++)
                        {
                            row.SetValue(groupNames[k], this.DataSource.GetItemProperty(firstOrLast, groupNames[k]));
                        }
                    }

                    if (notify)
                    {
                        if (UpdateNotifier != null)
                            UpdateNotifier.NotifyInsertItem(index, row);
                    }
                }
                // Moves past this level's rows so that the next level starts after them.
                offset += results.Count;
            }
        }

        /// <summary>
        /// Inserts a level's summary rows at the location recorded when that level closed, and
        /// returns how many were inserted. The rows join whichever section holds the row just
        /// before that location.
        /// </summary>
        private int InjectSectionSummariesBottomAtLevel(SectionData section, int level, bool notify)
        {
            int index = section.SummaryLocations[level];
            List<Dictionary<string, ISummaryResult>> results = SectionData.GetSummaryRowsFromResults(section.SummaryResults2[level]);
            for (int i = 0; i < results.Count; i++)
            {
                ISummaryResult[] summaryResult = new ISummaryResult[results[i].Count];
                results[i].Values.CopyTo(summaryResult, 0);

                // Looked up on each pass, at index - 1. For example, location 30 with two rows
                // puts them at 30 and 31, both counted into the section that holds 29.
                SectionData tempSection = _sectionMap.GetSection(index - 1);

                DataSourceSpecialRow row = InjectSummaryRow(index + i, level + 1, summaryResult, DataSourceRowType.SummaryRowSection);

                section.SetSummaryRow(row, i);
                // The owning section grows by one row and the sections after it are shifted for
                // each inserted row.
                tempSection.SectionEndIndex++;
                tempSection.SummaryBottomCount++;
                _sectionMap.OffsetSucceedingSections(tempSection, 1, 1);

                object firstOrLast = null;
                DataSourceRowType firstOrLastItemType = DataSourceRowType.Normal;

                // Scans upward for the nearest item or header, using the row types reported by
                // DataSource, to get the group values for the new row.
                for (int k = index + i - 1; k >= 0; k--)
                {
                    DataSourceRowType rowType = DataSource.GetRowType(k);
                    if (rowType == DataSourceRowType.Normal || rowType == DataSourceRowType.SectionHeader)
                    {
                        firstOrLast = _view[k];
                        firstOrLastItemType = rowType;
                        break;
                    }
                }

                if (firstOrLast != null)
                {
                    string[] groupNames = GetGroupNames();
                    // A header supplies values already stored on it, while an item supplies them
                    // through GetItemProperty.
                    if (firstOrLastItemType == DataSourceRowType.SectionHeader)
                    {
                        DataSourceSpecialRow firstOrLastSummaryRow = firstOrLast as DataSourceSpecialRow;

                        for (int k = 0; k < groupNames.Length; k++)
                        {
                            row.SetValue(groupNames[k], firstOrLastSummaryRow.GetValue(groupNames[k]));
                        }
                    }
                    else
                    {
                        for (int k = 0; k < groupNames.Length; k++)
                        {
                            row.SetValue(groupNames[k], this.DataSource.GetItemProperty(firstOrLast, groupNames[k]));
                        }
                    }
                }
                if (notify)
                {
                    if (UpdateNotifier != null)
                        UpdateNotifier.NotifyInsertItem(index + i, row);
                }
            }

            return results.Count;
        }

        /// <summary>
        /// Inserts bottom rows level by level from the top. It stops at the first collapsed level,
        /// whose deeper levels are hidden, and skips levels with no recorded location (-1).
        /// </summary>
        private void InjectSectionSummariesBottom(SectionData section, bool notify)
        {
            for (int j = 0; j < section.SummaryResults2.Length; j++)
            {
                if (!section.HeaderStates[j])
                    break;

                if (section.SummaryLocations[j] == -1)
                    continue;

                section.SummaryGroups[j] = new SummaryGroup();
                section.SummaryGroups[j].Summaries = new DataSourceSpecialRow[_summaryRowCount];

                InjectSectionSummariesBottomAtLevel(section, j, notify);
            }
        }

        /// <summary>
        /// Group names followed by sort names. Header, footer and summary rows carry a value for
        /// each.
        /// </summary>
        private string[] GetGroupNames()
        {
            string[] names = new string[GroupDescriptions.All.Count + SortDescriptions.All.Count];
            int index = 0;
            for (int i = 0; i < GroupDescriptions.All.Count; i++)
            {
                names[index] = GroupDescriptions.All[i].PropertyName;
                index++;
            }

            for (int i = 0; i < SortDescriptions.All.Count; i++)
            {
                names[index] = SortDescriptions.All[i].PropertyName;
                index++;
            }

            return names;
        }

        /// <summary>
        /// Only the group names, one per header level.
        /// </summary>
        private string[] GetSectionNames()
        {
            string[] names = new string[GroupDescriptions.All.Count];
            int index = 0;
            for (int i = 0; i < GroupDescriptions.All.Count; i++)
            {
                names[index] = GroupDescriptions.All[i].PropertyName;
                index++;
            }

            return names;
        }

        /// <summary>
        /// Delegates to the section map, which closes the current section at view index i.
        /// </summary>
        private void EndSection(int i, object currRepresentative, string[] groupNames)
        {
            _sectionMap.EndSection(i);
        }

        /// <summary>
        /// Opens a section in the section map at i, seeded from the representative's values, the
        /// display mode and the default expansion state.
        /// </summary>
        private SectionData StartSection(int i, object currRepresentative, string[] groupNames)
        {
            return _sectionMap.StartSection(i, this.DataSource, currRepresentative, groupNames, this.DataSource.SectionHeaderDisplayMode, IsSectionExpandedDefault);
        }
        #endregion // Grouping

        #region Virtual Data Source
        /// <summary>
        /// Copies the list of key arrays but not the arrays themselves. No shifted rows are added
        /// here: the keys take effect at the next Refresh.
        /// </summary>
        public void SetPinnedKeys(List<object[]> pinnedKeys)
        {
            _pinnedKeys = new List<object[]>();
            for (int i = 0; i < pinnedKeys.Count; i++)
            {
                _pinnedKeys.Add(pinnedKeys[i]);
            }
        }
        #endregion // Virtual Data Source

        #region Dynamic Data Source Updating

        #region Utilities

        /// <summary>
        /// Empties the view and notifies the listener. The section map and the summaries are left
        /// as they are.
        /// </summary>
        private void OnClearItems()
        {
            _view.Clear();

            if (UpdateNotifier != null)
                UpdateNotifier.NotifyClearItems();
        }

        /// <summary>
        /// A replacement is a removal followed by an insertion. When sorted, both positions come
        /// from the comparer, because the new value may belong somewhere else. When unsorted, the
        /// source index is mapped to the view.
        /// </summary>
        public void NotifySetItem(int index, object oldItem, object newItem)
        {
            if (_sortComparer != null)
            {
                RemoveOldFromSorted(oldItem);
                AddNewToSorted(newItem);
                return;
            }

            RemoveOldFromUnsorted(index, oldItem);
            AddNewToUnsorted(index, newItem);
        }

        /// <summary>
        /// An item the filter rejects leaves the view and the summaries unchanged.
        /// </summary>
        private void AddNewToUnsorted(int index, object newItem)
        {
            if (!ShouldShow(newItem))
                return;

            // Maps the source index to the view slot. Special rows and filtered-out items are
            // skipped.
            int viewIndex = FindUnsortedViewIndexForSourceIndex(index);
            OnInsertItem(viewIndex, newItem);

        }

        /// <summary>
        /// The order matters: the view and section bounds change first, then section membership and
        /// shifted rows, then summaries, which look up the section at the final index.
        /// </summary>
        private void OnInsertItem(int newIndex, object newItem)
        {
            InsertAndAdjustSectionData(newIndex, newItem);

            UpdateSectionsOnInsert(newIndex, newItem);

            UpdateSummariesOnInsert(newIndex, newItem);
        }

        /// <summary>
        /// Inserts the item into the view at an index that may be adjusted so it lands among the
        /// section's data rows, and moves section bounds to match. When the target section's
        /// content is collapsed, the item is not inserted and the bounds are left unchanged.
        /// </summary>
        private void InsertAndAdjustSectionData(int newIndex, object newItem)
        {
            if (_hasSections)
            {
                // An index past the last section finds nothing, so the item is appended to the
                // last section.
                SectionData section = _sectionMap.GetSection(newIndex);
                if (section == null)
                {
                    section = _sectionMap.GetLastSection();
                }
                int headerCount = section.GetHeaderCount();
                bool checkParent = true;
                // The index falls in the section's leading block of headers, top summaries and
                // pinned rows.
                if (newIndex >= section.SectionStartIndex && newIndex <= section.SectionStartIndex + (headerCount - 1) + section.SummaryTopCount + section.PinnedCount)
                {
                    // The item is compared with the section's first row. An item that does not
                    // match is given to the previous section, whose range ends just before this
                    // one.
                    if (!BelongsInSection(section, newItem, _view[section.SectionStartIndex]))
                    {
                        section = _sectionMap.GetSection(section.SectionStartIndex - 1); // go to section before if adding a similar item
                        if (section == null)
                        {
                            // When there is no previous section, the first section is used and its
                            // start moves down by one to make room for the item above it.
                            section = _sectionMap.GetFirstSection();
                            section.SectionStartIndex++;
                        }

                        // checkParent is cleared so that the visibility check below does not apply
                        // to the neighbouring section.
                        checkParent = false;
                    }
                    else
                    {
                        // A matching item moves past the leading block. For example, start 10 with
                        // one header and nothing else makes the item go to 11.
                        newIndex = section.SectionStartIndex + headerCount + section.SummaryTopCount + section.PinnedCount;
                    }
                }

                if (checkParent && !section.IsSectionContentVisible)
                {
                    return;
                }

                // The section grows by one. The section map is asked to offset the later sections
                // with 1 and 0, while special-row insertions pass 1 and 1.
                section.SectionEndIndex++; // increment section since we're adding an item.
                _sectionMap.OffsetSucceedingSections(section, 1, 0);

                if (BelongsInSection(section, newItem, _view[section.SectionStartIndex]))
                {
                    // Undoes the growth for a section whose content is collapsed, so the item
                    // stays out of the view.
                    if (!section.IsSectionContentVisible)
                    {
                        section.SectionEndIndex--;
                        _sectionMap.OffsetSucceedingSections(section, -1, 0);
                        return;
                    }
                    else if (newIndex >= section.SectionEndIndex - section.FooterCount - section.SummaryBottomCount && newIndex <= section.SectionEndIndex)
                    {
                        // An index inside the trailing footers and bottom summaries is pulled back
                        // in front of them. For example, end 20 with one footer and one bottom
                        // summary turns 19 into 18.
                        newIndex = section.SectionEndIndex - section.FooterCount - section.SummaryBottomCount;
                    }
                }
            }

            _view.Insert(newIndex, newItem);

            if (UpdateNotifier != null)
                UpdateNotifier.NotifyInsertItem(newIndex, newItem);
        }

        /// <summary>
        /// After the item is in the view, this decides where it belongs. It counts the item in its
        /// section or the one before, adds a shifted row if the item is pinned, or creates a whole
        /// new section with headers, footers, a shifted row and duplicate-header cleanup.
        /// </summary>
        private void UpdateSectionsOnInsert(int newIndex, object newItem)
        {
            SectionData section = null;
            if (_hasSections)
            {
                // newIndex is where the item now sits, so the section found there is the first
                // candidate.
                section = _sectionMap.GetSection(newIndex);
            }
            else
            {
                section = _sectionMap.Sections[0];
            }

            // No section holds the index. At 0 it is taken to be the first section, and otherwise
            // the last.
            if (section == null)
            {
                if (_hasSections && newIndex == 0)
                {
                    section = _sectionMap.GetFirstSection();
                }
                else
                {
                    section = _sectionMap.GetLastSection();
                }
            }

            // The item joins this section: its row count rises, and a shifted row is added if the
            // item is pinned, with the listener told about that row only.
            if (BelongsInSection(section, newItem, _view[section.SectionStartIndex]))
            {
                _sectionMap.IncrementRowCount(section, 1);
                if (ShouldEmitShiftedRows && section.IsSectionContentVisible)
                {
                    int index = InjectSortedShiftedRow(section, newItem);
                    if (index != -1)
                    {
                        if (UpdateNotifier != null)
                        {
                            UpdateNotifier.NotifyInsertItem(index, _view[index]);
                        }

                        return;
                    }
                }
            }
            else
            {
                // Find section before if it exists.
                SectionData checkSection = _sectionMap.GetSection(newIndex - 1);
                // Items placed at a boundary may belong to the section just above.
                if (checkSection != null && BelongsInSection(checkSection, newItem, _view[checkSection.SectionStartIndex]))
                {
                    _sectionMap.IncrementRowCount(checkSection, 1);
                    if (ShouldEmitShiftedRows && checkSection.IsSectionContentVisible)
                    {
                        int index = InjectSortedShiftedRow(checkSection, newItem);
                        if (index != -1)
                        {
                            if (UpdateNotifier != null)
                            {
                                UpdateNotifier.NotifyInsertItem(index, _view[index]);
                            }

                            return;
                        }
                    }
                }
                else
                {
                    // The item matches neither neighbour, so it starts a new section. The new
                    // section goes before the found section when the item sits at or above that
                    // section's start, and after it otherwise.
                    bool addingToTop = false;
                    if (newIndex <= section.SectionStartIndex)
                    {
                        addingToTop = true;
                    }

                    int injected = 0;
                    object currRepresentative = null;
                    object lastRepresentative = null;

                    string[] groupNames = GetGroupNames();
                    string[] sectionNames = GetSectionNames();

                    // The new section begins as an empty span at the item's index and grows as
                    // headers, footers and shifted rows are added.
                    var newSection = _sectionMap.GenerateSection(this.DataSource, newItem, sectionNames, SectionHeaderDisplayMode, IsSectionExpandedDefault);
                    newSection.SectionStartIndex = newIndex;
                    newSection.SectionEndIndex = newIndex;
                    newSection.SectionIndex = addingToTop ? section.SectionIndex : section.SectionIndex + 1;

                    // In Split mode, if the new section shares a key value at a level where the
                    // existing section's header is collapsed, the item is only counted in the
                    // existing section and no new section is made.
                    if (SectionHeaderDisplayMode == DataSourceSectionHeaderDisplayMode.Split)
                    {
                        _sectionMap.UpdateHierarchyForInsertedSection(newSection, addingToTop);

                        for (int i = 0; i < section.SectionKeyValues.Length; i++)
                        {
                            if (section.SectionKeyValues[i].Equals(newSection.SectionKeyValues[i]) && !section.HeaderStates[i])
                            {
                                _sectionMap.IncrementRowCount(section, 1);
                                return;
                            }
                        }
                    }

                    // The section is registered before headers are injected, so that section-map
                    // lookups see it.
                    _sectionMap.InsertSection(newSection.SectionIndex, newSection);

                    if (ShouldEmitSectionHeaders)
                    {
                        // The cache is bypassed, so every level gets a header.
                        // RemoveDuplicateHeaders later strips those shared with neighbours.
                        int numHeaders = InjectHeaders(newSection, newIndex, groupNames, sectionNames, false);
                        newSection.SectionEndIndex += numHeaders;

                        injected += numHeaders;

                        // The first header is kept for the insert notification sent at the end.
                        lastRepresentative = _view[newIndex];

                        if (!addingToTop) // when inserting before, we should keep with the same section
                        {
                            section.SectionEndIndex--; // temp decrement of the endIndex so that when removing duplicate headers, 
                            // we know which header to keep.
                        }
                    }

                    // Only a visible section can show a shifted copy of a pinned item. Its later
                    // sections are moved below together with everything else this path injected.
                    if (newSection.IsSectionContentVisible)
                    {
                        if (ShouldEmitShiftedRows)
                        {
                            // Check if it should be injected.
                            for (int i = 0; i < _pinnedKeys.Count; i++)
                            {
                                if (PrimaryKeyComparer.CompareToKey(newItem, _pinnedKeys[i]) == 0)
                                {
                                    InjectShiftedRowAtEnd(newSection, newItem, false);
                                    injected++;
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        // A section whose content is collapsed keeps its headers but drops the
                        // item that was inserted after them. injected goes back down by one.
                        _view.RemoveAt(newIndex + injected);
                        newSection.SectionEndIndex--;
                        injected--;
                    }

                    if (ShouldEmitSectionFooters)
                    {
                        // Footers go right after the item. The new section's end is extended only
                        // when more than one footer was added.
                        int footersInjected = InjectFooters(newIndex + injected + 1, newItem, groupNames, sectionNames);

                        if (footersInjected > 1)
                        {
                            newSection.SectionEndIndex += footersInjected;
                        }

                        injected += footersInjected;
                        currRepresentative = _view[newIndex + (injected - 1)];
                    }
                    // One offset covers every row this path added, so the later sections move
                    // once.
                    _sectionMap.OffsetSucceedingSectionsFromNewSection(newSection, injected, injected);

                    if (SectionHeaderDisplayMode == DataSourceSectionHeaderDisplayMode.Split)
                    {
                        RemoveDuplicateHeaders(newSection);
                    }
                    else
                    {
                        // In Combined mode a section with its own header gets its bottom summary
                        // location just past its end, if none was set.
                        if (newSection.HeaderExpansionKeys[0] != null)
                        {
                            if (newSection.SummaryLocations[0] == -1)
                                newSection.SummaryLocations[0] = newSection.SectionEndIndex + 1;
                        }
                    }

                    if (newSection.IsSectionContentVisible)
                    {
                        _sectionMap.IncrementRowCount(newSection, 1);
                    }

                    // Only the first header and the last injected row are reported to the
                    // listener, not each row in between.
                    if (UpdateNotifier != null)
                    {
                        if (lastRepresentative != null)
                            UpdateNotifier.NotifyInsertItem(newIndex, lastRepresentative);
                        if (currRepresentative != null)
                            UpdateNotifier.NotifyInsertItem(newIndex + (injected - 1), currRepresentative);
                    }
                }
            }
        }

        /// <summary>
        /// Refreshes a moved summary row's group values from the row above it. A plain item
        /// supplies them through GetItemProperty, and a special row supplies the values stored on
        /// it.
        /// </summary>
        private void UpdateSummaryRowRepresentative(DataSourceSpecialRow summaryRow)
        {
            int index = _view.IndexOf(summaryRow);
            if (index >= 0)
            {
                object item = _view[index - 1];
                DataSourceSpecialRow specialRow = item as DataSourceSpecialRow;
                string[] groupNames = GetGroupNames();
                for (int i = 0; i < groupNames.Length; i++)
                {
                    if (specialRow == null)
                    {
                        summaryRow.SetValue(groupNames[i], this.DataSource.GetItemProperty(item, groupNames[i]));
                    }
                    else
                    {
                        summaryRow.SetValue(groupNames[i], specialRow.GetValue(groupNames[i]));
                    }
                }
            }
        }

        /// <summary>
        /// Cleans up after a new section has been given a header at every level. Headers whose
        /// leading key values match the previous section are removed, because the previous header
        /// continues. Headers the next section shares with the new one are removed from the next
        /// section, and their results, counts and summary rows are taken over. Scanning stops at
        /// the first level whose key differs.
        /// </summary>
        private void RemoveDuplicateHeaders(SectionData section)
        {
            bool encounteredUnduplicateHeader = false;
            bool removedParentHeader = false;
            if (section.SectionIndex > 0)
            {
                SectionData beforeData = _sectionMap.Sections[section.SectionIndex - 1];

                int numHeadersInjected = 0;

                int i = 0;
                int viewOffset = 0;
                while (i < section.SectionKeyNames.Length)
                {
                    // Only an unbroken run of equal leading keys counts as duplicated. Once a
                    // level differs, all deeper headers are kept.
                    if (!encounteredUnduplicateHeader && (beforeData.SectionKeyValues[i].Equals(section.SectionKeyValues[i])))
                    {
                        _view.RemoveAt(section.SectionStartIndex + viewOffset);
                        section.SectionEndIndex--;
                        _sectionMap.OffsetSucceedingSections(section, -1, -1);

                        // With summary rows inside sections, up to _summaryRowCount level i + 1
                        // summary rows found just above the new section are taken from the
                        // previous section. They are reinserted past the new section's end, so the
                        // shared level's summary follows all of its content.
                        if (IncludeSummaryRowsInSection)
                        {
                            if (SummaryScope == DataSourceSummaryScope.Groups || SummaryScope == DataSourceSummaryScope.Both)
                            {
                                for (int j = 0; j < _summaryRowCount; j++)
                                {
                                    DataSourceSpecialRow row = _view[section.SectionStartIndex - 1] as DataSourceSpecialRow;
                                    if (row != null && row.RowType == DataSourceRowType.SummaryRowSection &&
                                        row.Level == i + 1)
                                    {
                                        _view.RemoveAt(section.SectionStartIndex - 1);
                                        beforeData.SectionEndIndex--;
                                        _sectionMap.OffsetSucceedingSections(beforeData, -1, -1);
                                        _view.Insert(section.SectionEndIndex + 1, row);
                                        numHeadersInjected++;

                                        // Update summary
                                        UpdateSummaryRowRepresentative(row);
                                    }
                                }
                            }
                        }
                        // A level without its own header has a null key, offset 0 and the expanded
                        // state, so expansion lookups and footer emission skip it.
                        section.HeaderExpansionKeys[i] = null;
                        section.HeaderOffsets[i] = 0;
                        section.HeaderStates[i] = true;

                        // The new section becomes a child of the previous section when that
                        // section owns the header at this level.
                        if (beforeData.HeaderExpansionKeys[i] != null)
                        {
                            section.ParentSection = beforeData.SectionIndex;
                        }

                        // The removed header's slot no longer exists, so the next level's header
                        // takes its offset.
                        viewOffset--;

                        removedParentHeader = true;
                    }
                    else
                    {
                        // The first level that differs keeps its header at the current offset, and
                        // so do all deeper levels.
                        encounteredUnduplicateHeader = true;
                        section.HeaderOffsets[i] = viewOffset;

                        // Need to incrementally add to the indices so that the ordering stays the same when the header is added back.
                        if (numHeadersInjected > 0)
                        {
                            section.SectionEndIndex += numHeadersInjected;
                            _sectionMap.OffsetSucceedingSections(section, numHeadersInjected, numHeadersInjected);

                            section.SummaryLocations[i] = section.SectionEndIndex - (numHeadersInjected - 1);
                        }
                        else
                        {
                            // With no summary rows moved, this level's bottom summaries go just
                            // past the section's end.
                            section.SummaryLocations[i] = section.SectionEndIndex + 1;
                        }
                    }

                    i++;
                    viewOffset++;
                }

                // If headers were removed but no owning parent was found, the new section inherits
                // the previous section's parent.
                if (section.ParentSection == -1 && removedParentHeader)
                {
                    section.ParentSection = beforeData.ParentSection;
                }
            }

            // The same run of equal leading keys is checked against the next section, whose
            // duplicated headers are removed in favour of the new section.
            if (section.SectionIndex < _sectionMap.Sections.Count - 1)
            {
                encounteredUnduplicateHeader = false;
                removedParentHeader = false;
                SectionData afterData = _sectionMap.Sections[section.SectionIndex + 1];

                int offset = 0;
                int i = 0;
                int viewOffset = 0;
                while (i < section.SectionKeyNames.Length)
                {
                    if (!encounteredUnduplicateHeader && afterData.SectionKeyValues[i].Equals(section.SectionKeyValues[i]))
                    {
                        // Only levels where the next section owns a header are transferred. Its
                        // results, row count and summary rows move to the new section, which now
                        // holds that level's header.
                        if (afterData.HeaderExpansionKeys[i] != null)
                        {
                            _view.RemoveAt(afterData.SectionStartIndex + viewOffset);
                            afterData.SectionEndIndex--;
                            _sectionMap.OffsetSucceedingSections(afterData, -1, -1);
                            section.ShiftSummaryLocationsFromLevel(i, -1);

                            section.SummaryResults2[i] = afterData.SummaryResults2[i];
                            section.RowCount[i] = afterData.RowCount[i];

                            if (IncludeSummaryRowsInSection)
                            {
                                if (SummaryScope == DataSourceSummaryScope.Groups || SummaryScope == DataSourceSummaryScope.Both)
                                {
                                    // The first row of the next section's summary group marks
                                    // where those rows sit. That index becomes the new section's
                                    // bottom location before the rows are removed.
                                    DataSourceSpecialRow row = afterData.SummaryGroups[i].Summaries[0]; // grab top row of summary entry
                                    int rowIndex = _view.IndexOf(row);
                                    section.SummaryLocations[i] = rowIndex;

                                    SectionData tempSection = _sectionMap.GetSection(rowIndex);
                                    // The whole group is removed, including null entries in slots
                                    // that were never filled.
                                    int numSummaries = afterData.SummaryGroups[i].Summaries.Length;
                                    for (int j = 0; j < numSummaries; j++)
                                    {
                                        afterData.SummaryGroups[i].Summaries[j] = null;
                                        _view.RemoveAt(rowIndex);
                                        tempSection.SectionEndIndex--;
                                        if (IsSectionSummaryRowsAtBottom)
                                        {
                                            tempSection.SummaryBottomCount--;
                                        }
                                        else
                                        {
                                            tempSection.SummaryTopCount--;
                                        }
                                    }

                                    _sectionMap.OffsetSucceedingSections(tempSection, -numSummaries, -numSummaries);
                                    section.ShiftSummaryLocationsFromLevel(i, -numSummaries);
                                }
                            }
                            // The next section's record for this level is emptied so that it no
                            // longer addresses rows that were taken over.
                            afterData.SummaryLocations[i] = -1;
                            afterData.RowCount[i] = 0;
                            afterData.SummaryResults2[i] = null;
                            afterData.SummaryGroups[i] = null;

                            // Move expansion state to new header section
                            afterData.HeaderExpansionKeys[i] = null;
                            afterData.HeaderOffsets[i] = 0;
                            afterData.HeaderStates[i] = true;

                            removedParentHeader = true;
                        }

                        offset--;
                    }
                    else
                    {
                        // The first differing level of the next section keeps its own header at
                        // the adjusted offset.
                        encounteredUnduplicateHeader = true;
                        afterData.HeaderOffsets[i] = offset;
                        if (section.HeaderExpansionKeys[i] != null)
                        {
                            if (section.SummaryLocations[i] == -1)
                                section.SummaryLocations[i] = section.SectionEndIndex + 1;
                        }
                    }

                    i++;
                    offset++;
                }
            }
        }

        /// <summary>
        /// Any item belongs when there is no grouping. Otherwise it belongs when the group comparer
        /// rates it equal to the existing row.
        /// </summary>
        private bool BelongsInSection(SectionData section, object newItem, object existingItem)
        {
            if (GroupDescriptions.All.Count == 0)
                return true;

            if (GroupComparer.Compare(newItem, existingItem) == 0)
                return true;

            return false;
        }

        /// <summary>
        /// Reads one value per section name from the item through the DataSource.
        /// </summary>
        private object[] GetSectionValues(string[] sectionNames, object newItem)
        {
            object[] groupValues = new object[sectionNames.Length];
            for (int i = 0; i < groupValues.Length; i++)
            {
                groupValues[i] = this.DataSource.GetItemProperty(newItem, sectionNames[i]);
            }
            return groupValues;
        }

        /// <summary>
        /// Two nulls are equal and a null never equals a value. Otherwise the first item's Equals
        /// decides.
        /// </summary>
        private bool ItemsAreEqual(object item1, object item2)
        {
            if (item1 == null && item2 == null)
                return true;
            if (item1 == null && item2 != null)
                return false;
            if (item1 != null && item2 == null)
                return false;
            return item1.Equals(item2);
        }

        /// <summary>
        /// Maps a source index to a view index. When there is no grouping, pinning or filter and
        /// the counts match, the two are the same. Otherwise it walks both lists, skipping special
        /// rows and any source items missing from the view. The result can be the index of the
        /// first root summary row (or the view count without them), meaning append.
        /// </summary>
        private int FindUnsortedViewIndexForSourceIndex(int index)
        {
            // Fast path: without grouping, pinning or a filter, and with equal counts, the indices
            // coincide.
            if (GroupDescriptions.All.Count == 0 && _pinnedKeys.Count == 0 &&
                _filter == null && _source.ActualCount == _view.Count)
            {
                return index;
            }


            int sourceIndex = 0;
            int viewIndex = 0;

            // Root summary rows at the end are excluded so that an append returns the position
            // before them.
            int viewCount = _view.Count - _rootSummaryRowCount;

            while (sourceIndex < index && viewIndex < viewCount)
            {
                // Headers, footers, summaries and shifted rows have no source counterpart and are
                // stepped over.
                while (viewIndex < viewCount && _view[viewIndex] is DataSourceSpecialRow)
                {
                    viewIndex++;
                }

                if (viewIndex >= viewCount)
                    break;

                object sourceItem = _source.GetItemAtIndex(sourceIndex);
                // A match consumes one row on each side. For example, with source [a,b,c] where b
                // is filtered out and view [H,a,c], index 2 steps past H, matches a, fails on b,
                // and returns 2, which is c's place in the view.
                if (ItemsAreEqual(sourceItem, _view[viewIndex]))
                {
                    viewIndex++;
                    sourceIndex++;

                }
                else
                {
                    // A source item missing from the view was filtered out, so only the source
                    // side advances.
                    sourceIndex++;
                }
            }

            return viewIndex;
        }

        #endregion // Utilities

        #region Unsorted Updating

        /// <summary>
        /// Removes the item only if the mapped view row actually holds it. Filtered-out items leave
        /// the view, sections and summaries unchanged.
        /// </summary>
        private void RemoveOldFromUnsorted(int index, object oldItem)
        {
            int viewIndex = FindUnsortedViewIndexForSourceIndex(index);

            // it is possible that the view is smaller in count than the source
            if (viewIndex < _view.Count && ItemsAreEqual(oldItem, _view[viewIndex]))
            {
                OnRemoveItem(viewIndex, oldItem);
            }
        }


        /// <summary>
        /// The listener hears about the removal before sections are adjusted. Summaries receive the
        /// section returned by the adjustment, because that section may already be gone from the
        /// map.
        /// </summary>
        private void OnRemoveItem(int oldIndex, object oldItem)
        {
            _view.RemoveAt(oldIndex);

            if (UpdateNotifier != null)
                UpdateNotifier.NotifyRemoveItem(oldIndex, oldItem);

            // May remove the whole section, along with its headers, summaries and footers, when
            // this was its last item.
            SectionData sectionData = UpdateSectionsOnRemoval(oldIndex, oldItem);

            UpdateSummariesOnRemoval(oldIndex, oldItem, sectionData);
        }

        /// <summary>
        /// Called after the row has been removed from the view, so oldIndex now holds the next row,
        /// and section lookup and shifted-row offsets are based on that. It decrements counts,
        /// shrinks bounds, drops the item's shifted row, and removes a section left with no normal
        /// rows. The affected section is returned for the summary update.
        /// </summary>
        private SectionData UpdateSectionsOnRemoval(int oldIndex, object oldItem)
        {
            SectionData section = null;
            if (_hasSections)
            {
                section = _sectionMap.GetSection(oldIndex);
            }
            else
            {
                section = _sectionMap.Sections[0];
            }

            if (section != null)
            {
                // Counts drop even for collapsed sections, whose items are not in the view.
                _sectionMap.IncrementRowCount(section, -1);

                // Only a section whose content is shown held the removed row, so only its end and
                // the later sections move.
                if (section.IsSectionContentVisible)
                {

                    section.SectionEndIndex--; // decrement section since we're removing an item.
                    _sectionMap.OffsetSucceedingSections(section, -1, 0);

                    // Remove shifted rows

                    if (ShouldEmitShiftedRows)
                    {
                        for (int i = 0; i < section.PinnedCount; i++)
                        {
                            int headerModifier = 0;
                            if (ShouldEmitSectionHeaders)
                                headerModifier = section.GetHeaderCount();
                            // The pinned block begins after the header rows (when headers are
                            // emitted) and the top summaries.
                            headerModifier += section.SummaryTopCount;

                            object curItem = _view[section.SectionStartIndex + i + headerModifier];
                            DataSourceSpecialRow shiftedRow = null;

                            if (curItem is DataSourceSpecialRow)
                            {
                                shiftedRow = (DataSourceSpecialRow)curItem;
                            }

                            if (shiftedRow != null)
                            {
                                // A shifted row is matched to the removed item by reference.
                                if (shiftedRow.TargetRow == oldItem)
                                {
                                    _view.RemoveAt(section.SectionStartIndex + i + headerModifier);
                                    section.SectionEndIndex--;
                                    section.PinnedCount--;
                                    section.FirstRowDisplacement--;
                                    _sectionMap.OffsetSucceedingSections(section, -1, -1);

                                    if (UpdateNotifier != null)
                                        UpdateNotifier.NotifyRemoveItem(section.SectionStartIndex + i + headerModifier, shiftedRow);
                                }
                            }
                        }
                    }
                }

                // If the section is virtual and there are zero rows and at least one special row, then the section needs to be removed.
                if (_hasSections && !section.HasRows() && ContainsOnlySpecial(section))
                {
                    int sectionsRemoved = 0;
                    // A section with children still heads deeper sections. Its headers for shared
                    // levels must be handed to the next section instead of removed.
                    if (_sectionMap.HasChildren(section))
                    {
                        int level = (int)section.GetLevel();
                        int index = level;
                        int sectionNameCount = GroupDescriptions.All.Count;
                        string[] sectionNames = GetSectionNames();

                        // This header needs to be copied over to the section after since it can be a parent header, remove extra headers later
                        SectionData syncSection = _sectionMap.Sections[section.SectionIndex + 1];
                        // Finds the first level where the next section differs. Headers from that
                        // level down belong only to this section. If nothing differs, the index
                        // stays at the section's own level.
                        for (int j = 0; j < section.SectionKeyValues.Length; j++)
                        {
                            if (!section.SectionKeyValues[j].Equals(syncSection.SectionKeyValues[j]))
                            {
                                index = j;
                                break;
                            }
                        }

                        // index should equal the headerIndex at which the sync section isn't equal to the current section 
                        // (meaning they have different headers...)

                        if (ShouldEmitSectionHeaders)
                        {
                            if (section.HeaderStates[index - 1])
                            {
                                // Removes this section's own summary rows and headers from the
                                // first differing level down, stopping after a collapsed one. Each
                                // removal is reported and counted in sectionsRemoved.
                                for (int j = index; j < sectionNameCount; j++)
                                {
                                    // remove the summary rows for this header, since its no more.
                                    if (section.SummaryGroups[j] != null)
                                    {
                                        for (int k = 0; k < section.SummaryGroups[j].Summaries.Length; k++)
                                        {
                                            DataSourceSpecialRow summaryRow = section.SummaryGroups[j].Summaries[k];
                                            if (summaryRow != null)
                                            {
                                                int summaryRowIndex = _view.IndexOf(summaryRow);
                                                if (summaryRowIndex >= 0)
                                                {
                                                    _view.RemoveAt(summaryRowIndex);
                                                    section.SectionEndIndex--;
                                                    sectionsRemoved++;
                                                    if (UpdateNotifier != null)
                                                    {
                                                        UpdateNotifier.NotifyRemoveItem(summaryRowIndex, summaryRow);
                                                    }

                                                    if (!IsSectionSummaryRowsAtBottom)
                                                    {
                                                        for (int l = j + 1; l < section.HeaderOffsets.Length; l++)
                                                        {
                                                            section.HeaderOffsets[l]--;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }

                                    // The header index is recomputed from the offsets on each
                                    // pass, because removing earlier rows has already moved them.
                                    int headerIndex = section.SectionStartIndex + section.HeaderOffsets[j];
                                    DataSourceSpecialRow header = _view[headerIndex] as DataSourceSpecialRow;
                                    if (header != null && header.RowType == DataSourceRowType.SectionHeader)
                                    {
                                        section.HeaderExpansionKeys[j] = null;

                                        _view.RemoveAt(headerIndex);
                                        section.SectionEndIndex--;
                                        sectionsRemoved++;
                                        if (UpdateNotifier != null)
                                        {
                                            UpdateNotifier.NotifyRemoveItem(headerIndex, header);
                                        }
                                        for (int l = j + 1; l < section.HeaderOffsets.Length; l++)
                                        {
                                            section.HeaderOffsets[l]--;
                                        }
                                    }

                                    if (!section.HeaderStates[j])
                                        break;
                                }
                            }
                        }


                        // The headers kept above the first differing level now belong to the next
                        // section. Its start moves up over them, and over their top summary rows
                        // when those are emitted inside sections.
                        section.SyncSection = syncSection;
                        for (int j = 0; j < index; j++)
                        {
                            if (IncludeSummaryRowsInSection && !IsSectionSummaryRowsAtBottom &&
                                (SummaryScope == DataSourceSummaryScope.Groups || SummaryScope == DataSourceSummaryScope.Both))
                            {
                                syncSection.SectionStartIndex -= ShouldEmitSectionHeaders ? _summaryRowCount + 1 : _summaryRowCount;
                            }
                            else if (ShouldEmitSectionHeaders)
                            {
                                syncSection.SectionStartIndex--;
                            }
                        }

                        // The next section takes over the state of this section's own level:
                        // count, expansion key and state, parent, summary groups and header
                        // offset.
                        syncSection.RowCount[level] = section.RowCount[level];

                        syncSection.HeaderExpansionKeys[level] = section.HeaderExpansionKeys[level];
                        syncSection.HeaderStates[level] = section.HeaderStates[level];

                        syncSection.ParentSection = section.ParentSection;

                        for (int j = level; j < sectionNameCount; j++)
                        {
                            syncSection.SummaryGroups[j] = section.SummaryGroups[j];
                        }

                        syncSection.HeaderOffsets[level] = section.HeaderOffsets[level];
                        int cachedValue = section.HeaderOffsets[level];

                        // Rebuilds the next section's offsets level by level. Each level adds one
                        // header when headers are emitted and its top summary rows when summaries
                        // are not at the bottom.
                        int curOffset = level;
                        int curValue = cachedValue;
                        while (curOffset < sectionNameCount)
                        {
                            syncSection.HeaderOffsets[curOffset] = curValue;
                            if (ShouldEmitSectionHeaders)
                            {
                                curValue++;
                            }

                            if (!IsSectionSummaryRowsAtBottom && syncSection.SummaryGroups[curOffset] != null)
                            {
                                curValue += syncSection.SummaryGroups[curOffset].Summaries.Length;
                            }

                            // Each kept header is relabelled with the next section's key values,
                            // because its former owner is going away.
                            int checkHeaderIndex = syncSection.SectionStartIndex - sectionsRemoved + syncSection.HeaderOffsets[curOffset];
                            DataSourceSpecialRow checkHeader = _view[checkHeaderIndex] as DataSourceSpecialRow;
                            if (checkHeader != null && checkHeader.RowType == DataSourceRowType.SectionHeader)
                            {
                                for (int k = 0; k < syncSection.SectionKeyValues.Length; k++)
                                {
                                    checkHeader.SetValue(syncSection.SectionKeyNames[k], syncSection.SectionKeyValues[k]);
                                }
                            }
                            curOffset++;
                        }
                    }
                    else
                    {
                        // Remove header
                        if (ShouldEmitSectionHeaders)
                        {
                            // Childless section: every header in its range is removed. j steps
                            // back after each removal so that the row that moved up is checked.
                            for (int j = section.SectionStartIndex; j <= section.SectionEndIndex; j++)
                            {
                                DataSourceSpecialRow header = _view[j] as DataSourceSpecialRow;
                                if (header != null && header.RowType == DataSourceRowType.SectionHeader)
                                {
                                    _view.RemoveAt(j);
                                    section.SectionEndIndex--;
                                    sectionsRemoved++;
                                    if (UpdateNotifier != null)
                                    {
                                        UpdateNotifier.NotifyRemoveItem(j, header);
                                    }
                                    j--;
                                }
                            }
                        }

                        // Every summary row the section owns at any level is found by reference
                        // and removed.
                        for (int i = 0; i < section.SummaryGroups.Length; i++)
                        {
                            if (section.SummaryGroups[i] != null)
                            {
                                for (int j = 0; j < section.SummaryGroups[i].Summaries.Length; j++)
                                {
                                    DataSourceSpecialRow summaryRow = section.SummaryGroups[i].Summaries[j];
                                    if (summaryRow != null)
                                    {
                                        int summaryRowIndex = _view.IndexOf(summaryRow);
                                        _view.RemoveAt(summaryRowIndex);
                                        section.SectionEndIndex--;
                                        sectionsRemoved++;
                                        if (UpdateNotifier != null)
                                        {
                                            UpdateNotifier.NotifyRemoveItem(summaryRowIndex, summaryRow);
                                        }
                                    }
                                }
                            }
                        }

                        // Special rows left in a child section, such as footers and bottom
                        // summaries, take their group values from the row above and join the
                        // previous section's range.
                        if (section.ParentSection >= 0)
                        {
                            // transplant remaining non-special elements into the previous section
                            int newElementCount = section.SectionEndIndex - section.SectionStartIndex + 1;
                            if (newElementCount > 0)
                            {
                                object prevHeader = _view[section.SectionStartIndex - 1];
                                DataSourceSpecialRow prevHeaderAsMap = prevHeader as DataSourceSpecialRow;
                                string[] groupNames = GetGroupNames();
                                for (int k = 0; k < newElementCount; k++)
                                {
                                    int index = section.SectionStartIndex + k;
                                    DataSourceSpecialRow row = _view[index] as DataSourceSpecialRow;
                                    if (row != null)
                                    {
                                        for (int l = 0; l < groupNames.Length; l++)
                                        {
                                            if (prevHeaderAsMap == null)
                                            {
                                                row.SetValue(groupNames[l], this.DataSource.GetItemProperty(prevHeader, groupNames[l]));
                                            }
                                            else
                                            {
                                                row.SetValue(groupNames[l], prevHeaderAsMap.GetValue(groupNames[l]));
                                            }
                                        }
                                    }
                                }

                                _sectionMap.Sections[section.SectionIndex - 1].SectionEndIndex += newElementCount;
                            }
                        }
                    }

                    // Footers sit at the section's end, one for each expanded level that has its
                    // own header, and are removed from the end backwards.
                    if (ShouldEmitSectionFooters)
                    {
                        for (int i = 0; i < section.HeaderExpansionKeys.Length; i++)
                        {
                            if (!section.HeaderStates[i])
                                break;

                            if (section.HeaderExpansionKeys[i] != null)
                            {
                                object footer = _view[section.SectionEndIndex];
                                _view.RemoveAt(section.SectionEndIndex);
                                if (UpdateNotifier != null)
                                {
                                    UpdateNotifier.NotifyRemoveItem(section.SectionEndIndex, footer);
                                }
                                sectionsRemoved++;
                                section.SectionEndIndex--;
                            }
                        }
                    }

                    // The section leaves the map, and the later sections move up by every special
                    // row removed.
                    _sectionMap.RemoveSection(section.SectionIndex);
                    _sectionMap.OffsetSucceedingFromRemovedSection(section, -sectionsRemoved, -sectionsRemoved);
                    // Marked as removed so that summary updates still holding a reference to it
                    // skip its header rows.
                    section.IsRemoved = true;
                }
            }

            return section;
        }

        /// <summary>
        /// Uses the row types reported by DataSource for each index in the section's range. An
        /// empty range, with start past end, counts as special only.
        /// </summary>
        private bool ContainsOnlySpecial(SectionData section)
        {
            for (int i = section.SectionStartIndex; i <= section.SectionEndIndex; i++)
            {
                if (DataSource.GetRowType(i) == DataSourceRowType.Normal)
                    return false;
            }

            return true;
        }

        #endregion // Unsorted Updating

        #region Sorted Updating

        /// <summary>
        /// Finds the insertion point by binary search over the whole view with the sort comparer.
        /// Special rows in the view are compared too.
        /// </summary>
        private void AddNewToSorted(object newItem)
        {
            if (!ShouldShow(newItem))
                return;

            // List.BinarySearch returns the complement of the next larger element's index when
            // there is no match. For example, -4 becomes 3.
            int newIndex = _view.BinarySearch(newItem, _sortComparer);
            if (newIndex < 0)
                newIndex = ~newIndex;

            OnInsertItem(newIndex, newItem);

        }

        #endregion // Sorted Updating

        #region Virtual Data Source

        /// <summary>
        /// The key is added first, so later Refresh calls also pin it. The source index from
        /// IndexOfKey is used as the view index for the target item and its section.
        /// </summary>
        public void PinRow(object[] key)
        {
            _pinnedKeys.Add(key);

            int sourceIndex = DataSource.IndexOfKey(key);
            object item = DataSource.GetItemAtIndex(sourceIndex);

            if (sourceIndex == -1)
                return;

            if (ShouldEmitShiftedRows)
            {
                SectionData section = _sectionMap.GetSection(sourceIndex);
                // Called without a pinned index, so the key's position in _pinnedKeys is looked up
                // again, finding the key just added.
                int index = InjectSortedShiftedRow(section, _view[sourceIndex]);

                if (UpdateNotifier != null)
                {
                    UpdateNotifier.NotifyInsertItem(index, _view[index]);
                }
            }
        }

        /// <summary>
        /// List.Remove compares key arrays by reference, so only the same array instance that was
        /// pinned is found.
        /// </summary>
        public void UnpinRow(object[] key)
        {
            if (_pinnedKeys.Remove(key))
            {
                int sourceIndex = DataSource.IndexOfKey(key);
                object item = DataSource.GetItemAtIndex(sourceIndex);

                if (sourceIndex == -1)
                    return;

                SectionData section = _sectionMap.GetSection(sourceIndex);
                // Without top summaries, this is where the section's pinned block starts.
                int insertIndex = section.SectionStartIndex;
                if (ShouldEmitSectionHeaders)
                {
                    insertIndex += section.GetHeaderCount();
                }

                if (ShouldEmitShiftedRows)
                {

                    // The section's counters and the later sections change only when a matching
                    // shifted row was actually removed.
                    RemovedShiftedRowInfo info = RemoveShiftedRow(insertIndex, _view[sourceIndex],
                        section.PinnedCount, GetGroupNames());
                    if (info != null)
                    {
                        section.SectionEndIndex--;
                        section.PinnedCount--;
                        section.FirstRowDisplacement--;
                        _sectionMap.OffsetSucceedingSections(section, -1, -1);

                        if (UpdateNotifier != null)
                        {
                            UpdateNotifier.NotifyRemoveItem(info.Index, info.Item);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Scans the pinned block from its last row upward for the shifted row whose target is the
        /// item, by reference. The row is removed and its index reported. Section counters are left
        /// to the caller.
        /// </summary>
        private RemovedShiftedRowInfo RemoveShiftedRow(int pinnedStart, object actualItem, int pinnedCount, string[] groupNames)
        {
            for (int i = pinnedStart + (pinnedCount - 1); i >= pinnedStart; i--)
            {
                if (_view[i] is DataSourceSpecialRow)
                {
                    DataSourceSpecialRow row = (DataSourceSpecialRow)_view[i];

                    if (row.RowType == DataSourceRowType.ShiftedRow)
                    {
                        if (row.TargetRow == actualItem)
                        {
                            _view.RemoveAt(i);

                            return new RemovedShiftedRowInfo
                            {
                                Item = row,
                                Index = i
                            };
                        }
                    }
                }
            }

            return null;
        }
        #endregion // Virtual Data Source

        #region Sorted Updating

        /// <summary>
        /// Binary search gives an approximate position. The nearest row equal to oldItem is then
        /// searched outward from there, nearest first, checking index - i and index + i on each
        /// step.
        /// </summary>
        private void RemoveOldFromSorted(object oldItem)
        {
            int index = _view.BinarySearch(oldItem, _sortComparer);

            if (index < 0)
                index = ~index;

            if (index >= 0)
            {
                int viewCount = _view.Count;
                // For example, from index 5 the search checks 5, then 4 and 6, then 3 and 7, until
                // both sides run out.
                for (int i = 0; i <= viewCount; i++)
                {
                    int indexBelow = index - i;
                    int indexAbove = index + i;

                    if (indexBelow < 0 && indexAbove > viewCount - 1)
                        break;

                    if (indexBelow >= 0 && indexBelow < viewCount)
                    {
                        if (_view[indexBelow] != null && _view[indexBelow].Equals(oldItem))
                        {
                            index = indexBelow;
                            break;
                        }
                    }

                    if (indexAbove < viewCount)
                    {
                        if (_view[indexAbove] != null && _view[indexAbove].Equals(oldItem))
                        {
                            index = indexAbove;
                            break;
                        }
                    }
                }

                // If no equal row was found, index keeps the binary search position. It is
                // rejected only when it lies outside the view.
                if (index < 0 || index > viewCount - 1)
                {
                    return; // item we want to remove is not found in our view since index was invalid.
                }

                object item = _view[index]; // default
                // A null item is removed from a null slot, with the same section and summary
                // updates as the non-null case below.
                if (item == null && oldItem == null)
                {
                    _view.RemoveAt(index);
                    if (UpdateNotifier != null)
                        UpdateNotifier.NotifyRemoveItem(index, oldItem);
                    SectionData sectionData = UpdateSectionsOnRemoval(index, oldItem);
                    UpdateSummaries(index, oldItem, false, sectionData);
                    return;
                }
                else
                {
                    if (item == null)
                        return;
                    // Found: remove the row, notify, adjust the sections, then update the
                    // summaries as a removal.
                    if (item.Equals(oldItem))
                    {
                        _view.RemoveAt(index);
                        if (UpdateNotifier != null)
                            UpdateNotifier.NotifyRemoveItem(index, oldItem);
                        SectionData sectionData = UpdateSectionsOnRemoval(index, oldItem);
                        UpdateSummaries(index, oldItem, false, sectionData);
                        return;
                    }
                    else
                    {
                        /* Before we remove it from the grid, we need to check if the item hehind is the section */
                        if (index - 1 >= 0)
                        {
                            // Not in the view: the item may sit in a collapsed section, which
                            // still counts it. When the row before the position belongs to such a
                            // section, that section is chosen.
                            SectionData beforeIndex = _sectionMap.GetSection(index - 1);
                            if (beforeIndex != null && !beforeIndex.IsSectionContentVisible)
                            {
                                index--;
                            }
                        }

                        // An item that the filter keeps out was never counted in a section.
                        if (ShouldShow(oldItem))
                            UpdateSectionsOnRemoval(index, oldItem);
                    }
                }
            }
            else
            {
                // Linear scan for the first equal row, with the same removal steps. When both are
                // null, the row is only removed.
                int viewCount = _view.Count;
                for (int i = 0; i < viewCount; i++)
                {
                    object item = _view[i]; // default
                    if (item == null && oldItem == null)
                    {
                        _view.RemoveAt(i);
                        return;
                    }
                    else if (item != null && item.Equals(oldItem))
                    {
                        _view.RemoveAt(i);
                        if (UpdateNotifier != null)
                            UpdateNotifier.NotifyRemoveItem(i, oldItem);
                        SectionData sectionData = UpdateSectionsOnRemoval(i, oldItem);
                        UpdateSummariesOnRemoval(i, oldItem, sectionData);
                        return;
                    }
                }
            }
        }
        #endregion // Sorted Updating

        #region Object Interface

        /// <summary>
        /// Shared by the incremental paths so that they apply the same filter as Refresh.
        /// </summary>
        private bool ShouldShow(object item)
        {
            if (_filter == null)
                return true;

            return _filter.Invoke(item);
        }

        #endregion // Object Interface

        #endregion // Dynamic Data Souce Updating

        #region ISupportsDataChangeNotifications

        public void NotifyClearItems()
        {
            // Ignoring this since the source passed in is always an indexed property, so it's never self-updated 
            // by the rearranged view.
        }

        /// <summary>
        /// With sorting, the position comes from the comparer and the source index is ignored.
        /// Without it, the source index is mapped to the view.
        /// </summary>
        public void NotifyInsertItem(int index, object newItem)
        {
            if (_sortComparer != null)
            {
                AddNewToSorted(newItem);

                return;
            }

            AddNewToUnsorted(index, newItem);
        }

        /// <summary>
        /// The sorted path finds the item by value, and the unsorted path by mapped source index.
        /// </summary>
        public void NotifyRemoveItem(int index, object oldItem)
        {
            if (_sortComparer != null)
            {
                RemoveOldFromSorted(oldItem);

                return;
            }

            RemoveOldFromUnsorted(index, oldItem);
        }
        #endregion // ISupportsDataChangeNotifications

        /// <summary>
        /// Finds the level whose own header sits at rowIndex and records its new state. Only
        /// non-default states are stored, and returning to the default deletes the entry. The view
        /// is not changed here: a refresh is queued on the DataSource, and the expansion listener
        /// is told the old and new states.
        /// </summary>
        public void SetIsRowExpandedAtIndex(int rowIndex, bool state)
        {
            SectionData section = _sectionMap.GetSection(rowIndex);
            if (section == null)
            {
                section = _sectionMap.GetLastSection();
            }

            int stateIndex = 0;
            int expandoIndex = 0;

            while (stateIndex < section.HeaderExpansionKeys.Length)
            {
                if (section.HeaderExpansionKeys[stateIndex] != null)
                {
                    // Matching is by absolute position: section start plus the level's header
                    // offset. A row that is not a header changes nothing.
                    if (rowIndex == section.SectionStartIndex + section.HeaderOffsets[stateIndex])
                    {
                        string key = section.HeaderExpansionKeys[stateIndex];
                        if (_expansionStates.ContainsKey(key))
                        {
                            if (_expansionStates[key] != state)
                            {
                                bool oldState = _expansionStates[key];
                                // For example, with a default of expanded, collapsing stores
                                // false, and expanding again removes the key.
                                if (state == IsSectionExpandedDefault) // delete from storage to preserve memory
                                    _expansionStates.Remove(key);
                                else
                                    _expansionStates[key] = state;

                                this.DataSource.QueueAutoRefresh();

                                if (_expansionNotifier != null)
                                {
                                    _expansionNotifier.NotifyRowExpansionChanged(rowIndex, oldState, state);
                                }
                            }
                        }
                        else
                        {
                            // A header with no stored state has the default state, so setting the
                            // default again does nothing and fires no notification.
                            if (state != IsSectionExpandedDefault) // no need to store anything in memory 
                            {
                                _expansionStates.Add(key, state);
                                this.DataSource.QueueAutoRefresh();

                                if (_expansionNotifier != null)
                                {
                                    _expansionNotifier.NotifyRowExpansionChanged(rowIndex, IsSectionExpandedDefault, state);
                                }
                            }
                        }
                    }

                    expandoIndex++;
                }

                stateIndex++;
            }

        }

        /// <summary>
        /// Returns the state of the header at rowIndex, or true for any row that is not a header of
        /// its section.
        /// </summary>
        public bool GetExpansionStateForRow(int rowIndex)
        {
            SectionData section = _sectionMap.GetSection(rowIndex);
            if (section == null)
            {
                section = _sectionMap.GetLastSection();
            }

            int stateIndex = 0;
            int expandoIndex = 0;

            while (stateIndex < section.HeaderExpansionKeys.Length)
            {
                if (section.HeaderExpansionKeys[stateIndex] != null)
                {
                    if (rowIndex == section.SectionStartIndex + section.HeaderOffsets[stateIndex])
                    {
                        return section.HeaderStates[stateIndex];
                    }

                    expandoIndex++;
                }

                stateIndex++;
            }

            return true;
        }

        #region Summaries

        /// <summary>
        /// Non-collapsable layouts report expanded. Otherwise a stored state wins over the default.
        /// </summary>
        private bool GetSectionExpansionState(string sectionKey)
        {
            if (!IsSectionCollapsable)
            {
                return true;
            }

            if (!_expansionStates.ContainsKey(sectionKey))
                return IsSectionExpandedDefault;

            return _expansionStates[sectionKey];

        }

        /// <summary>
        /// Concatenates 'Name:Value' pairs with nothing between pairs. For example, Color = Red and
        /// Size = L give 'Color:RedSize:L'. A null value adds nothing after its colon.
        /// </summary>
        private string CombineSectionKeysAndValues(SectionData section)
        {
            string key = "";
            for (int i = 0; i < section.SectionKeyNames.Length; i++)
            {
                key += section.SectionKeyNames[i] + ":" + section.SectionKeyValues[i];
            }

            return key;
        }

        /// <summary>
        /// Split keys cover levels 0 through level, each followed by a colon. For example, level 1
        /// gives 'Color:Red:Size:L:'. A child header's key therefore includes its parents' values,
        /// so the same child value under two parents keeps separate states.
        /// </summary>
        private string CombineSectionKeysAndValues(SectionData section, int level)
        {
            if (this.DataSource.SectionHeaderDisplayMode == DataSourceSectionHeaderDisplayMode.Combined)
            {
                return CombineSectionKeysAndValues(section);
            }

            string key = "";
            for (int i = 0; i < level + 1; i++)
            {
                key += section.SectionKeyNames[i] + ":" + section.SectionKeyValues[i] + ":";
            }

            return key;
        }

        /// <summary>
        /// The scope guard matches EndSummaries and AggregateItem: None does nothing, Root ignores
        /// sections, and Groups ignores the root.
        /// </summary>
        private void BeginSummaries(SectionData section)
        {
            if (SummaryScope == DataSourceSummaryScope.None ||
                (section != null && this.SummaryScope == DataSourceSummaryScope.Root) ||
                (section == null && this.SummaryScope == DataSourceSummaryScope.Groups))
                return;

            if (section == null)
            {
                // The root result array is replaced only when the number of descriptions changes.
                // Otherwise the same array, which RootSummaryResults returns, is refilled.
                if (_summaryResults == null || _summaryResults.Length != SummaryDescriptions.All.Count)
                    _summaryResults = new ISummaryResult[SummaryDescriptions.All.Count];
            }

            if (section != null)
            {
                // With a section, the per-slot calculators held during a rebuild are restarted for
                // each of the section's header slots, from the deepest up.
                for (int headerIndex = section.GetHeaderCount() - 1; headerIndex >= 0; headerIndex--)
                {
                    for (int i = 0; i < SummaryDescriptions.All.Count; i++)
                    {
                        SummaryDescription summaryDescription = SummaryDescriptions.All[i];
                        _previousSummaryCalculators[headerIndex][i].BeginCalculation(this.DataSource, summaryDescription.PropertyName);
                    }
                }
            }
            else
            {
                if (_rootSummaryCalculators == null || _rootSummaryCalculators.Length != SummaryDescriptions.All.Count)
                    _rootSummaryCalculators = new SummaryCalculator[SummaryDescriptions.All.Count];
                for (int i = 0; i < SummaryDescriptions.All.Count; i++)
                {
                    SummaryDescription summaryDescription = SummaryDescriptions.All[i];
                    // A root calculator is replaced only when its description's operand has
                    // changed. Otherwise it is reused and restarted.
                    if (_rootSummaryCalculators[i] == null || _rootSummaryCalculators[i].Operand != summaryDescription.Operand)
                        _rootSummaryCalculators[i] = summaryDescription.GetCalculator();
                    _rootSummaryCalculators[i].BeginCalculation(this.DataSource, summaryDescription.PropertyName);
                }
            }
        }

        /// <summary>
        /// Closes the calculators opened by BeginSummaries. Root results get their summary index
        /// and go into _summaryResults. Section results also get the section's key values and are
        /// written onto the header rows at the start of the section.
        /// </summary>
        private void EndSummaries(SectionData section)
        {

            if (SummaryScope == DataSourceSummaryScope.None ||
                (section != null && this.SummaryScope == DataSourceSummaryScope.Root) ||
                (section == null && this.SummaryScope == DataSourceSummaryScope.Groups))
                return;

            if (section != null)
            {
                // Treats the rows from the section start onward as header rows, one per slot, and
                // casts each one.
                for (int headerIndex = section.GetHeaderCount() - 1; headerIndex >= 0; headerIndex--)
                {
                    DataSourceSpecialRow summaryRow = (DataSourceSpecialRow)_view[section.SectionStartIndex + headerIndex];
                    for (int i = 0; i < SummaryDescriptions.All.Count; i++)
                    {
                        SummaryDescription summaryDescription = SummaryDescriptions.All[i];
                        ISummaryResult summary = _previousSummaryCalculators[headerIndex][i].EndCalculation();
                        summary.SummaryIndex = i;
                        summary.GroupKey = section.SectionKeyValues;

                        if (summaryRow != null)
                            summaryRow.SummaryResults[headerIndex] = summary;
                    }
                }
            }
            else
            {
                for (int i = 0; i < SummaryDescriptions.All.Count; i++)
                {
                    ISummaryResult summary = _rootSummaryCalculators[i].EndCalculation();
                    summary.SummaryIndex = i;
                    _summaryResults[i] = summary;
                }
            }
        }

        /// <summary>
        /// Feeds one item to the open calculators. With a section, that means every allocated
        /// calculator in every slot, so each item counts toward every level still open. Without a
        /// section, it means the root calculators. Null items are skipped.
        /// </summary>
        private void AggregateItem(SectionData section, object item)
        {
            if (SummaryScope == DataSourceSummaryScope.None ||
                (section != null && this.SummaryScope == DataSourceSummaryScope.Root) ||
                (section == null && this.SummaryScope == DataSourceSummaryScope.Groups))
                return;

            if (item != null)
            {
                if (section != null)
                {
                    for (int i = 0; i < _previousSummaryCalculators.Length; i++)
                    {
                        if (_previousSummaryCalculators[i] != null)
                        {
                            for (int j = 0; j < _previousSummaryCalculators[i].Length; j++)
                            {
                                if (_previousSummaryCalculators[i][j] != null)
                                    _previousSummaryCalculators[i][j].Aggregate(item);
                            }
                        }
                    }
                }
                else
                {
                    for (int summaryIndex = 0; summaryIndex < SummaryDescriptions.All.Count; summaryIndex++)
                        _rootSummaryCalculators[summaryIndex].Aggregate(item);
                }
            }
        }

        /// <summary>
        /// Combined mode keeps results at level 0 only. The calculator derives the new result from
        /// the old one and the level's row count, which UpdateSectionsOnInsert has already
        /// incremented.
        /// </summary>
        private void UpdateSectionSummaryOnInsert(SectionData section, SummaryCalculator calculator, object newItem, int level, int summaryIndex)
        {
            if (SectionHeaderDisplayMode == DataSourceSectionHeaderDisplayMode.Combined)
                level = 0;

            ISummaryResult sectionSummary = section.SummaryResults2[level][summaryIndex];
            ISummaryResult summary = calculator.ItemAdded(newItem, sectionSummary, section.RowCount[level]);
            section.UpdateSummary(level, summaryIndex, summary);

            if (ShouldEmitSectionHeaders)
            {
                // Only a level with its own header has a header row showing these results.
                if (section.HeaderExpansionKeys[level] != null)
                {
                    DataSourceSpecialRow row = _view[section.SectionStartIndex + section.HeaderOffsets[level]] as DataSourceSpecialRow;
                    if (row != null)
                        row.SummaryResults[summaryIndex] = section.SummaryResults2[level][summaryIndex];
                }
            }
        }

        /// <summary>
        /// Adds or removes one item's effect on one level's result, then copies the result to the
        /// header row. Removed sections are skipped, because their header offsets no longer address
        /// their rows.
        /// </summary>
        private void UpdateSectionSummary(SectionData section, SummaryCalculator calculator, object item, int level, int summaryIndex, Boolean insert)
        {
            if (SectionHeaderDisplayMode == DataSourceSectionHeaderDisplayMode.Combined)
                level = 0;

            ISummaryResult previousSectionResult = section.SummaryResults2[level][summaryIndex];
            int rowCount = section.RowCount[level];
            ISummaryResult summary = insert ? calculator.ItemAdded(item, previousSectionResult, rowCount) : calculator.ItemRemoved(item, previousSectionResult, rowCount);
            section.UpdateSummary(level, summaryIndex, summary);

            if (ShouldEmitSectionHeaders)
            {
                if (!section.IsRemoved && section.HeaderExpansionKeys[level] != null) // remove on collapse but no delete
                {
                    DataSourceSpecialRow row = _view[section.SectionStartIndex + section.HeaderOffsets[level]] as DataSourceSpecialRow;
                    if (row != null)
                        row.SummaryResults[summaryIndex] = section.SummaryResults2[level][summaryIndex];
                }
            }
        }

        /// <summary>
        /// Applies one item's insertion or removal to every description: first the root results,
        /// then the section's own levels, then each ancestor's levels above the child. If any
        /// calculator reports a dirty summary, a full refresh is queued instead of the rows being
        /// updated.
        /// </summary>
        public void UpdateSummaries(int index, object item, Boolean insert, SectionData section)
        {
            if (SummaryDescriptions.All.Count == 0)
            {
                return;
            }

            // Without a given section, the one at the index is used, or the last section.
            if (section == null)
            {
                section = GetSection(index);
                if (section == null)
                {
                    section = _sectionMap.GetLastSection();
                }
            }

            bool dirtyRootSummaries = false;
            bool dirtyRootSummaryResults = false;
            bool dirtySectionSummaries = false;
            for (int i = 0; i < SummaryDescriptions.All.Count; i++)
            {
                SummaryDescription summaryDescription = SummaryDescriptions.All[i];

                if (SummaryScope == DataSourceSummaryScope.Both || SummaryScope == DataSourceSummaryScope.Root)
                {
                    ISummaryResult summary = null;
                    if (insert)
                    {
                        // The root calculators receive the previous result and the source's
                        // current count, not the view count.
                        summary = _rootSummaryCalculators[i].ItemAdded(item, _summaryResults[i], _source.ActualCount);
                    }
                    else
                    {
                        summary = _rootSummaryCalculators[i].ItemRemoved(item, _summaryResults[i], _source.ActualCount);
                    }
                    summary.SummaryIndex = i;
                    _summaryResults[i] = summary;
                    // A dirty calculator cannot update incrementally, so everything waits for the
                    // queued refresh.
                    if (_rootSummaryCalculators[i].IsSummaryDirty)
                    {
                        dirtyRootSummaries = true;
                    }
                    else
                    {
                        dirtyRootSummaryResults = true;
                    }
                }

                if (SummaryScope == DataSourceSummaryScope.Both || SummaryScope == DataSourceSummaryScope.Groups)
                {
                    if (section != null && section.SummaryResults2 != null)
                    {
                        // A fresh calculator is configured for each description, because the
                        // rebuild's calculators are gone by the time this runs.
                        SummaryCalculator calculator = summaryDescription.GetCalculator();
                        calculator.DataSource = this.DataSource;
                        calculator.PropertyName = summaryDescription.PropertyName;
                        calculator.PropertyType = this.DataSource.ResolveSchemaPropertyType(summaryDescription.PropertyName);
                        string[] sections = GetSectionNames();

                        // The section updates its own level and every deeper level.
                        int level = (int)section.GetLevel();
                        for (int j = level; j < sections.Length; j++)
                        {
                            UpdateSectionSummary(section, calculator, item, j, i, insert);
                            if (calculator.IsSummaryDirty)
                            {
                                dirtyRootSummaries = true;
                            }
                            dirtySectionSummaries = true;
                        }

                        // Each ancestor updates from its own level up to, but not including, the
                        // level already handled below it. For example, a level 2 section updates
                        // level 2, its level 1 parent updates level 1, and the level 0 grandparent
                        // updates level 0.
                        int parentSectionIndex = section.ParentSection;
                        while (parentSectionIndex != -1)
                        {
                            SectionData parentSection = _sectionMap.Sections[parentSectionIndex];
                            for (int j = (int)parentSection.GetLevel(); j < level; j++)
                            {
                                UpdateSectionSummary(parentSection, calculator, item, j, i, insert);
                                if (calculator.IsSummaryDirty)
                                {
                                    dirtyRootSummaries = true;
                                }
                            }
                            parentSectionIndex = parentSection.ParentSection;
                            level--;
                        }
                    }
                }

            }

            // A queued refresh will rebuild everything, so none of the rows are touched now.
            if (dirtyRootSummaries)
            {
                this.DataSource.QueueAutoRefresh();
                return;
            }
            else if (dirtyRootSummaryResults)
            {
                // Only the value changed, so the existing root rows receive the new results in
                // place.
                List<Dictionary<string, ISummaryResult>> results = SectionData.GetSummaryRowsFromResults(_summaryResults);
                UpdateRootSummaryResult(results);
            }

            // Pushes the section's results, and those of each ancestor, to their rows or headers,
            // and notifies the listener.
            if (dirtySectionSummaries)
            {
                this.UpdateSectionSummaryResult(section, null);
                int parentSectionIndex = section.ParentSection;
                while (parentSectionIndex != -1)
                {
                    SectionData parentSection = _sectionMap.Sections[parentSectionIndex];
                    this.UpdateSectionSummaryResult(parentSection, null);
                    parentSectionIndex = parentSection.ParentSection;
                }
            }
        }

        /// <summary>
        /// Same as UpdateSummaries but for the single description at summaryIndex.
        /// </summary>
        public void UpdateSummary(int summaryIndex, int index, object item, Boolean insert, SectionData section)
        {
            int i = summaryIndex;
            SummaryDescription summaryDescription = SummaryDescriptions.All[i];
            if (summaryDescription == null)
            {
                return;
            }

            if (section == null)
            {
                section = GetSection(index);
                if (section == null)
                {
                    section = _sectionMap.GetLastSection();
                }
            }

            bool dirtyRootSummaries = false;
            bool dirtyRootSummaryResults = false;
            bool dirtySectionSummaries = false;

            if (SummaryScope == DataSourceSummaryScope.Both || SummaryScope == DataSourceSummaryScope.Root)
            {
                ISummaryResult summary = null;
                if (insert)
                {
                    summary = _rootSummaryCalculators[i].ItemAdded(item, _summaryResults[i], _source.ActualCount);
                }
                else
                {
                    summary = _rootSummaryCalculators[i].ItemRemoved(item, _summaryResults[i], _source.ActualCount);
                }
                summary.SummaryIndex = i;
                _summaryResults[i] = summary;
                if (_rootSummaryCalculators[i].IsSummaryDirty)
                {
                    dirtyRootSummaries = true;
                }
                else
                {
                    dirtyRootSummaryResults = true;
                }
            }

            if (SummaryScope == DataSourceSummaryScope.Both || SummaryScope == DataSourceSummaryScope.Groups)
            {
                if (section != null && section.SummaryResults2 != null)
                {
                    SummaryCalculator calculator = summaryDescription.GetCalculator();
                    calculator.DataSource = this.DataSource;
                    calculator.PropertyName = summaryDescription.PropertyName;
                    calculator.PropertyType = this.DataSource.ResolveSchemaPropertyType(summaryDescription.PropertyName);
                    string[] sections = GetSectionNames();

                    int level = (int)section.GetLevel();
                    for (int j = level; j < sections.Length; j++)
                    {
                        UpdateSectionSummary(section, calculator, item, j, i, insert);
                        if (calculator.IsSummaryDirty)
                        {
                            dirtyRootSummaries = true;
                        }
                        dirtySectionSummaries = true;
                    }

                    int parentSectionIndex = section.ParentSection;
                    while (parentSectionIndex != -1)
                    {
                        SectionData parentSection = _sectionMap.Sections[parentSectionIndex];
                        for (int j = (int)parentSection.GetLevel(); j < level; j++)
                        {
                            UpdateSectionSummary(parentSection, calculator, item, j, i, insert);
                            if (calculator.IsSummaryDirty)
                            {
                                dirtyRootSummaries = true;
                            }
                        }
                        parentSectionIndex = parentSection.ParentSection;
                        level--;
                    }
                }
            }

            if (dirtyRootSummaries)
            {
                this.DataSource.QueueAutoRefresh();
                return;
            }
            else if (dirtyRootSummaryResults)
            {
                List<Dictionary<string, ISummaryResult>> results = SectionData.GetSummaryRowsFromResults(_summaryResults);
                UpdateRootSummaryResult(results);
            }

            if (dirtySectionSummaries)
            {
                this.UpdateSectionSummaryResult(section, null);
                int parentSectionIndex = section.ParentSection;
                while (parentSectionIndex != -1)
                {
                    SectionData parentSection = _sectionMap.Sections[parentSectionIndex];
                    this.UpdateSectionSummaryResult(parentSection, null);
                    parentSectionIndex = parentSection.ParentSection;
                }
            }
        }

        /// <summary>
        /// Insertion counterpart of UpdateSummariesOnRemoval. In Split mode the section's levels
        /// from its own level down are updated, and in Combined mode only its level. Ancestors are
        /// then updated as in UpdateSummaries.
        /// </summary>
        private void UpdateSummariesOnInsert(int newIndex, object newItem)
        {
            if (SummaryDescriptions.All.Count == 0)
            {
                return;
            }

            SectionData section = GetSection(newIndex);
            if (section == null)
            {
                section = _sectionMap.GetLastSection();
            }

            object firstOrLast = null;
            if (section != null)
            {
                firstOrLast = _view[section.SectionStartIndex];
            }

            bool dirtyRootSummaries = false;
            bool dirtyRootSummaryResults = false;
            bool dirtySectionSummaries = false;

            for (int i = 0; i < SummaryDescriptions.All.Count; i++)
            {
                SummaryDescription summaryDescription = SummaryDescriptions.All[i];

                if (SummaryScope == DataSourceSummaryScope.Both || SummaryScope == DataSourceSummaryScope.Root)
                {
                    ISummaryResult summary = _rootSummaryCalculators[i].ItemAdded(newItem, _summaryResults[i], _source.ActualCount);
                    summary.SummaryIndex = i;
                    _summaryResults[i] = summary;
                    if (_rootSummaryCalculators[i].IsSummaryDirty)
                    {
                        dirtyRootSummaries = true;
                    }
                    else
                    {
                        dirtyRootSummaryResults = true;
                    }
                }

                if (SummaryScope == DataSourceSummaryScope.Both || SummaryScope == DataSourceSummaryScope.Groups)
                {
                    if (section != null && section.SummaryResults2 != null)
                    {
                        SummaryCalculator calculator = summaryDescription.GetCalculator();
                        calculator.DataSource = this.DataSource;
                        calculator.PropertyName = summaryDescription.PropertyName;
                        calculator.PropertyType = this.DataSource.ResolveSchemaPropertyType(summaryDescription.PropertyName);
                        string[] sections = GetSectionNames();

                        int level = (int)section.GetLevel();
                        // Split updates one result per deeper level, while Combined keeps results
                        // at level 0.
                        if (SectionHeaderDisplayMode == DataSourceSectionHeaderDisplayMode.Split)
                        {
                            for (int j = level; j < sections.Length; j++)
                            {
                                UpdateSectionSummaryOnInsert(section, calculator, newItem, j, i);
                                if (calculator.IsSummaryDirty)
                                {
                                    dirtyRootSummaries = true;
                                }
                                dirtySectionSummaries = true;
                            }
                        }
                        else
                        {
                            UpdateSectionSummaryOnInsert(section, calculator, newItem, level, i);
                            if (calculator.IsSummaryDirty)
                            {
                                dirtyRootSummaries = true;
                            }
                            dirtySectionSummaries = true;
                        }

                        // Ancestor updates stop at the child's level, and level drops by one on
                        // each step up.
                        int parentSectionIndex = section.ParentSection;
                        while (parentSectionIndex != -1)
                        {
                            SectionData parentSection = _sectionMap.Sections[parentSectionIndex];
                            for (int j = (int)parentSection.GetLevel(); j < level; j++)
                            {
                                UpdateSectionSummaryOnInsert(parentSection, calculator, newItem, j, i);
                                if (calculator.IsSummaryDirty)
                                {
                                    dirtyRootSummaries = true;
                                }
                            }
                            parentSectionIndex = parentSection.ParentSection;
                            level--;
                        }
                    }
                }
            }

            if (dirtyRootSummaries)
            {
                this.DataSource.QueueAutoRefresh();
                return;
            }
            else if (dirtyRootSummaryResults)
            {
                List<Dictionary<string, ISummaryResult>> results = SectionData.GetSummaryRowsFromResults(_summaryResults);
                UpdateRootSummaryResult(results);
            }

            if (dirtySectionSummaries)
            {
                this.UpdateSectionSummaryResult(section, null);
                int parentSectionIndex = section.ParentSection;
                while (parentSectionIndex != -1)
                {
                    SectionData parentSection = _sectionMap.Sections[parentSectionIndex];
                    this.UpdateSectionSummaryResult(parentSection, null);
                    parentSectionIndex = parentSection.ParentSection;
                }
            }
        }

        /// <summary>
        /// Removal counterpart. The section comes from UpdateSectionsOnRemoval and may already be
        /// marked as removed, which UpdateSectionSummary checks.
        /// </summary>
        private void UpdateSummariesOnRemoval(int oldIndex, object oldItem, SectionData section)
        {
            if (SummaryDescriptions.All.Count == 0)
            {
                return;
            }

            object firstOrLast = null;
            if (section != null)
            {
                firstOrLast = _view[section.SectionStartIndex];
            }

            bool dirtyRootSummaries = false;
            bool dirtyRootSummaryResults = false;
            bool dirtySectionSummaries = false;
            for (int i = 0; i < SummaryDescriptions.All.Count; i++)
            {
                SummaryDescription summaryDescription = SummaryDescriptions.All[i];

                if (SummaryScope == DataSourceSummaryScope.Both || SummaryScope == DataSourceSummaryScope.Root)
                {
                    // Here the root count comes from DataSource.ActualCount, where the other paths
                    // use _source.ActualCount.
                    ISummaryResult summary = _rootSummaryCalculators[i].ItemRemoved(oldItem, _summaryResults[i], this.DataSource.ActualCount);
                    summary.SummaryIndex = i;
                    _summaryResults[i] = summary;
                    if (_rootSummaryCalculators[i].IsSummaryDirty)
                    {
                        dirtyRootSummaries = true;
                    }
                    else
                    {
                        dirtyRootSummaryResults = true;
                    }
                }

                if (SummaryScope == DataSourceSummaryScope.Both || SummaryScope == DataSourceSummaryScope.Groups)
                {
                    if (section != null && section.SummaryResults2 != null)
                    {
                        SummaryCalculator calculator = summaryDescription.GetCalculator();
                        calculator.DataSource = this.DataSource;
                        calculator.PropertyName = summaryDescription.PropertyName;
                        calculator.PropertyType = this.DataSource.ResolveSchemaPropertyType(summaryDescription.PropertyName);
                        string[] sections = GetSectionNames();

                        int level = (int)section.GetLevel();
                        if (SectionHeaderDisplayMode == DataSourceSectionHeaderDisplayMode.Split)
                        {
                            for (int j = level; j < sections.Length; j++)
                            {
                                UpdateSectionSummary(section, calculator, oldItem, j, i, false);
                                if (calculator.IsSummaryDirty)
                                {
                                    dirtyRootSummaries = true;
                                }
                                dirtySectionSummaries = true;
                            }
                        }
                        else
                        {
                            UpdateSectionSummary(section, calculator, oldItem, level, i, false);
                            if (calculator.IsSummaryDirty)
                            {
                                dirtyRootSummaries = true;
                            }
                            dirtySectionSummaries = true;
                        }

                        int parentSectionIndex = section.ParentSection;
                        while (parentSectionIndex != -1)
                        {
                            SectionData parentSection = _sectionMap.Sections[parentSectionIndex];
                            for (int j = (int)parentSection.GetLevel(); j < level; j++)
                            {
                                UpdateSectionSummary(parentSection, calculator, oldItem, j, i, false);
                                if (calculator.IsSummaryDirty)
                                {
                                    dirtyRootSummaries = true;
                                }
                            }
                            parentSectionIndex = parentSection.ParentSection;
                            level--;
                        }
                    }
                }
            }

            // Dirty results defer to a full refresh. Otherwise root rows and section rows are
            // refreshed in place.
            if (dirtyRootSummaries)
            {
                this.DataSource.QueueAutoRefresh();
                return;
            }
            else if (dirtyRootSummaryResults)
            {
                List<Dictionary<string, ISummaryResult>> results = SectionData.GetSummaryRowsFromResults(_summaryResults);
                UpdateRootSummaryResult(results);
            }

            if (dirtySectionSummaries)
            {
                this.UpdateSectionSummaryResult(section, null);
                int parentSectionIndex = section.ParentSection;
                while (parentSectionIndex != -1)
                {
                    SectionData parentSection = _sectionMap.Sections[parentSectionIndex];
                    this.UpdateSectionSummaryResult(parentSection, null);
                    parentSectionIndex = parentSection.ParentSection;
                }
            }
        }

        /// <summary>
        /// Publishes a section's current results. With in-section summary rows, missing rows are
        /// inserted, and existing rows are synced and re-reported through NotifySetItem. Without
        /// them, each level's header row receives its results.
        /// </summary>
        private void UpdateSectionSummaryResult(SectionData section, List<Dictionary<string, ISummaryResult>> sectionSummaryRows)
        {
            if (SummaryScope == DataSourceSummaryScope.Groups || SummaryScope == DataSourceSummaryScope.Both)
            {
                if (this.IncludeSummaryRowsInSection)
                {
                    // A section with no summary rows yet, such as one created by an insert, gets
                    // them now, and the listener is notified.
                    if (!section.IsRemoved && !section.HasSummaries())
                    {
                        if (IsSectionSummaryRowsAtBottom)
                        {
                            InjectSectionSummariesBottom(section, true);
                        }
                        else
                        {
                            InjectSectionSummariesTop(section, true);
                        }
                    }
                    else
                    {
                        // The callback reports each synced row as set to itself, so the listener
                        // redraws it.
                        section.SyncSummaryRows(delegate(DataSourceSpecialRow row)
                        {
                            if (UpdateNotifier != null)
                            {
                                int index = _view.IndexOf(row);
                                UpdateNotifier.NotifySetItem(index, row, row);
                            }
                        });
                    }
                }
                else
                {
                    // Rows of a removed section are no longer found at its offsets, so they are
                    // left alone.
                    if (!section.IsRemoved)
                    {
                        for (int i = 0; i < section.SummaryResults2.Length; i++)
                        {
                            // Each level's header sits at the section start plus that level's
                            // offset.
                            int index = section.SectionStartIndex + section.HeaderOffsets[i];
                            DataSourceSpecialRow row = (DataSourceSpecialRow)_view[index];
                            if (row != null)
                            {
                                row.SummaryResults = section.SummaryResults2[i];
                                if (UpdateNotifier != null)
                                {
                                    UpdateNotifier.NotifySetItem(index, row, row);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The root summary rows are the last RootSummaryRowCount rows of the view, as appended by
        /// Refresh, or none when they are not emitted. For example, with 12 rows and 2 summary rows
        /// they are at 10 and 11.
        /// </summary>
        private void UpdateRootSummaryResult(List<Dictionary<string, ISummaryResult>> summaryRows)
        {
            // Each result dictionary becomes one row's array, matched by position to the trailing
            // root rows.
            for (int i = 0; i < _rootSummaryRowCount; i++)
            {
                ISummaryResult[] summaryResult = new ISummaryResult[summaryRows[i].Count];
                summaryRows[i].Values.CopyTo(summaryResult, 0);
                // For example, with 12 rows in the view and 2 root rows, i = 0 maps to 10 and i =
                // 1 maps to 11.
                int index = _view.Count - _rootSummaryRowCount + i;
                DataSourceSpecialRow row = _view[index] as DataSourceSpecialRow;
                row.SummaryResults = summaryResult;
                if (UpdateNotifier != null)
                {
                    UpdateNotifier.NotifySetItem(index, row, row);
                }
            }
        }

        #endregion // Summaries
    }
}

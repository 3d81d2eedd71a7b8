using Infragistics.Win.DataVisualization.DataSource;
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.DataSource.Implementation
{
    /// <summary>
    /// The sections (groups) of a grouped view, in view order. Each section covers the inclusive
    /// range SectionStartIndex..SectionEndIndex of view rows. In Split mode a section may open the
    /// groups of several levels; the sections that follow it and share its outer key values are its
    /// children, and point back to it through ParentSection.
    /// </summary>
    internal class SectionMap
    {
        private readonly List<SectionData> _sections = new List<SectionData>();
        private readonly SectionDataStartIndexComparer _startIndexComparer = new SectionDataStartIndexComparer();
        private readonly SectionDataUndisplacedStartIndexComparer _undisplacedStartIndexComparer = new SectionDataUndisplacedStartIndexComparer();

        /// <summary>
        /// Data rows counted in the sections before the last one started by StartSection. It gives
        /// a new section the displacement of the special rows inserted before it.
        /// </summary>
        private int _dataRowsBeforeLastSection;

        public List<SectionData> Sections
        {
            get { return _sections; }
        }

        public bool HasSections
        {
            get { return _sections.Count > 0; }
        }

        /// <summary>
        /// The number of view rows covered by the sections: one past the end of the last section.
        /// </summary>
        public int FullCount
        {
            get { return _sections.Count == 0 ? 0 : _sections[_sections.Count - 1].SectionEndIndex + 1; }
        }

        public void Clear()
        {
            _sections.Clear();
            _dataRowsBeforeLastSection = 0;
        }

        public SectionData GetFirstSection()
        {
            return _sections.Count > 0 ? _sections[0] : null;
        }

        public SectionData GetLastSection()
        {
            return _sections.Count > 0 ? _sections[_sections.Count - 1] : null;
        }

        /// <summary>
        /// Returns the section whose view range holds the index, or null when no section does (the
        /// index lies before the first section or after the last one).
        /// </summary>
        public SectionData GetSection(int index)
        {
            bool startsThere;
            SectionData section = FindLastStartingAtOrBefore(index, _startIndexComparer, out startsThere);
            return section != null && (startsThere || index <= section.SectionEndIndex) ? section : null;
        }

        /// <summary>
        /// Returns the section holding a backend (undisplaced) row index: the last section whose
        /// first data row is at or before it. Null when the index lies before every section.
        /// </summary>
        public SectionData GetSectionFromRealIndex(int realIndex)
        {
            bool startsThere;
            SectionData section = FindLastStartingAtOrBefore(realIndex, _undisplacedStartIndexComparer, out startsThere);
            return section != null && (startsThere || realIndex <= section.RealSectionEndIndex) ? section : null;
        }

        /// <summary>
        /// The section that starts at the index under the comparer (startsThere is then true), else
        /// the last one that starts before it; null when every section starts after it.
        /// </summary>
        private SectionData FindLastStartingAtOrBefore(int index, IComparer<SectionData> comparer, out bool startsThere)
        {
            int found = _sections.BinarySearch(new SectionData { SectionStartIndex = index }, comparer);
            startsThere = found >= 0;
            if (startsThere)
            {
                return _sections[found];
            }

            int candidate = ~found - 1;
            return candidate < 0 ? null : _sections[candidate];
        }

        /// <summary>
        /// Adds count rows to every level of the section, then to the levels that each ancestor
        /// shares with it: a parent's group at a shared level holds the child's rows too.
        /// </summary>
        public void IncrementRowCount(SectionData section, int count)
        {
            for (int i = 0; i < section.RowCount.Length; i++)
            {
                section.RowCount[i] += count;
            }

            SectionData child = section;
            int parentIndex = section.ParentSection;
            while (parentIndex >= 0 && parentIndex < _sections.Count)
            {
                SectionData parent = _sections[parentIndex];
                if (parent == child)
                {
                    break;
                }

                int shared = Math.Min(GetSharedLevelCount(parent, child), parent.RowCount.Length);
                for (int i = 0; i < shared; i++)
                {
                    parent.RowCount[i] += count;
                }

                child = parent;
                parentIndex = parent.ParentSection;
            }
        }

        /// <summary>
        /// Counts one more special row (such as a header) before the first data row of the last
        /// section.
        /// </summary>
        public void IncrementFirstRowDisplacement()
        {
            SectionData section = GetLastSection();
            if (section != null)
            {
                section.FirstRowDisplacement++;
            }
        }

        /// <summary>
        /// A section is visible when every ancestor header that encloses it is expanded.
        /// </summary>
        public bool IsVisible(SectionData section)
        {
            SectionData child = section;
            int parentIndex = section.ParentSection;
            while (parentIndex >= 0 && parentIndex < _sections.Count)
            {
                SectionData parent = _sections[parentIndex];
                if (parent == child)
                {
                    break;
                }

                int shared = Math.Min(GetSharedLevelCount(parent, child), parent.HeaderStates.Length);
                for (int i = 0; i < shared; i++)
                {
                    // Only the headers the parent shows count; the outer levels it does not show
                    // belong to its own ancestors, checked on the next step.
                    if (parent.HeaderExpansionKeys != null && i < parent.HeaderExpansionKeys.Length &&
                        parent.HeaderExpansionKeys[i] != null && !parent.HeaderStates[i])
                    {
                        return false;
                    }
                }

                child = parent;
                parentIndex = parent.ParentSection;
            }

            return true;
        }

        /// <summary>
        /// Children follow their parent directly, so a section has children when the next section
        /// names it as its parent.
        /// </summary>
        public bool HasChildren(SectionData section)
        {
            int index = IndexOf(section);
            if (index < 0 || index + 1 >= _sections.Count)
            {
                return false;
            }

            return _sections[index + 1].ParentSection == index;
        }

        public void RemoveSection(int index)
        {
            _sections.RemoveAt(index);
            Renumber(index);
        }

        public void InsertSection(int index, SectionData section)
        {
            _sections.Insert(index, section);
            Renumber(index);
        }

        /// <summary>
        /// Moves the sections after the given one by indexOffset rows, and adds displacementOffset to
        /// their count of special rows before their first data row. A data row gives (n, 0), a
        /// header, summary or pinned row gives (n, n).
        /// </summary>
        public void OffsetSucceedingSections(SectionData section, int indexOffset, int displacementOffset)
        {
            int index = IndexOf(section);
            if (index < 0)
            {
                return;
            }

            OffsetFrom(index + 1, indexOffset, displacementOffset);
        }

        /// <summary>
        /// Same as OffsetSucceedingSections for a section just taken out with RemoveSection: the
        /// sections that followed it now start at its former index.
        /// </summary>
        public void OffsetSucceedingFromRemovedSection(SectionData section, int indexOffset, int displacementOffset)
        {
            OffsetFrom(section.SectionIndex, indexOffset, displacementOffset);
        }

        /// <summary>
        /// Same as OffsetSucceedingSections for a section just put in with InsertSection.
        /// </summary>
        public void OffsetSucceedingSectionsFromNewSection(SectionData section, int indexOffset, int displacementOffset)
        {
            OffsetSucceedingSections(section, indexOffset, displacementOffset);
        }

        /// <summary>
        /// Starts a section at view index i for the group of item, and appends it.
        /// </summary>
        public SectionData StartSection(int i, IDataSource dataSource, object item, string[] sectionNames, DataSourceSectionHeaderDisplayMode sectionHeaderDisplayMode, bool isSectionExpandedDefault)
        {
            SectionData previous = GetLastSection();
            if (previous != null)
            {
                _dataRowsBeforeLastSection += previous.RowCount[previous.RowCount.Length - 1];
            }

            SectionData section = GenerateSection(dataSource, item, sectionNames, sectionHeaderDisplayMode, isSectionExpandedDefault);
            section.SectionIndex = _sections.Count;
            section.SectionStartIndex = i;
            section.SectionEndIndex = i;
            // Every view row before i that is not a data row is a special row.
            section.FirstRowDisplacement = i - _dataRowsBeforeLastSection;
            _sections.Add(section);
            return section;
        }

        /// <summary>
        /// Ends the last section at view index i (inclusive).
        /// </summary>
        public void EndSection(int i)
        {
            SectionData section = GetLastSection();
            if (section != null)
            {
                section.SectionEndIndex = i;
            }
        }

        /// <summary>
        /// Creates a section for the group of item, with its key values, row counts, summary slots
        /// and expansion states, without adding it to the map.
        /// </summary>
        public SectionData GenerateSection(IDataSource dataSource, object item, string[] sectionNames, DataSourceSectionHeaderDisplayMode sectionHeaderDisplayMode, bool isSectionExpandedDefault)
        {
            int levels = sectionNames.Length;
            SectionData section = new SectionData();
            section.SectionKeyNames = sectionNames;
            section.SectionKeyValues = new object[levels];
            for (int i = 0; i < levels; i++)
            {
                section.SectionKeyValues[i] = dataSource.GetItemProperty(item, sectionNames[i]);
            }

            section.RowCount = new int[levels];
            section.InitializeExpandedStates(sectionHeaderDisplayMode, isSectionExpandedDefault, levels);

            // One slot per header: all levels in Split mode, one combined slot otherwise.
            int slots = section.HeaderStates.Length;
            int summaryCount = dataSource.SummaryDescriptions == null ? 0 : dataSource.SummaryDescriptions.All.Count;
            section.HeaderOffsets = new int[slots];
            section.SummaryResults2 = new ISummaryResult[slots][];
            section.SummaryGroups = new SummaryGroup[slots];
            section.SummaryLocations = new int[slots];
            for (int i = 0; i < slots; i++)
            {
                section.SummaryResults2[i] = new ISummaryResult[summaryCount];
                // -1: no bottom summary location yet.
                section.SummaryLocations[i] = -1;
            }

            return section;
        }

        /// <summary>
        /// Finds the parent of a section about to be inserted at its SectionIndex: the section that
        /// opened the group at the deepest level it shares with the section before it. When it goes
        /// in at the top of a group, the section it pushes down becomes its child.
        /// </summary>
        public void UpdateHierarchyForInsertedSection(SectionData section, bool addingToTop)
        {
            int index = section.SectionIndex;
            section.ParentSection = -1;

            // The sections from index on move down one slot once the section is inserted.
            for (int i = index; i < _sections.Count; i++)
            {
                if (_sections[i].ParentSection >= index)
                {
                    _sections[i].ParentSection++;
                }
            }

            if (index > 0 && index - 1 < _sections.Count)
            {
                int shared = GetSharedLevelCount(_sections[index - 1], section);
                if (shared > 0)
                {
                    int opener = index - 1;
                    while (opener > 0 && GetSharedLevelCount(_sections[opener - 1], section) >= shared)
                    {
                        opener--;
                    }
                    section.ParentSection = opener;
                }
            }

            if (addingToTop && index < _sections.Count)
            {
                SectionData next = _sections[index];
                int sharedWithNext = GetSharedLevelCount(section, next);
                if (sharedWithNext > 0)
                {
                    // The parent indexes were already moved to their slots after the insertion, so
                    // an index past the new section is one lower in the list as it stands.
                    int sharedWithParent = 0;
                    if (next.ParentSection >= 0)
                    {
                        int parent = next.ParentSection > index ? next.ParentSection - 1 : next.ParentSection;
                        if (parent < _sections.Count)
                        {
                            sharedWithParent = GetSharedLevelCount(_sections[parent], next);
                        }
                    }
                    if (sharedWithParent < sharedWithNext)
                    {
                        next.ParentSection = index;
                    }
                }
            }
        }

        private void OffsetFrom(int start, int indexOffset, int displacementOffset)
        {
            for (int i = Math.Max(start, 0); i < _sections.Count; i++)
            {
                SectionData section = _sections[i];
                section.SectionStartIndex += indexOffset;
                section.SectionEndIndex += indexOffset;
                section.FirstRowDisplacement += displacementOffset;
                if (section.SummaryLocations != null)
                {
                    for (int j = 0; j < section.SummaryLocations.Length; j++)
                    {
                        if (section.SummaryLocations[j] != -1)
                        {
                            section.SummaryLocations[j] += indexOffset;
                        }
                    }
                }
            }
        }

        private int IndexOf(SectionData section)
        {
            int index = section.SectionIndex;
            if (index >= 0 && index < _sections.Count && _sections[index] == section)
            {
                return index;
            }

            return _sections.IndexOf(section);
        }

        private void Renumber(int start)
        {
            for (int i = start; i < _sections.Count; i++)
            {
                _sections[i].SectionIndex = i;
            }
        }

        /// <summary>
        /// The number of leading group levels whose key values are equal in both sections.
        /// </summary>
        private static int GetSharedLevelCount(SectionData a, SectionData b)
        {
            if (a.SectionKeyValues == null || b.SectionKeyValues == null)
            {
                return 0;
            }

            int count = Math.Min(a.SectionKeyValues.Length, b.SectionKeyValues.Length);
            for (int i = 0; i < count; i++)
            {
                if (!object.Equals(a.SectionKeyValues[i], b.SectionKeyValues[i]))
                {
                    return i;
                }
            }

            return count;
        }
    }
}

/*
 * Describes one section of a sectioned view as a run of indices: header rows, top summary rows,
 * data rows, bottom summary rows and footer rows, from SectionStartIndex through the inclusive
 * SectionEndIndex. Header expansion is tracked per level in HeaderStates and HeaderExpansionKeys.
 * The count of non-null expansion keys gives the header rows that GetRowType and
 * GetSummaryRowIndex use, while RealSectionStartIndex uses the separately stored HeaderCount.
 * Summary results are kept per level in SummaryResults2 and are grouped into summary rows by
 * GetSummaryRowsFromResults and SyncSummaryRows. A removed section can mirror summary updates into
 * its SyncSection.
 */
using Infragistics.Win.DataVisualization.DataSource;
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.DataSource.Implementation
{
    // helper class to track sectional localdataview
    internal class SectionData
    {
        public bool IsRemoved { get; set; }
        public int SectionIndex { get; set; }
        public int SectionStartIndex { get; set; }

        public int SectionEndIndex { get; set; }

        public string[] SectionKeyNames { get; set; }
        public object[] SectionKeyValues { get; set; }


        /// <summary>
        /// SummaryResults2, SummaryGroups and SummaryLocations are indexed by level; a
        /// SummaryGroups entry may be null for a level without summaries, and a SummaryLocations
        /// entry of -1 is left alone by ShiftSummaryLocationsFromLevel.
        /// </summary>
        public ISummaryResult[][] SummaryResults2 { get; set; }
        public int[] SummaryLocations { get; set; }
        public SummaryGroup[] SummaryGroups { get; set; }

        int _parentSection = -1;
        public int ParentSection
        {
            get { return _parentSection; }
            set { _parentSection = value; }
        }
        public int PinnedCount { get; set; }
        public int SummaryTopCount { get; set; }
        public int SummaryBottomCount { get; set; }
        public int FirstRowDisplacement { get; set; }

        /// <summary>
        /// Only the last RowCount entry is read in this class, as the section's count of data rows.
        /// </summary>
        public int[] RowCount { get; set; }
        public int FooterCount { get; set; }
        public int[] HeaderOffsets
        {
            get;
            set;
        }

        public int RealSectionStartIndex
        {
            // Index of the first data row. Example: SectionStartIndex 10, HeaderCount 2,
            // SummaryTopCount 1 and FirstRowDisplacement 0 give 13; with 5 in the last RowCount
            // entry, RealSectionEndIndex is 13 + 5 - 1 = 17.
            get { return SectionStartIndex + HeaderCount + SummaryTopCount - FirstRowDisplacement; }
        }

        public int RealSectionEndIndex
        {
            get { return RealSectionStartIndex + RowCount[RowCount.Length - 1] - 1; }
        }

        public bool[] HeaderStates { get; set; }

        public string[] HeaderExpansionKeys { get; set; }

        int _headerCount;
        public int HeaderCount { get { return _headerCount; } set { _headerCount = value; } }

        /// <summary>
        /// Returns whether the section content is visible, which is only entire rows
        /// </summary>
        public bool IsSectionContentVisible
        {
            get
            {
                if (!IsSectionVisible)
                {
                    return false;
                }
                // Every header state from the first level that has an expansion key onward must be
                // true (expanded); levels before it are not checked.
                for (int i = GetLevel(); i < HeaderStates.Length; i++)
                {
                    if (!HeaderStates[i])
                    {
                        return false ;
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// Returns whether the section is visible
        /// </summary>
        bool _isSectionVisible = true;
        public bool IsSectionVisible
        {
            get { return _isSectionVisible; }
            set { _isSectionVisible = value; }
        }

        public SectionData SyncSection { get; set; }

        public void InitializeExpandedStates(DataSourceSectionHeaderDisplayMode sectionHeaderDisplayMode, bool defaultState)
        {
            InitializeExpandedStates(sectionHeaderDisplayMode, defaultState, this.SectionKeyNames.Length);
        }
        /// <summary>
        /// Combined keeps one state for all key levels and Split keeps one per level; any other
        /// mode leaves the existing arrays in place. The new expansion keys start as null, so
        /// GetHeaderCount reports 0 until they are set.
        /// </summary>
        public void InitializeExpandedStates(DataSourceSectionHeaderDisplayMode sectionHeaderDisplayMode, bool defaultState, int numHeaders)
        {
            switch (sectionHeaderDisplayMode)
            {
                case DataSourceSectionHeaderDisplayMode.Combined:
                    this.HeaderStates = new bool[1];
                    this.HeaderExpansionKeys = new string[1];
                    break;
                case DataSourceSectionHeaderDisplayMode.Split:
                    this.HeaderStates = new bool[numHeaders];
                    this.HeaderExpansionKeys = new string[numHeaders];
                    break;
            }

            for (var i = 0; i < this.HeaderStates.Length; i++)
            {
                this.HeaderStates[i] = defaultState;
            }
        }

        /// <summary>
        /// Places each non-null result in the first row that lacks its property name and adds a row
        /// when every row already has it, so no row holds two results for one property. Example:
        /// Sum(A), Avg(A), Sum(B) give row 0 {A: Sum, B: Sum} and row 1 {A: Avg}.
        /// </summary>
        static public List<Dictionary<string, ISummaryResult>> GetSummaryRowsFromResults(ISummaryResult[] summaryResults)
        {
            var summaryRowSet = new List<Dictionary<string, ISummaryResult>>();
            if (summaryResults != null)
            {
                for (int i = 0; i < summaryResults.Length; i++)
                {
                    if (summaryResults[i] != null)
                    {
                        if (summaryRowSet.Count == 0)
                        {
                            summaryRowSet.Add(new Dictionary<string, ISummaryResult>());
                        }

                        for (int j = 0; j < summaryRowSet.Count; j++)
                        {
                            if (!summaryRowSet[j].ContainsKey(summaryResults[i].PropertyName))
                            {
                                summaryRowSet[j].Add(summaryResults[i].PropertyName, summaryResults[i]);
                                break;
                            }
                            // Once the last row is found to hold the name, a row is appended; the
                            // loop then reaches that new row on its next pass and the add succeeds
                            // there.
                            if (j == summaryRowSet.Count - 1)
                            {
                                summaryRowSet.Add(new Dictionary<string, ISummaryResult>());
                            }
                        }
                    }

                }
            }
            return summaryRowSet;
        }

        /// <summary>
        /// Example: start 10, end 20, one header, SummaryTopCount 1, SummaryBottomCount 2 and
        /// FooterCount 1 give 10 as the header, 11 as a top summary, 12 to 17 as normal rows, 18
        /// and 19 as bottom summaries and 20 as the footer. Indices outside the section also come
        /// back as Normal.
        /// </summary>
        public DataSourceRowType GetRowType(int rowIndex)
        {
            int headerCount = GetHeaderCount();
            if (rowIndex >= SectionStartIndex && rowIndex < SectionStartIndex + headerCount)
            {
                // section header
                return DataSourceRowType.SectionHeader;
            }
            else if (rowIndex >= SectionStartIndex + headerCount && rowIndex < SectionStartIndex + headerCount + SummaryTopCount)
            {
                // top summary
                return DataSourceRowType.SummaryRowSection;
            }
            else if (rowIndex > SectionEndIndex - FooterCount - SummaryBottomCount && rowIndex <= SectionEndIndex - FooterCount)
            {
                //bottom summary
                return DataSourceRowType.SummaryRowSection;
            }
            else if (rowIndex > SectionEndIndex - FooterCount && rowIndex <= SectionEndIndex)
            {
                // footer
                return DataSourceRowType.SectionFooter;
            }
            else
            {
                // normal row
                return DataSourceRowType.Normal;
            }
        }

        /// <summary>
        /// Zero-based position within the top or the bottom summary block, and -1 anywhere else.
        /// With the GetRowType example, 11 gives 0 and 19 gives 19 - 18 = 1.
        /// </summary>
        public int GetSummaryRowIndex(int rowIndex)
        {
            int headerCount = GetHeaderCount();

            int retVal = -1;
            if (rowIndex >= SectionStartIndex + headerCount && rowIndex < SectionStartIndex + headerCount + SummaryTopCount)
            {
                // top summary
                retVal = (rowIndex - (SectionStartIndex + headerCount));
            }
            if (rowIndex > SectionEndIndex - FooterCount - SummaryBottomCount && rowIndex <= SectionEndIndex - FooterCount)
            {
                //bottom summary
                retVal = (rowIndex - (SectionEndIndex - FooterCount - SummaryBottomCount + 1));

            }

            return retVal;
        }

        public int GetHeaderCount()
        {
            int headerCount = 0;
            if (HeaderExpansionKeys != null)
            {
                for (int i = 0; i < HeaderExpansionKeys.Length; i++)
                {
                    if (HeaderExpansionKeys[i] != null)
                    {
                        headerCount++;
                    }
                }
            }
            return headerCount;
        }

        /// <summary>
        /// Returns the level underwhich this section is hidden.
        /// </summary>
        /// <returns></returns>
        public int GetLevel()
        {
            // Returns the first level that has an expansion key, or 0 when the keys are null or
            // all unset.
            if (HeaderExpansionKeys != null)
            {
                for (int i = 0; i < HeaderExpansionKeys.Length; i++)
                {
                    if (HeaderExpansionKeys[i] != null)
                    {
                        return i;
                    }
                }
            }
            return 0;   // default to level of the dataview row count
        }


        public bool HasRows()
        {
            return RowCount[RowCount.Length - 1] > 0;
        }
        /// <summary>
        /// For each level that has a summary group, regroups that level's results and gives the
        /// j-th row the j-th grouping, calling the notifier after each one. The group must already
        /// hold at least as many rows as the regrouping yields.
        /// </summary>
        public void SyncSummaryRows(Action<DataSourceSpecialRow> notifier)
        {
            for (int i = 0; i < SummaryGroups.Length; i++)
            {
                if (SummaryGroups[i] != null)
                {
                    var newGroups = GetSummaryRowsFromResults(SummaryResults2[i]);
                    for (int j = 0; j < newGroups.Count; j++)
                    {
                        var sRes = new ISummaryResult[newGroups[j].Count];
                        newGroups[j].Values.CopyTo(sRes, 0);
                        SummaryGroups[i].Summaries[j].SummaryResults = sRes;
                        if (notifier != null)
                        {
                            notifier(SummaryGroups[i].Summaries[j]);
                        }
                    }

                }
            }

        }

        /// <summary>
        /// Level is one-based here: a row with Level 1 fills SummaryGroups[0]. Rows of other types
        /// and out-of-range positions are ignored.
        /// </summary>
        public void SetSummaryRow(DataSourceSpecialRow row, int position)
        {
            if (row == null || row.RowType != DataSourceRowType.SummaryRowSection)
            {
                return;
            }

            if (position < 0 || position >= SummaryGroups[row.Level - 1].Summaries.Length)
            {
                return;
            }
            SummaryGroups[row.Level - 1].Summaries[position] = row;
        }

        public bool HasSummaries()
        {
            for (int i = 0; i < SummaryGroups.Length; i++)
            {
                if (SummaryGroups[i] != null)
                {
                    for (int j = 0; j < SummaryGroups[i].Summaries.Length; j++)
                    {
                        if (SummaryGroups[i].Summaries[j] != null)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        public void UpdateSummary(int level, int summaryIndex, ISummaryResult result)
        {
            result.SummaryIndex = summaryIndex;
            // For a removed section, the same result object is also stored in SyncSection, so both
            // sections stay in step, at the levels whose group SyncSection took over (the levels
            // whose key values the two share); deeper levels belong to SyncSection alone.
            this.SummaryResults2[level][summaryIndex] = result;
            if (IsRemoved && SyncSection != null && SharesKeysThroughLevel(SyncSection, level))
            {
                SyncSection.SummaryResults2[level][summaryIndex] = result;
            }
        }

        /// <summary>
        /// Missing key arrays count as shared. Otherwise the values at indices 0 through level must
        /// be equal, compared only over the shorter array. Example: keys [A, X] and [A, Y] share
        /// through level 0 but not through level 1.
        /// </summary>
        private bool SharesKeysThroughLevel(SectionData other, int level)
        {
            if (SectionKeyValues == null || other.SectionKeyValues == null)
            {
                return true;
            }

            for (int i = 0; i <= level && i < SectionKeyValues.Length && i < other.SectionKeyValues.Length; i++)
            {
                if (!object.Equals(SectionKeyValues[i], other.SectionKeyValues[i]))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Shifts the levels below the given one, from index level-1 down to 0, and leaves -1
        /// markers alone. Example: level 2 and amount 3 turn [5, -1, 9] into [8, -1, 9].
        /// </summary>
        public void ShiftSummaryLocationsFromLevel(int level, int amount)
        {
            for (int i = level - 1; i >= 0; i--)
            {
                if (SummaryLocations[i] != -1)
                {
                    SummaryLocations[i] += amount;
                }
            }
        }
        
    }

    /// <summary>
    /// Holds the summary rows for one level; SetSummaryRow fills its slots and SyncSummaryRows
    /// refreshes their results.
    /// </summary>
    internal class SummaryGroup
    {
        public DataSourceSpecialRow[] Summaries { get; set; }
    }
}

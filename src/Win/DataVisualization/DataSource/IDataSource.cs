using Infragistics.Portable.Runtime;
using System;
namespace Infragistics.Win.DataVisualization.DataSource
{
    /// <summary>
    /// Interface that defines the behavior of a data source.
    /// </summary>
    [DontHide]
    [TSWidget]
    public interface IDataSource : ISupportsDataChangeNotifications, IDataSourceSupportsIndexedAccess, IDataSourceSupportsCount
    {
        #region Events
        #region SchemaChanged
        /// <summary>
        /// Occurs when resulting schema changes, due to either the underlying data, a projection or other influence
        /// </summary>
        event DataSourceSchemaChangedHandler SchemaChanged;
        #endregion

        #region RowExpansionChanged
        /// <summary>
        /// Occurs when the underlying data source indicates that a row has changed its expansion state.
        /// </summary>
        event DataSourceRowExpansionChangedHandler RowExpansionChanged;
        #endregion
        #endregion

        /// <summary>
        /// Returns whether the row at this index stands in for an item that has not been actualized
        /// yet, so callers can avoid treating its values as real data.
        /// </summary>
        bool IsPlaceholderItem(int index);

        #region GetItemPropertyAtIndex(int, string)
        /// <summary>
        /// Retrieves a data item from a collection of data items
        /// </summary>
        /// <param name="index">Index into the data collection.</param>
        /// <param name="valueName">
        /// The name of the property to obtain
        /// </param>
        object GetItemPropertyAtIndex(int index, string valueName);
        #endregion

        #region GetItemProperty
        /// <summary>
        /// Accessor method for retrieving the value of a data item property, as ordered by a filtered and sorted fashion.
        /// </summary>
        /// <param name="item">
        /// The item to retrieve the value from
        /// </param>
        /// <param name="propertyName">
        /// The name of the property to retrieve
        /// </param>
        object GetItemProperty(object item, string propertyName);
        #endregion

        #region UpdateNotifier
        /// <summary>
        /// Optional functionality.  Set by the data source consumer.
        /// Handling of the notifications is a vendor-specific right on the class that implements this interface -- For now, 
        /// having the underlying provider or proxy fire the schema changed event once the provider has
        /// that information available, 
        /// or in the case of Odata data can fire this synchronously.
        /// </summary>
        IDataSourceUpdateNotifier UpdateNotifier { get; set; }
        #endregion

        #region ExecutionContext
        /// <summary>
        /// The execution context to execute events on that arrive from a potentially other thread
        /// </summary>
        IDataSourceExecutionContext ExecutionContext { get; }
        #endregion

        #region ActualSchema
        /// <summary>
        /// Gets the actual schema for the data.
        /// </summary>
        /// <remarks>
        /// Schema is the property names collection and could be undefined until 
        /// a specified time.
        /// </remarks>
        IDataSourceSchema ActualSchema { get; }
        #endregion

        #region FirstVisibleIndexRequested
        /// <summary>
        /// The value of the first index in the set of indexes that are resident in the space 
        /// possessed by the control.
        /// </summary>
        /// <remarks>
        /// Use this to notify underlying data providers that they can prioritize the indicated 
        /// range; set by the user of the data source.
        /// </remarks>
        int FirstVisibleIndexRequested { get; set; }
        #endregion

        #region LastVisibleIndexRequested
        /// <summary>
        /// The value of the last index in the set of indexes that are resident in the space possessed
        /// by the control.  Set by the user of the data source.
        /// </summary>
        int LastVisibleIndexRequested { get; set; }
        #endregion

        #region IsVirtual
        /// <summary>
        /// Indicates whether the data source may interact with an underlying data source that virtual; in other words
        /// if the user is capable of paging collections.  
        /// </summary>
        /// <remarks>
        /// Set by user of the data source to indicate
        /// whether the user may change the FirstVisibleIndexRequested and LastVisibleIndexRequested to satisfy new requests coming from the UI
        /// of the virtualization provider.
        /// </remarks>
        bool IsVirtual { get; }
        #endregion

        #region IsSortingSupported
        /// <summary>
        /// Gets whether sorting is supported by the provider.
        /// </summary>
        /// <remarks>
        /// May be false by default, and then raised to true on a late-binding event if the provider is asynchronous.
        /// </remarks>
        bool IsSortingSupported { get; }
        #endregion

        #region SortDescriptions
        /// <summary>
        /// Gets the collection for specifying the currently-applied sorting on the 
        /// underlying data source.
        /// </summary>
        /// <remarks>
        /// Set by the user of the data source.
        /// </remarks>
        SortDescriptionCollection SortDescriptions { get; }
        #endregion

        #region GroupDescriptions
        /// <summary>
        /// Gets the collection for specifying the currently-applied grouping on the 
        /// underlying data source.
        /// </summary>
        /// <remarks>
        /// Set by the user of the data source.
        /// </remarks>
        SortDescriptionCollection GroupDescriptions { get; }
        #endregion

        #region SummaryDescriptions
        /// <summary>
        /// Gets the collection for specifying the currently-applied aggregate summaries on the 
        /// underlying data source.
        /// </summary>
        /// <remarks>
        /// Set by the user of the data source.
        /// </remarks>
        SummaryDescriptionCollection SummaryDescriptions { get; }
        #endregion

        #region SummaryScope
        /// <summary>
        /// Gets the value of whether the provider should calculate counts or summaries or both, over a range of 
        /// data, or over an entire collection.
        /// </summary>
        /// <remarks>
        /// Set by the user of the data source.
        /// </remarks>
        DataSourceSummaryScope SummaryScope { get; set; }
        #endregion

        #region IsFilteringSupported
        /// <summary>
        /// Gets whether filtering is supported by the provider.
        /// </summary>
        /// <remarks>
        /// May be false by default, and then raised to true on a late-binding event if the provider is asynchronous.
        /// </remarks>
        bool IsFilteringSupported { get; }
        #endregion

        #region NotifyUsingSourceIndexes
        /// <summary>
        /// Gets whether the provider has set the notification mode to raw index-based mode.
        /// </summary>
        /// <remarks>
        /// May be false by default, and then raised to true on a late-binding event if the provider's default is different than the user's.
        /// </remarks>
        bool NotifyUsingSourceIndexes { get; }
        #endregion

        #region FilterExpressions
        /// <summary>
        /// Gets the collection object for describing the filter to be applied to the data source.
        /// </summary>
        /// <remarks>
        /// Set by the user of the data source.
        /// </remarks>
        FilterExpressionCollection FilterExpressions { get; }
        #endregion

        #region QueueAutoRefresh
        /// <summary>
        /// Starts a timer to refresh the data in the event that DeferAutoRefresh is false
        /// </summary>
        void QueueAutoRefresh();
        #endregion

        #region DeferAutoRefresh
        /// <summary>
        /// Gets or sets the value of whether the data source has been told to refresh the data synchronously.
        /// </summary>
        /// <remarks>
        /// If this value is False, then any potential refresh-causing property/collection change must call retrieve.
        /// </remarks>
        bool DeferAutoRefresh { get; set; }
        #endregion

        #region FlushAutoRefresh
        /// <summary>
        /// If the data source has been told to defer refreshes, it pends them until this method is called.
        /// </summary>
        void FlushAutoRefresh();
        #endregion

        #region Refresh
        /// <summary>
        /// Refreshes the underlying data with the presently-applied filters, groupings, sorts, and/or shapes.
        /// </summary>
        void Refresh();
        #endregion

        #region PrimaryKey
        /// <summary>
        /// Gets or sets an explicitly-declared primary key.
        /// </summary>
        /// <remarks>
        /// Only takes effect if the underlying data source is otherwise keyless.
        /// </remarks>
        string[] PrimaryKey { get; set; }
        #endregion

        #region ActualPrimaryKey
        /// <summary>
        /// Gets the actual primary key, which might have been synthesized from an available natural key for
        /// convenience.
        /// </summary>
        string[] ActualPrimaryKey { get; }
        #endregion

        #region PropertiesRequested
        /// <summary>
        /// Gets or sets the child properties requested to be present in the top-level items 
        /// (for example, if the data is in navigational format).
        /// </summary>
        string[] PropertiesRequested { get; set; }
        #endregion

        #region IndexOfItem
        /// <summary>
        /// Obtains the index of the specified item.
        /// </summary>
        /// <param name="item">The item to retrieve the index of from the data source</param>
        int IndexOfItem(object item);
        #endregion

        #region IndexOfKey
        /// <summary>
        /// Returns the index of the item whose key values match the given key; the key array
        /// follows the order of ActualPrimaryKey. Check IsKeyIndexLookupSupported before relying on
        /// it.
        /// </summary>
        int IndexOfKey(object[] key);
        #endregion

        #region IsItemIndexLookupSupported
        /// <summary>
        /// Indicates whether the data source supports retrieving items by key.
        /// </summary>
        bool IsItemIndexLookupSupported { get; }
        #endregion

        #region IsKeyIndexLookupSupported
        /// <summary>
        /// Indicates whether the data source supports retrieving keys by item.
        /// </summary>
        bool IsKeyIndexLookupSupported { get; }
        #endregion

        #region IsGroupingSupported
        /// <summary>
        /// Gets whether grouping is supported by the provider.
        /// </summary>
        /// <remarks>
        /// May be false by default, and then raised to true on a late-binding event if the provider is asynchronous.
        /// </remarks>
        bool IsGroupingSupported { get; }
        #endregion

        #region SectionHeaderDisplayMode
        /// <summary>
        /// Gets or sets the display context of the section header for shaping group data.
        /// </summary>
        /// <remarks>
        /// Set by the user of the data source.
        /// </remarks>
        DataSourceSectionHeaderDisplayMode SectionHeaderDisplayMode { get; set; }
        #endregion

        #region IsSectionCollapsable
        /// <summary>
        /// Gets or sets whether the data source should expand or collapse.
        /// </summary>
        /// <remarks>
        /// Set by the user of the data source.
        /// </remarks>
        bool IsSectionCollapsable { get; set; }
        #endregion

        #region IsSectionExpandedDefault
        /// <summary>
        /// Gets or sets whether a row that is a section should default to being expanded.
        /// </summary>
        /// <remarks>
        /// Set by the user of the data source.
        /// </remarks>
        bool IsSectionExpandedDefault { get; set; }
        #endregion

        /// <summary>
        /// When true, summary rows are emitted as part of each group section rather than only at
        /// the root.
        /// </summary>
        bool IncludeSummaryRowsInSection { get; set; }

        /// <summary>
        /// Places section summary rows after the section's data rows instead of directly after its
        /// header.
        /// </summary>
        bool IsSectionSummaryRowsAtBottom { get; set; }

        /// <summary>
        /// When true, a section header is rendered like an ordinary data row rather than as a
        /// spanning header.
        /// </summary>
        bool IsSectionHeaderNormalRow { get; set; }

        /// <summary>
        /// When false, only section headers and summaries are shown and the section's content rows
        /// are hidden.
        /// </summary>
        bool IsSectionContentVisible { get; set; }

        #region GetRowType
        /// <summary>
        /// Represents a function for getting the type of a row given the provided row Index
        /// </summary>
        DataSourceRowType GetRowType(int rowIndex);
        #endregion

        #region GetMainValuePath
        /// <summary>
        /// Gets the property path in the underlying data source to commit changes to.
        /// </summary>
        string GetMainValuePath(DataSourceRowType rowType);
        #endregion

        #region GetStickyRows
        /// <summary>
        /// Gets the indexes of all rows that can stay pinned in view while scrolling, such as
        /// section headers.
        /// </summary>
        [JsonAPISuppressWidgetMember]
        int[] GetStickyRows();
        #endregion

        #region GetStickyRowsInRange
        /// <summary>
        /// Gets the collection of indexes representing the visual, scrolled out, pinned rows available for the requested range.
        /// </summary>
        [JsonAPISuppressWidgetMember]
        int[] GetStickyRowsInRange(int firstRowIndex, int lastRowIndex);
        #endregion

        #region GetStickyRowPriority
        /// <summary>
        /// Returns the priority of a sticky row; it decides which sticky row wins when several
        /// compete for the same pinned position.
        /// </summary>
        int GetStickyRowPriority(int row);
        #endregion

        #region IsExclusivelySticky
        /// <summary>
        /// Returns whether the row is shown only in its sticky position and not also in its normal
        /// scrolled position.
        /// </summary>
        bool IsExclusivelySticky(int row);
        #endregion

        #region IsRowSpanning
        /// <summary>
        /// Returns whether rows of this type span the full width rather than being laid out cell by
        /// cell.
        /// </summary>
        bool IsRowSpanning(DataSourceRowType rowType);
        #endregion

        #region PinRow
        /// <summary>
        /// Pins the row identified by the given key; the key array follows ActualPrimaryKey, as
        /// with IndexOfKey.
        /// </summary>
        void PinRow(object[] key);
        #endregion

        #region UnpinRow
        /// <summary>
        /// Unpins the row identified by the given key; the key must match the one used when the row
        /// was pinned.
        /// </summary>
        void UnpinRow(object[] key);
        #endregion

        #region ClearPinnedRows
        /// <summary>
        /// Removes every pinned row at once.
        /// </summary>
        void ClearPinnedRows();
        #endregion

        #region IsRowPinned
        /// <summary>
        /// Returns whether the row at this index is pinned; it takes a row index, while PinRow and
        /// UnpinRow take a key.
        /// </summary>
        bool IsRowPinned(int row);
        #endregion

        #region ShouldEmitSectionHeaders
        /// <summary>
        /// Controls whether group section header rows are produced when grouping is applied.
        /// </summary>
        bool ShouldEmitSectionHeaders { get; set; }
        #endregion

        #region ShouldEmitSectionFooters
        /// <summary>
        /// Controls whether group section footer rows are produced when grouping is applied.
        /// </summary>
        bool ShouldEmitSectionFooters { get; set; }
        #endregion
        #region ShouldEmitShiftedRows
        /// <summary>
        /// Controls whether rows are emitted again in shifted positions, for example when pinned
        /// rows are shown in their original place as well.
        /// </summary>
        bool ShouldEmitShiftedRows { get; set; }
        #endregion

        #region ShouldEmitSummaryRows
        /// <summary>
        /// Controls whether summary rows are produced for the applied SummaryDescriptions.
        /// </summary>
        bool ShouldEmitSummaryRows { get; set; }
        #endregion

        #region ResolveSchemaPropertyType
        /// <summary>
        /// Called from rendering code, this function retrieves the schema property type for the specified property.
        /// </summary>
        DataSourceSchemaPropertyType ResolveSchemaPropertyType(string propertyPath);
        #endregion

        #region SetIsRowExpandedAtIndex
        /// <summary>
        /// Sets the new expansion state for the row at the specified index.
        /// </summary>
        /// <remarks>
        /// NotifyRowExpansionChanged will be called back.
        /// </remarks>
        void SetIsRowExpandedAtIndex(int rowIndex, bool isExpanded);
        #endregion

        #region GetIsRowExpandedAtIndex
        /// <summary>
        /// Gets the expansion state for the row at the specified index.
        /// True means expanded.
        /// </summary>
        bool GetIsRowExpandedAtIndex(int rowIndex);
        #endregion

        #region GetRowLevel
        /// <summary>
        /// Returns the tree level for the row at the specified index (if this is a tree data source -- otherwise zero is returned).
        /// </summary>
        int GetRowLevel(int rowIndex);
        #endregion

        #region GetRootSummaryRowCount
        /// <summary>
        /// Returns how many summary rows appear at the root level, outside any group section.
        /// </summary>
        int GetRootSummaryRowCount();
        #endregion

        #region GetRootSummaryResults
        /// <summary>
        /// Returns the summary results calculated over the root level, one per summary description.
        /// </summary>
        ISummaryResult[] GetRootSummaryResults();
        #endregion

        #region GetSectionSummaryResults
        /// <summary>
        /// Returns the summary results for the section at the given index; each inner array holds
        /// one summary row's results.
        /// </summary>
        ISummaryResult[][] GetSectionSummaryResults(int sectionIndex);
        #endregion

        #region Clone
        /// <summary>
        /// Returns a clone of the data source.  Note that the clone *and* the original must *each*
        /// have the UpdateNotifier that matches their appropriate scope set on init.
        /// </summary>
        IDataSource Clone();
        #endregion
    }
}

using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization.DataSource
{
    /// <summary>
    /// Provider that feeds an IDataSource with raw items and schema. Indexes in its notifications
    /// follow source order when NotifyUsingSourceIndexes is true.
    /// </summary>
    [DontHide]
    [TSWidget]
    public interface IDataSourceDataProvider : ISupportsDataChangeNotifications, IDataSourceSupportsCount
    {
        #region GetItemValue
        /// <summary>
        /// Internal implementation of "GetItemsPropertyValue" which superimposes various
        /// properties on produced objects and which has a few other internal specialties.
        /// </summary>
        object GetItemValue(object item, string valueName);
        #endregion
        /// <summary>
        /// Writes a named property value on an item; the counterpart of GetItemValue.
        /// </summary>
        void SetItemValue(object item, string valueName, object value);

        /// <summary>
        /// Removes the given item from the provider's underlying collection.
        /// </summary>
        void RemoveItem(object item);

        /// <summary>
        /// Appends the given item to the provider's underlying collection.
        /// </summary>
        void AddItem(object item);

        #region SchemaChanged
        /// <summary>
        /// The source must fire in a time frame before UpdateNotifier.SchemaRead is called if the source supports
        /// multtiple schemas.
        /// </summary>
        event DataSourceDataProviderSchemaChangedHandler SchemaChanged;
        #endregion
        #region ActualSchema
        /// <summary>
        /// Gets the actual schema for the data.
        /// Throws an SchemaNotLoadedException if at all possible.
        /// </summary>
        /// Schema is the property names collection and could be undefined until 
        /// a specified time.
        IDataSourceSchema ActualSchema { get; }
        #endregion

        #region ExecutionContext
        /// <summary>
        /// The execution context to execute events on that arrive from a potentially other thread
        /// </summary>
        IDataSourceExecutionContext ExecutionContext { get; set; }
        #endregion

        #region UpdateNotifier
        /// <summary>
        /// Optional functionality.  Set by the data source consumer.
        /// Handling of the notifications is a vendor-specific right on the class that implements this interface -- For now, 
        /// having the underlying provider or proxy fire the schema changed event once the provider has
        /// that information available, 
        /// or in the case of Odata data can fire this synchronously.
        /// </summary>
        IDataSourceDataProviderUpdateNotifier UpdateNotifier { get; set; }
        #endregion

        #region QueueAutoRefresh
        /// <summary>
        /// Starts a timer to refresh the data in the event that DeferAutorefresh is false
        /// </summary>
        void QueueAutoRefresh();
        #endregion

        #region DeferAutoRefresh
        /// <summary>
        /// Gets or sets the value of whether the data source has been told to refresh synchronously.  If this value is False, then
        /// any potential refresh-causing property/collection change must call retrieve.
        /// </summary>
        bool DeferAutoRefresh { get; set; }
        #endregion

        #region FlushAutoRefresh
        /// <summary>
        /// Causes a queued refresh to immediately execute.
        /// </summary>
        void FlushAutoRefresh();
        #endregion

        #region Refresh
        /// <summary>
        /// Causes a refresh using the presently-applied filters, groupings, sorts, and/or shapes.
        /// </summary>
        void Refresh();
        #endregion

        #region IsSortingSupported
        /// <summary>
        /// Gets whether sorting is supported by the provider.  May be false by default, and then raised to true
        /// on a late-binding event if the provider is asynchronous.
        /// </summary>
        bool IsSortingSupported { get; }
        #endregion

        #region IsGroupingSupported
        /// <summary>
        /// Gets whether grouping is supported by the provider.  May be false by default, and then raised to true
        /// on a late-binding event if the provider is asynchronous.
        /// </summary>
        bool IsGroupingSupported { get; }
        #endregion

        #region SortDescriptions
        /// <summary>
        /// Gets the collection for specifying the currently-applied sorting on the 
        /// underlying data source.
        /// </summary>
        /// Set by the user of the data source.
        SortDescriptionCollection SortDescriptions { get; }
        #endregion

        #region GroupDescriptions
        /// <summary>
        /// Gets the collection for specifying the currently-applied grouping on the 
        /// underlying data source.
        /// </summary>
        /// Set by the user of the data source.
        SortDescriptionCollection GroupDescriptions { get; }
        #endregion

        #region SummaryDescriptions
        /// <summary>
        /// Gets the collection for specifying the currently-applied aggregate summaries on the 
        /// underlying data source.
        /// </summary>
        /// Set by the user of the data source.
        SummaryDescriptionCollection SummaryDescriptions { get; }
        #endregion

        #region SummaryScope
        /// <summary>
        /// Gets the value of whether the provider should calculate counts or summaries or both, over a range of 
        /// data, or over an entire collection.
        /// </summary>
        /// Set by the user of the data source.
        DataSourceSummaryScope SummaryScope { get; set; }
        #endregion

        #region IsFilteringSupported
        /// <summary>
        /// Gets whether filtering is supported by the provider.  May be false by default, and then raised to true
        /// on a late-binding event if the provider is asynchronous.
        /// </summary>
        bool IsFilteringSupported { get; }
        #endregion

        #region FilterExpressions
        /// <summary>
        /// Gets the collection object for describing the filter to be applied to the data source.
        /// </summary>
        /// Set by the user of the data source.
        FilterExpressionCollection FilterExpressions { get; }
        #endregion

        #region PropertiesRequested
        /// <summary>
        /// Gets or sets the child properties requested to be present in the top-level items 
        /// (for example, if the data is in navigational format).
        /// </summary>
        string[] PropertiesRequested { get; set; }
        #endregion

        #region NotifyUsingSourceIndexes
        /// <summary>
        /// Gets whether the provider has set the notification mode to raw index-based mode.
        /// May be false by default, and then raised to true
        /// on a late-binding event if the provider's default is different than the user's.
        /// </summary>
        bool NotifyUsingSourceIndexes { get; }
        #endregion

        #region IndexOfItem
        /// <summary>
        /// Obtains the index of the specified item.
        /// </summary>
        int IndexOfItem(object item);
        #endregion

        #region IndexOfKey
        /// <summary>
        /// Returns the index of the item matching the given primary key values, in key column
        /// order.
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

        #region ResolveSchemaPropertyType
        /// <summary>
        /// Called from rendering code, this function retrieves the schema property type for the specified property.
        /// </summary>
        DataSourceSchemaPropertyType ResolveSchemaPropertyType(string propertyPath);
        #endregion
    }
}

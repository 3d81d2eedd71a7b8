namespace Infragistics.Controls.Charts.DataAdapters.Implementation
{
    /// <summary>
    /// The kind of provider the adapter cached for a data source.
    /// </summary>
    internal enum DataSeriesAdapterCachedProviderType
    {
        /// <summary>
        /// A plain local provider over the items.
        /// </summary>
        Simple,
        /// <summary>
        /// An aggregated provider over a data source, so sorting, grouping, filtering and
        /// summaries can run.
        /// </summary>
        Aggregated,
        /// <summary>
        /// A flat provider over the grouped result, used when grouping is followed by a post-sort.
        /// </summary>
        Flat
    }
}

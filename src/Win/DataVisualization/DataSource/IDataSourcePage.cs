using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization.DataSource
{
    /// <summary>
    /// Alternate view API for an <see cref="IDataSource"/>.
    /// This API presents the API for accessing a page of data.
    /// </summary>
    /// <remarks>
    /// This API is experimental and preliminary.
    /// Note that it is open to subclassing without affecting the API, however, since containers don't change.
    /// </remarks>
    [DontHide]
    [TSWidget]
    [JsonAPIIgnore]
    public interface IDataSourcePage
    {
        /// <summary>
        /// Retrieves the count of the number of items in the current container.
        /// </summary>
        /// <returns>The integer count of the number of items in the container.</returns>
        int Count();

        /// <summary>
        /// Retrieves an item at a particular index within the container.
        /// </summary>
        object GetItemAtIndex(int index);

        /// <summary>
        /// Retrieves a named property value for an item at a particular index within the container.
        /// </summary>
        object GetItemValueAtIndex(int index, string valueName);

        /// <summary>
        /// Retrieve the page index for the container.
        /// </summary>
        int PageIndex();
        
        /// <summary>
        /// Retrieve the schema for the container.
        /// Since the data might be projected, this might differ from the original schema.
        /// </summary>
        IDataSourceSchema Schema();

        ISectionInformation[] GetGroupInformation();

        ISummaryResult[] GetSummaryInformation();
    }
}

using Infragistics.Portable.Runtime;
namespace Infragistics.Win.DataVisualization.DataSource
{
    /// <summary>
    /// An interface representing an in-memory collection of data items that may be addressed
    /// by index.
    /// </summary>
    [DontHide]
    [TSWidget]
    public interface IDataSourceSupportsCount
    {
        #region ActualCount
        /// <summary>
        /// Gets the actual length of the data source.
        /// </summary>
        /// <remarks>
        /// Some data sources might be virtualized or otherwise may be forced to have a length
        /// greater than the actual number of items that are located in memory.
        /// 
        /// In that case, calls to GetItemAtIndex may return null until the item has been actualized.
        /// </remarks>
        int ActualCount { get; }
        #endregion
    }
}

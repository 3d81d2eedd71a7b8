using Infragistics.Portable.Runtime;
namespace Infragistics.Win.DataVisualization.DataSource
{
    /// <summary>
    /// Exposes an indexed collection of data items; provides indexed-based access.
    /// </summary>
    [TSWidget]
    [DontHide]
    public interface IDataSourceSupportsIndexedAccess : IDataSourceSupportsCount
    {
        #region GetItemAtIndex
        /// <summary>
        /// Retrieves a data item from a collection of data items
        /// </summary>
        object GetItemAtIndex(int index);
        #endregion
    }
}

using Infragistics.Portable.Runtime;
namespace Infragistics.Win.DataVisualization.DataSource
{
    /// <summary>
    /// Provider that loads data in pages from a remote or virtual source instead of holding it all
    /// in memory.
    /// </summary>
    [DontHide]
    [TSWidget]
    public interface IDataSourceVirtualDataProvider : IDataSourceDataProvider
    {
        #region AddPageRequest
        /// <summary>
        /// Asks for the page at the given index to be loaded, with the given priority.
        /// </summary>
        void AddPageRequest(int pageIndex, DataSourcePageRequestPriority priority);
        #endregion

        #region RemovePageRequest
        /// <summary>
        /// Withdraws an earlier request for the page at the given index.
        /// </summary>
        void RemovePageRequest(int pageIndex);
        #endregion

        #region RemoveAllPageRequests
        /// <summary>
        /// Withdraws every outstanding page request.
        /// </summary>
        void RemoveAllPageRequests();
        #endregion

        #region Close
        /// <summary>
        /// Shuts the provider down; further page requests should not be made after this.
        /// </summary>
        void Close();
        #endregion

        #region PageLoaded
        /// <summary>
        /// This delegate function will be called when the page is loaded
        /// </summary>
        DataSourcePageLoadedCallback PageLoaded { get; set; }
        #endregion

        #region PageSizeRequested
        /// <summary>
        /// Used to optimize paging requests and to veto to reject a request for a new page.
        /// </summary>
        int PageSizeRequested { get; set; }
        #endregion

        /// <summary>
        /// Sends the given changes to the source as one batch; BatchCompleted is called when the
        /// batch finishes.
        /// </summary>
        void CreateBatchRequest(Transactions.TransactionState[] changes);

        /// <summary>
        /// Callback invoked when a batch made through CreateBatchRequest has finished.
        /// </summary>
        DataSourceBatchCompletedCallback BatchCompleted { get; set; }
    }
}

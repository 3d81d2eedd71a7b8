using Infragistics.Win.DataVisualization.DataSource.Transactions;

namespace Infragistics.Controls.DataSource
{
    /// <summary>
    /// Event args fired off by the DataSourceBatchStarted event of the IDataSource
    /// </summary>
    public class DataSourceBatchStartedEventArgs
    {
        /// <summary>
        /// An array of the transaction states that were applied in the batch.
        /// </summary>
        public TransactionState[] Changes { get; private set; }

        /// <summary>
        /// Constructor for the DataSourceBatchStartedEventArgs class.
        /// </summary>
        /// <param name="changes">An array of the transactions that have been applied in the current batch.</param>
        public DataSourceBatchStartedEventArgs(TransactionState[] changes)
        {
            // The array is stored as given, with no copy and no null check.
            this.Changes = changes;
        }
    }
}

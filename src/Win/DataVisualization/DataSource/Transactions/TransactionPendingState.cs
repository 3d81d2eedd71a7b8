using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization.DataSource.Transactions
{
    /// <summary>
    /// Where a transaction stands in the accept or reject workflow.
    /// </summary>
    [Widget]
    [DontHide]
    public enum TransactionPendingState
    {
        /// <summary>
        /// Transaction is in a pending state.
        /// </summary>
        Pending,
        /// <summary>
        /// Transaction is accepted.
        /// </summary>
        Accept,
        /// <summary>
        /// Transaction is rejected.
        /// </summary>
        Reject
    }
}

using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization.DataSource.Transactions
{
    /// <summary>
    /// Events raised as the transaction store changes.
    /// </summary>
    [Widget]
    [DontHide]
    public enum TransactionEvent
    {
        /// <summary>
        /// During an Undo event we have to unmerge with the last state.
        /// </summary>
        Undo,
        /// <summary>
        /// During a redo event we have to merge the next state.
        /// </summary>
        Redo,
        /// <summary>
        /// During a clear event we need to undo everything and revert back to the base state.
        /// </summary>
        Clear,
        /// <summary>
        /// During an add event we add a state.
        /// </summary>
        Add,
        /// <summary>
        /// End event is when "EndTransaction" is called.  It's the "CommitEdits" method.
        /// </summary>
        End,
        /// <summary>
        /// Commit event is when "Commit" is called.
        /// </summary>
        Commit
    }
}

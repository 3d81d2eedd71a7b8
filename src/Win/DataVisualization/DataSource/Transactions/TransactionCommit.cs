using System;
using System.Collections.Generic;

namespace Infragistics.Win.DataVisualization.DataSource.Transactions
{
    /// <summary>
    /// A track of commits
    /// </summary>
    public class TransactionCommit
    {
        /// <summary>
        /// The id of the commit
        /// </summary>
        [Portable.Runtime.TSClientName("id")]
        public int ID { get; internal set; }

        /// <summary>
        /// The list of associated changes of the commit.
        /// </summary>
        public TransactionState[] Changes { get; internal set; }

        /// <summary>
        /// The set of states that make up the changes.
        /// </summary>
        internal Dictionary<object, TransactionState> States { get; set; }

        /// <summary>
        /// The index of the commit in a collection of pending commits.
        /// </summary>
        internal int Index { get; set; }

    }
}

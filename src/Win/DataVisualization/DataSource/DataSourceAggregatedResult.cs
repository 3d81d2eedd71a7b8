using System;
using Infragistics.Portable.Runtime;
using Infragistics.Win.DataVisualization.DataSource.Transactions;

namespace Infragistics.Win.DataVisualization.DataSource
{
    /// <summary>
    /// Represents the results of a data operation 
    /// </summary>
    [DontHide]
    [DontObfuscate]
    [JsonAPIWidget]
    [JsonAPIMarshalByValue]
    public class DataSourceAggregatedResult
    {
        /// <summary>
        /// Returns the item that changed.
        /// </summary>
        public object Item { get; internal set; }
        /// <summary>
        /// The results of a commit transaction.
        /// </summary>
        public TransactionType TransactionType { get; internal set; }

        /// <summary>
        /// Returns the keys of the value list loaded into the data source.
        /// </summary>
        public string[] Keys { get; internal set; }

        /// <summary>
        /// Returns the items loaded into the data source.
        /// </summary>
        public object[] Values { get; internal set; }
    }

    /// <summary>
    /// Provides data for the DataSourceDataCommitted event.
    /// </summary>
    public class DataSourceDataCommittedEventArgs : EventArgs
    {
        /// <summary>
        /// Current commit ID for the commit which these events are associated with
        /// </summary>
        public int CommitID { get; private set; }

        /// <summary>
        /// This holds one entry per change included in the commit identified by CommitID.
        /// </summary>
        public DataSourceAggregatedResult[] Changes {get; private set; }

        /// <summary>
        /// The changes array is stored as given, without a copy.
        /// </summary>
        public DataSourceDataCommittedEventArgs(int commitID, DataSourceAggregatedResult[] changes)
        {
            this.CommitID = commitID;
            this.Changes = changes;
        }
    }
}

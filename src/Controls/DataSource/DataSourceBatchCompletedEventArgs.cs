using System;

namespace Infragistics.Controls.DataSource
{
    /// <summary>
    /// Event args fired off by the DataSourceBatchCompleted event of the IDataSource
    /// </summary>
    public class DataSourceBatchCompletedEventArgs
    {
        /// <summary>
        /// The success of making all of the transactions for the batch against the data source
        /// </summary>
        public bool Success { get; private set; }

        /// <summary>
        /// An array of messages that exist in the DataSourceBatchCompletedEventArgs if there was a failure.
        /// </summary>
        public string[] Messages { get; private set; }

        /// <summary>
        /// A constructor for the EventArgs
        /// </summary>
        /// <param name="success">The success of the batch of transactions.</param>
        /// <param name="messages">An array of messages for if there were messages collected during updating.</param>
        public DataSourceBatchCompletedEventArgs(bool success, string[] messages)
        {
            // Messages is stored as given and may be null; callers should not assume an empty
            // array on success.
            this.Success = success;
            this.Messages = messages;
        }
    }
}

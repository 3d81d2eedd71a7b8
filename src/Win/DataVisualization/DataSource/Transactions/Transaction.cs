using System;

namespace Infragistics.Win.DataVisualization.DataSource.Transactions
{
    /// <summary>
    /// Represents a transaction.
    /// </summary>
    public class Transaction
    {
        /// <summary>
        /// Gets or sets the id of the associtated object
        /// </summary>
        [Portable.Runtime.DontObfuscate]
        public object ID { get; set; }

        /// <summary>
        /// Gets the unique id of the transaction.
        /// </summary>
        [Portable.Runtime.DontObfuscate]
        public int TransactionID { get; internal set; }

        /// <summary>
        /// Gets or sets the type of transaction applied
        /// </summary>
        [Portable.Runtime.DontObfuscate]
        public TransactionType Type { get; set; }

        /// <summary>
        /// Gets or sets the value that is being changed or added
        /// </summary>
        [Portable.Runtime.DontObfuscate]
        public object Value { get; set; }

        /// <summary>
        /// Gets or sets the error associated with this change.
        /// </summary>
        [Portable.Runtime.DontObfuscate]
        public string Error { get; set; }
    }
}

using System;

namespace Infragistics.Win.DataVisualization.DataSource.Transactions
{
    /// <summary>
    /// Represents a state of a transaction.
    /// </summary>
    [Portable.Runtime.Widget()]
    [Portable.Runtime.DontHide()]
    public class TransactionState
    {
        /// <summary>
        /// Gets or sets the ID of the associated transaction.
        /// </summary>
        [Portable.Runtime.DontObfuscate]
        public object ID { get; set; }

        /// <summary>
        /// Gets or sets the type of transaction applied.
        /// </summary>
        [Portable.Runtime.DontObfuscate]
        public TransactionType TransactionType { get; set; }

        /// <summary>
        /// Gets or sets the value that's being changed or added.
        /// </summary>
        [Portable.Runtime.DontObfuscate]
        public object Value { get; set; }

        /// <summary>
        /// Gets or sets the version of the object changes.
        /// </summary>
        [Portable.Runtime.DontObfuscate]
        public object Version { get; set; }

        /// <summary>
        /// Creates an instance of the <see cref="TransactionState"/> class.
        /// </summary>
        public TransactionState(object id, TransactionType type, object value)
        {
            // The value is stored as given; services pass a clone when creating a state.
            this.ID = id;
            this.TransactionType = type;
            this.Value = value;
        }
    }
}

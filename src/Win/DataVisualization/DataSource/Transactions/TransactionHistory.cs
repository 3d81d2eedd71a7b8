using System.Collections.Generic;

namespace Infragistics.Win.DataVisualization.DataSource.Transactions
{
    /// <summary>
    /// Represents a container for tracking transaction history.
    /// </summary>
    public class TransactionHistory
    {
        #region Members

        /// <summary>
        /// Transactions are kept in the order they were applied.
        /// </summary>
        private List<Transaction> _transactions = new List<Transaction>();

        #endregion //Members

        #region Properties

        #region Public

        /// <summary>
        /// Gets the collection of associated transactions.
        /// </summary>
        [Portable.Runtime.DontObfuscate]
        public List<Transaction> Transactions
        {
            get { return _transactions; }
        }

        #endregion //Public

        #endregion //Properties
    }
}

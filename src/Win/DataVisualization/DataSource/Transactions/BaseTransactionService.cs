using System;
using System.Collections.Generic;

namespace Infragistics.Win.DataVisualization.DataSource.Transactions
{
    public abstract class BaseTransactionService
    {
        #region Members

        private bool _isPending;
        private List<Transaction> _pendingTransactions = new List<Transaction>();
        private Dictionary<object, TransactionState> _pendingStates;
        /// <summary>
        /// Name checked by OnPropertyChanged overrides to react to the enabled state changing.
        /// </summary>
        protected const string IsEnabledPropertyName = "IsEnabled";

        #endregion //Members

        #region Constructor

        protected BaseTransactionService(Action<object, object> merge, Func<object, object> clone, IEqualityComparer<object> equalityComparer)
        {
            // Both delegates are required; the equality comparer is optional.
            if (merge == null ||
                clone == null)
            {
                throw new ArgumentNullException();
            }

            this.Merge = merge;
            this.Clone = clone;

            if (equalityComparer != null)
            {
                // The comparer decides which record IDs share one pending state, for example
                // composite key arrays.
                _pendingStates = new Dictionary<object, TransactionState>(equalityComparer);
            }
            else
            {
                _pendingStates = new Dictionary<object, TransactionState>();
            }
        }

        #endregion //Constructor

        #region Properties

        #region Protected

        #region IsPending

        /// <summary>
        /// Gets a value that indicates whether transactions are in a pending state.
        /// </summary>
        protected bool IsPending
        {
            get { return _isPending; }
            set { _isPending = value; }
        }

        #endregion //IsPending

        #region PendingTransactions

        /// <summary>
        /// Gets the collection of transaction that have not yet been committed or undone.
        /// </summary>
        protected List<Transaction> PendingTransactions
        {
            get { return _pendingTransactions; }
        }

        #endregion //PendingTransactions

        #region PendingStates

        /// <summary>
        /// Gets the dictionary of <see cref="TransactionState"/> items indexed by their ID.
        /// </summary>
        protected Dictionary<object, TransactionState> PendingStates
        {
            get { return _pendingStates; }
        }

        #endregion //PendingStates

        #endregion //Protected

        #region Public

        #region IsEnabled

        /// <summary>
        /// Gets a value that indicates whether the service is enabled.
        /// </summary>
        public virtual bool IsEnabled
        {
            // The base service reports enabled only while pending, and the setter discards any
            // value.
            get { return _isPending; }
            set
            {

            }
        }

        #endregion //IsEnabled

        #region CanUndo
        /// <summary>
        /// Gets a value that indicates whether transactions can be undone.
        /// </summary>
        public virtual bool CanUndo
        {
            get { return false; }
        }
        #endregion //CanUndo

        #region CanRedo
        /// <summary>
        /// Gets a value that indicates whether transactions can be redone.
        /// </summary>
        public virtual bool CanRedo
        {
            get { return false; }
        }
        #endregion //CanRedo

        #region Merge
        /// <summary>
        /// Gets or sets the delegate that merges two transaction value instances.
        /// </summary>
        public Action<object, object> Merge { get; set; }
        #endregion //Merge

        #region Clone

        /// <summary>
        /// Gets or sets a function used to create a copy of a given value.
        /// </summary>
        public Func<object, object> Clone { get; set; }

        #endregion //Clone

        #endregion //Public        

        #endregion //Properties

        #region Events

        /// <summary>
        /// Event raised when the state changes.
        /// </summary>
        public event TransactionServiceStateChanged StateChanged;

        #endregion //Events

        #region Methods

        #region Protected

        #region UpdateState
        /// <summary>
        /// Updates the specified set of states with the given transaction.
        /// </summary>
        /// <param name="states">The states to update</param>
        /// <param name="transaction">A transaction to be applied to the given states. </param>
        protected virtual void UpdateState(Dictionary<object, TransactionState> states, Transaction transaction)
        {
            // A repeat ID folds the new value into the existing state; the state's transaction
            // type is never changed here.
            if (states.ContainsKey(transaction.ID))
            {
                if (this.Merge != null)
                {
                    this.Merge(states[transaction.ID].Value, transaction.Value);
                }
                else
                {
                    states[transaction.ID].Value = transaction.Value;
                }
            }
            else
            {
                // The first value is cloned so later merges never mutate the caller's transaction
                // value.
                states.Add(transaction.ID, new TransactionState(transaction.ID, transaction.Type, this.Clone(transaction.Value)));
            }
        }
        #endregion //UpdateState

        #region OnStateChanged
        /// <summary>
        /// Called to notify that the state has changed.
        /// </summary>
        protected void OnStateChanged(TransactionEvent eventType, object eventData)
        {
            if (this.StateChanged != null)
            {
                this.StateChanged(eventType, eventData);
            }
        }
        #endregion //OnStateChanged

        #region OnPropertyChanged
        /// <summary>
        /// Called when a property changes.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName, object oldValue, object newValue)
        {
        }
        #endregion //OnPropertyChanged

        #endregion //Protected

        #region Public

        #region Add
        /// <summary>
        /// Adds a transaction to the service.
        /// </summary>
        /// <param name="transaction">A transaction instance.</param>
        public virtual void Add(Transaction transaction, bool isPending = false)
        {
            // Outside a pending session the base service records nothing, regardless of the
            // isPending argument.
            if (this.IsPending)
            {
                this.UpdateState(this.PendingStates, transaction);

                this.PendingTransactions.Add(transaction);
            }
        }
        #endregion //Add

        #region Clear
        /// <summary>
        /// Clears a history of transactions.
        /// </summary>
        /// <param name="clearPendingTransactions">Specifies whether pending transactions should be cleared as well. This does not affect the applied changes, undo nor redo stacks.</param>
        /// <param name="id">Specifies a particular record to clear.</param>
        public virtual void Clear(bool clearPendingTransactions, object id = null)
        {
            // The id argument is ignored here; clearing is all or nothing.
            if (clearPendingTransactions)
            {
                _pendingStates.Clear();
                _pendingTransactions.Clear();
            }
        }
        #endregion //Clear

        #region GetState
        /// <summary>
        /// Gets the latest state for a given transaction.
        /// </summary>
        /// <param name="id">An id associated with the row changing</param>
        /// <returns>A value that is associated with the given transaction id if any</returns>
        public virtual TransactionState GetState(object id)
        {
            // The Count check skips the lookup when nothing is pending.
            if (this.PendingStates.Count > 0 && this.PendingStates.ContainsKey(id))
            {
                return this.PendingStates[id];
            }
            else
            {
                return null;
            }
        }
        #endregion //GetState

        #region StartPending

        /// <summary>
        /// Starts the pending state to track changes separately.
        /// </summary>
        public void StartPending()
        {
            _isPending = true;
        }

        #endregion //StartPending

        #region EndPending

        /// <summary>
        /// Ends the pending state and applies changes or discards them.
        /// </summary>
        public virtual void EndPending(bool save)
        {
            // By default, a basic transaction service will only keep track or latest changes.
            _isPending = false;
            // Pending changes are always discarded here, whatever save is.
            this.ClearPending(-1);
        }

        #endregion //EndPending
        
        #region ClearPending

        /// <summary>
        /// Clears a pending transaction given its id.
        /// </summary>
        public virtual void ClearPending(int transactionID = -1)
        {
            // A negative ID clears all pending transactions and states.
            if (transactionID > -1)
            {
                for (int i = 0; i < this.PendingTransactions.Count; i++)
                {
                    if (this.PendingTransactions[i].TransactionID == transactionID)
                    {
                        // States are rebuilt from the remaining transactions in order, because a
                        // merged state cannot be unmerged.
                        this.PendingTransactions.RemoveAt(i);
                        // update value states.
                        this.PendingStates.Clear();

                        for (int j = 0; j < this.PendingTransactions.Count; j++)
                        {
                            this.UpdateState(this.PendingStates, this.PendingTransactions[j]);
                        }

                        // Only the first transaction with a matching ID is removed.
                        return;
                    }
                }
            }
            else
            {
                _pendingStates.Clear();
                _pendingTransactions.Clear();
            }
        }

        #endregion //ClearPending

        #region GetPendingTransaction

        /// <summary>
        /// Gets a pending transaction given its id.
        /// </summary>
        public virtual Transaction GetPendingTransaction(int transactionID)
        {
            for (int i = 0; i < this.PendingTransactions.Count; i++)
            {
                if (this.PendingTransactions[i].TransactionID == transactionID)
                {
                    return this.PendingTransactions[i];
                }
            }
            return null;
        }

        #endregion //GetPendingTransaction

        #region GetPendingCommit
        /// <summary>
        /// Gets a pending commit object
        /// </summary>
        /// <param name="commitID">The transaction id of the commit</param>
        /// <returns>A transaction commit with that id if any</returns>
        public virtual TransactionCommit GetPendingCommit(int commitID)
        {
            return null;
        }
        #endregion //GetPendingCommit

        #region Commit
        /// <summary>
        /// Commits the current set of changes
        /// </summary>
        /// <param name="isPending">Specifies whether the commit needs to be marked as pending.</param>
        /// <param name="clearPendingTransactions">Specifies whether pending transactions should be cleared as well. This does not affect the applied changes, undo nor redo stacks.</param>
        public virtual int Commit(bool isPending, bool clearPendingTransactions)
        {
            // The base service keeps no commits, so -1 means nothing was committed.
            return -1;
        }
        #endregion //Commit

        #region AcceptCommit
        /// <summary>
        /// Accepts a commit and effectively clears the state from any internal collections
        /// </summary>
        /// <param name="commitID">The id of the commit to commit</param>
        public virtual void AcceptCommit(int commitID)
        {
        }
        #endregion //AcceptCommit

        #region RejectCommit
        /// <summary>
        /// Rejects a commit and therefor prevents it from being sent to the server.
        /// </summary>
        public virtual void RejectCommit(int commitID)
        {
        }
        #endregion //RejectCommit

        #region Undo
        /// <summary>
        /// Undoes the last series of transactions
        /// </summary>
        public virtual void Undo()
        {
        }
        #endregion //Undo

        #region Redo
        /// <summary>
        /// Redoes the last undone transaction
        /// </summary>
        public virtual void Redo()
        {
        }
        #endregion //Redo

        #region GetAggregatedChanges
        /// <summary>
        /// Gets the list of applied state changes.
        /// </summary>
        public virtual TransactionState[] GetAggregatedChanges(int commitID = -1)
        {
            List<TransactionState> result = new List<TransactionState>();

            foreach (KeyValuePair<object, TransactionState> item in this.PendingStates)
            {
                result.Add(item.Value);
            }

            return result.ToArray();
        }
        #endregion //GetAggregatedChanges

        #region GetPendingTransactions
        /// <summary>
        /// Gets a list of the pending transactions.
        /// </summary>
        /// <param name="id">The id of the instance to get the pending transactions for</param>
        /// <returns>The current list of pending transactions optionally filtered by id</returns>
        public virtual Transaction[] GetPendingTransactions(object id = null)
        {
            if (id != null)
            {
                List<Transaction> transactions = new List<Transaction>();

                for (int i = 0; i < this.PendingTransactions.Count; i++)
                {
                    // IDs are compared with the same comparer that keys the pending states.
                    if (this.PendingStates.Comparer.Equals(this.PendingTransactions[i].ID, id))
                    {
                        transactions.Add(this.PendingTransactions[i]);
                    }
                }

                return transactions.ToArray();
            }

            return this.PendingTransactions.ToArray();
        }
        #endregion //GetPendingTransactions

        #region GetPendingErrors
        /// <summary>
        /// Gets the list of transaction errors
        /// </summary>
        /// <returns>The current list of transaction errors</returns>
        public virtual Transaction[] GetPendingErrors()
        {
            List<Transaction> errors = new List<Transaction>();

            for (int i = 0; i < this.PendingTransactions.Count; i++)
            {
                // Whitespace-only errors are not treated as errors.
                if (!string.IsNullOrWhiteSpace(this.PendingTransactions[i].Error))
                {
                    errors.Add(this.PendingTransactions[i]);
                }
            }

            return errors.ToArray();
        }
        #endregion //GetPendingErrors

        #endregion //Public

        #endregion //Methods
    }
}

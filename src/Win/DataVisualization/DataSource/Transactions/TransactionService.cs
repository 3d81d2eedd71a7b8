using System;
using System.Collections.Generic;

namespace Infragistics.Win.DataVisualization.DataSource.Transactions
{
    /// <summary>
    /// A manager of transactions
    /// </summary>
    public class TransactionService : BaseTransactionService
    {
        #region Members

        /// <summary>
        /// Static, so transaction and commit IDs are shared by all service instances and never
        /// repeat within the process.
        /// </summary>
        private static int _transactionIDTracker = 0;

        private Dictionary<object, TransactionState> _states;
        private List<Transaction> _transactions = new List<Transaction>();
        private List<TransactionCommit> _pendingCommits = new List<TransactionCommit>();

        private List<TransactionHistory> _undoStack = new List<TransactionHistory>();
        private List<TransactionHistory> _redoStack = new List<TransactionHistory>();
      
        private IEqualityComparer<object> _equalityComparer;

        #endregion //Members

        #region Constructor

        public TransactionService(Action<object, object> merge, Func<object, object> clone, IEqualityComparer<object> equalityComparer)
            : base(merge, clone, equalityComparer)
        {
            _equalityComparer = equalityComparer;
            if (_equalityComparer != null)
            {
                _states = new Dictionary<object, TransactionState>(_equalityComparer);
            }
            else
            {
                _states = new Dictionary<object, TransactionState>();
            }
        }

        #endregion //Constructor

        #region Properties

        #region Public

        /// <summary>
        /// Gets a value indicating whether the transaction service is enabled.
        /// </summary>
        public override bool IsEnabled
        {
            get { return true; }
        }

        /// <summary>
        /// Gets a value that indicates whether transactions can be undone.
        /// </summary>
        public override bool CanUndo
        {
            get { return _undoStack.Count > 0; }
        }

        /// <summary>
        /// Gets a value that indicates whether transactions can be redone.
        /// </summary>
        public override bool CanRedo
        {
            get { return _redoStack.Count > 0; }
        }

        #endregion //Public

        #endregion //Properties

        #region Methods

        #region Protected

        #region UpdateState

        /// <summary>
        /// Updates the specified set of states with the given transaction.
        /// </summary>
        /// <param name="states">The states to update</param>
        /// <param name="transaction">A transaction to be applied to the given states. </param>
        protected override void UpdateState(Dictionary<object, TransactionState> states, Transaction transaction)
        {
            TransactionState state = null;
            // Only Update and Delete change an existing state; a second Add is rejected earlier by
            // VerifyAddedTransaction.
            if (states.ContainsKey(transaction.ID))
            {
                state = states[transaction.ID];
            }

            if (state != null)
            {
                switch (transaction.Type)
                {
                    case TransactionType.Update:
                        if (state.TransactionType == TransactionType.Add ||
                            state.TransactionType == TransactionType.Update)
                        {
                            this.Merge(state.Value, transaction.Value);
                        }
                        break;
                    case TransactionType.Delete:
                        // Deleting a record added in the same history cancels out, leaving no
                        // state.
                        if (state.TransactionType == TransactionType.Add)
                        {
                            states.Remove(transaction.ID);
                        }
                        else if (state.TransactionType == TransactionType.Update)
                        {
                            state.Value = null;
                            state.TransactionType = TransactionType.Delete;
                        }
                        break;
                    default:
                        break;
                }
            }
            else
            {
                // A Delete with no prior state is stored as a Delete state with a cloned value.
                states.Add(transaction.ID, new TransactionState(transaction.ID, transaction.Type, this.Clone(transaction.Value)));
            }
        }

        #endregion //UpdateState

        #region VerifyAddedTransaction
        /// <summary>
        /// Verifies whether a transaction is valid.
        /// </summary>
        protected void VerifyAddedTransaction(Dictionary<object, TransactionState> states, Transaction transaction)
        {
            TransactionState state = null;
            if (states.ContainsKey(transaction.ID))
            {
                state = states[transaction.ID];
            }

            switch (transaction.Type)
            {
                case TransactionType.Add:
                    if (state != null)
                    {
                        throw new InvalidOperationException("Cannot add this transaction. A transaction with this ID already exists.");
                    }
                    break;
                case TransactionType.Update:
                case TransactionType.Delete:
                    if (state != null && state.TransactionType == TransactionType.Delete)
                    {
                        throw new InvalidOperationException("Cannot add this transaction. A transaction with this ID has already been deleted.");
                    }
                    break;
            }
        }
        #endregion //VerifyAddedTransaction

        #region OnPropertyChanged
        /// <summary>
        /// Called when a property changes.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName, object oldValue, object newValue)
        {
            base.OnPropertyChanged(propertyName, oldValue, newValue);

            if (propertyName == IsEnabledPropertyName)
            {
                this.Clear(true);
            }
        }
        #endregion //OnPropertyChanged

        #endregion //Protected

        #region Public

        #region Add
        /// <summary>
        /// Adds a transaction to the service.
        /// </summary>
        /// <param name="transaction">A transaction instance.</param>
        public override void Add(Transaction transaction, bool isPending = false)
        {
            // Either the service's pending session or the per-call flag routes the transaction to
            // the pending collections.
            var states = this.IsPending || isPending ? this.PendingStates : _states;
            var transactions = this.IsPending || isPending ? this.PendingTransactions : _transactions;

            // will throw exceptions for invalid transactions being added.
            this.VerifyAddedTransaction(states, transaction);

            this.UpdateState(states, transaction);

            transactions.Add(transaction);

            // The ID is assigned after the transaction is stored but before any StateChanged
            // handler sees it.
            transaction.TransactionID = _transactionIDTracker++;

            // If we're pending then don't add to the undo stack.
            if (!this.IsPending && !isPending)
            {
                TransactionHistory history = new TransactionHistory();
                history.Transactions.Add(transaction);

                // Index 0 is the top of the undo stack; any new change invalidates redo.
                _undoStack.Insert(0, history);
                _redoStack.Clear();

                this.OnStateChanged(TransactionEvent.Add, history);
            }
        }
        #endregion //Add

        #region Clear
        /// <summary>
        /// Clears a history of transactions.
        /// </summary>
        /// <param name="clearPendingTransactions">Specifies whether pending transactions should be cleared as well. This does not affect the applied changes, undo nor redo stacks.</param>
        /// <param name="id">Specifies a particular record to clear.</param>
        public override void Clear(bool clearPendingTransactions, object id = null)
        {
            if (id != null)
            {
                for (int i = 0; i < _transactions.Count; i++)
                {
                    if (this.IsSameID(_transactions[i].ID, id))
                    {
                        _transactions.RemoveAt(i);
                        i--;
                    }
                }

                _states.Remove(id);

                for (int i = 0; i < _undoStack.Count; i++)
                {
                    for (int j = 0; j < _undoStack[i].Transactions.Count; j++)
                    {
                        if (this.IsSameID(_undoStack[i].Transactions[j].ID, id))
                        {
                            _undoStack[i].Transactions.RemoveAt(j);
                            j--;
                        }
                    }

                    // Histories emptied by the removal are dropped so Undo never pops an empty
                    // entry.
                    if (_undoStack[i].Transactions.Count == 0)
                    {
                        _undoStack.RemoveAt(i);
                        i--;
                    }
                }
            }
            else
            {
                if (_equalityComparer != null)
                {
                    // A new dictionary replaces the old one because a prior Commit handed the old
                    // one to a TransactionCommit.
                    _states = new Dictionary<object, TransactionState>(_equalityComparer);
                }
                else
                {
                    _states = new Dictionary<object, TransactionState>();
                }

                _transactions.Clear();
                _undoStack.Clear();
            }

            // Redo is always cleared, since redoing over a cleared history would apply removed
            // changes.
            _redoStack.Clear();
            base.Clear(clearPendingTransactions, id);
        }
        #endregion //Clear

        #region GetState
        /// <summary>
        /// Gets the latest state for a given transaction.
        /// </summary>
        /// <param name="id">An id associated with the row changing</param>
        /// <returns>A value that is associated with the given transaction id if any</returns>
        public override TransactionState GetState(object id)
        {
            // While pending, only pending states are visible, not committed ones.
            var states = this.IsPending ? this.PendingStates : _states;
            if (states.Count > 0 && states.ContainsKey(id))
            {
                return states[id];
            }
            else
            {
                return null;
            }
        }

        public TransactionState GetPendingState(object id)
        {
            return base.GetState(id);
        }

        public TransactionState GetLatestStateFromPendingCommits(object id)
        {
            // Searched from newest to oldest so the latest pending commit holding the ID wins.
            for (int i = _pendingCommits.Count - 1; i >= 0; i--)
            {
                if (_pendingCommits[i].States.ContainsKey(id))
                {
                    return _pendingCommits[i].States[id];
                }    
            }

            return null;
        }
        #endregion //GetState

        #region EndPending

        /// <summary>
        /// Ends the pending state and applies changes or discards them.
        /// </summary>
        public override void EndPending(bool save)
        {
            this.IsPending = false;

            if (save)
            {
                TransactionHistory history = new TransactionHistory();

                for (int i = 0; i < this.PendingTransactions.Count; i++)
                {
                    var transaction = this.PendingTransactions[i];
                    // The state is null when a pending transaction's state was removed, such as
                    // an Add followed by a Delete of the same ID.
                    TransactionState state = this.GetPendingState(transaction.ID);

                    _transactions.Add(transaction);
                    this.UpdateState(_states, transaction);

                    history.Transactions.Add(transaction);
                }

                // All saved pending transactions form one history, undone as a single step.
                _undoStack.Insert(0, history);
                _redoStack.Clear();
            }

            // The base call clears the pending collections in both the save and discard cases.
            base.EndPending(save);
        }

        #endregion //EndPending

        #region SavePendingTransaction

        public void SavePendingTransaction(int transactionID)
        {
            for (int i = 0; i < this.PendingTransactions.Count; i++)
            {
                var transaction = this.PendingTransactions[i];
                if (transaction.TransactionID == transactionID)
                {
                    // Only the first matching transaction is moved to applied and becomes its own
                    // undo step.
                    _transactions.Add(transaction);
                    this.UpdateState(_states, transaction);
                    this.PendingTransactions.RemoveAt(i);

                    // update value states.
                    this.PendingStates.Clear();
                    for (int j = 0; j < this.PendingTransactions.Count; j++)
                    {
                        this.UpdateState(this.PendingStates, this.PendingTransactions[j]);
                    }

                    TransactionHistory history = new TransactionHistory();
                    history.Transactions.Add(transaction);
                    _undoStack.Insert(0, history);
                    _redoStack.Clear();

                    return;
                }
            }
        }

        #endregion //SavePendingTransaction

        #region Commit
        /// <summary>
        /// Commits the application state.
        /// </summary>
        public override int Commit(bool isPending, bool clearPendingTransactions)
        {
            int result = -1;

            // With no applied states nothing is committed and -1 is returned, but the service is
            // still cleared.
            if (_states.Count > 0)
            {
                TransactionCommit commit = new TransactionCommit();
                commit.ID = _transactionIDTracker++;
                commit.Changes = this.GetAggregatedChanges();
                // The commit keeps the live dictionary; Clear replaces rather than empties it, so
                // the commit's states survive.
                commit.States = _states;

                commit.Index = -1;
                if (isPending)
                {
                    commit.Index = _pendingCommits.Count;
                    _pendingCommits.Add(commit);
                }
                else
                {
                    this.OnStateChanged(TransactionEvent.Commit, commit);
                }

                result = commit.ID;
            }

            // The undo and redo history is always dropped after a commit.
            this.Clear(clearPendingTransactions);

            return result;
        }
        #endregion //Commit

        #region AcceptCommit

        /// <summary>
        /// Accepts a commit and effectively clears the state from any internal collections
        /// </summary>
        /// <param name="commitID">The id of the commit to commit</param>
        public override void AcceptCommit(int commitID)
        {
            TransactionCommit commit = this.GetPendingCommit(commitID);
            if (commit != null)
            {
                this.OnStateChanged(TransactionEvent.Commit, commit);

                _pendingCommits.Remove(commit);
            }
        }

        #endregion //AcceptCommit

        #region RejectCommit
        /// <summary>
        /// Rejects a commit and therefor prevents it from being sent to the server.
        /// </summary>
        public override void RejectCommit(int commitID)
        {
            TransactionCommit commit = this.GetPendingCommit(commitID);
            if (commit != null)
            {
                _pendingCommits.Remove(commit);
            }
        }
        #endregion //RejectCommit

        #region Undo
        /// <summary>
        /// Undoes the last series of transactions
        /// </summary>
        public override void Undo()
        {
            if (this.CanUndo)
            {
                var history = _undoStack[0];
                _undoStack.RemoveAt(0);

                // Assumes the history's transactions are the last ones in _transactions.
                int startingPoint = _transactions.Count - history.Transactions.Count;
                _transactions.RemoveRange(startingPoint, history.Transactions.Count);

                _redoStack.Insert(0, history);

                // States are rebuilt from the remaining undo histories, since a merge cannot be
                // reversed.
                _states.Clear();

                // The stack holds the newest first, so it is replayed from the end to apply merges in order.
                for (int i = _undoStack.Count - 1; i >= 0; i--)
                {
                    for (int j = 0; j < _undoStack[i].Transactions.Count; j++)
                    {
                        this.UpdateState(_states, _undoStack[i].Transactions[j]);
                    }
                }

                this.OnStateChanged(TransactionEvent.Undo, history);
            }
        }
        #endregion //Undo

        #region Redo
        /// <summary>
        /// Redoes the last undone transaction
        /// </summary>
        public override void Redo()
        {
            if (this.CanRedo)
            {
                var history = _redoStack[0];
                _redoStack.RemoveAt(0);

                for (int i = 0; i < history.Transactions.Count; i++)
                {
                    // Redo reapplies the history's transactions in their original order on top of
                    // the current states.
                    this.UpdateState(_states, history.Transactions[i]);
                    _transactions.Add(history.Transactions[i]);
                }

                _undoStack.Insert(0, history);

                this.OnStateChanged(TransactionEvent.Redo, history);
            }
        }
        #endregion //Redo

        #region GetAggregatedChanges
        /// <summary>
        /// Gets the list of applied state changes.
        /// </summary>
        public override TransactionState[] GetAggregatedChanges(int commitID = -1)
        {
            List<TransactionState> results = new List<TransactionState>();
            if (commitID > -1)
            {
                var commit = this.GetPendingCommit(commitID);

                if (commit != null)
                {
                    foreach (var item in commit.States.Values)
                    {
                        results.Add(item);
                    }
                }
            }
            else
            {
                foreach (var value in _states.Values)
                {
                    results.Add(value);
                }
            }

            return results.ToArray();
        }
        #endregion //GetAggregatedChanges

        #region GetPendingCommit
        /// <summary>
        /// Gets a pending commit object
        /// </summary>
        /// <param name="commitID">The transaction id of the commit</param>
        /// <returns>A transaction commit with that id if any</returns>
        public override TransactionCommit GetPendingCommit(int commitID)
        {
            for (int i = 0; i < _pendingCommits.Count; i++)
            {
                if (_pendingCommits[i].ID == commitID)
                {
                    return _pendingCommits[i];
                }
            }

            return null;
        }
        #endregion //GetPendingCommit

        #region GetPendingTransactions
        /// <summary>
        /// Gets a list of the pending transactions.
        /// </summary>
        /// <returns>The current list of pending transactions optionally filtered by id</returns>
        public override Transaction[] GetPendingTransactions(object id = null)
        {
            
            if (id != null)
            {
                List<Transaction> transactions = new List<Transaction>();

                for (int i = 0; i < this.PendingTransactions.Count; i++)
                {
                    if (this.IsSameID(this.PendingTransactions[i].ID, id))
                    {
                        transactions.Add(this.PendingTransactions[i]);
                    }
                }

                return transactions.ToArray();
            }

            return this.PendingTransactions.ToArray();
        }
        #endregion //GetPendingTransactions

        #endregion //Public

        /// <summary>
        /// Matches two IDs by reference first, then by the equality comparer, or by object.Equals
        /// when there is none.
        /// </summary>
        private bool IsSameID(object first, object second)
        {
            return first == second || (_equalityComparer != null ? _equalityComparer.Equals(first, second) : object.Equals(first, second));
        }

        #endregion //Methods
    }
}

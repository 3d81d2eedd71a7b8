using Infragistics.Portable.Runtime;
using System;

namespace Infragistics.Win.DataVisualization.DataSource
{
    /// <summary>
    /// Represents a data source for which editing can occur.
    /// </summary>
    [DontHide]
    [TSWidget]
    public interface IEditableDataSource
    {
        /// <summary>
        /// When true, edits through this interface are not accepted.
        /// </summary>
        bool IsReadOnly { get; set; }
    #region IsBatchingEnabled
        /// <summary>
        /// Indicates whether batching mode is enabled.  If batching is enabled, all operations will be grouped to a
        /// single call to the remote source, provided either that the source supports multiple operation batching or the user
        /// has set BatchSize to be large enough.  In all cases a single pending collection of changes is retained.
        /// </summary>
        bool IsBatchingEnabled { get; set; }
        #endregion

    #region CanUndo
        /// <summary>
        /// Gets whether there are edits against the given data source that can be undone.  Destructive
        /// local edits cause the system to flush source references to ensure correctness.
        /// </summary>
        bool CanUndo { get; }
        #endregion

    #region CanRedo
        /// <summary>
        /// Gets whether there are edits against the given data source that can be redone.  Destructive
        /// local edits cause the system to flush source references to ensure correctness.
        /// </summary>
        bool CanRedo { get; }
        #endregion

    #region CanCommit
        /// <summary>
        /// Gets whether there are any edits against the given data source that can be committed.
        /// </summary>
        bool CanCommit { get; }
        #endregion

    #region UpdatePropertyAtKey
        /// <summary>
        /// Updates a particular property, identified by path, on an item identified by key.  This may 
        /// be a local operation that's added to a transaction store, or might be a remote server request,
        /// depending on how the data source is managed and what its configuration is.
        /// </summary>
        int UpdatePropertyAtKey(object[] key, string propertyPath, object value, bool isPending = false);
        #endregion

    #region RemoveItemByKey
        /// <summary>
        /// Removes an item by key from the given data source.
        /// </summary>
        void RemoveItemByKey(object[] key);
        #endregion

    #region RemoveItem
        /// <summary>
        /// Removes an item from the given data source.
        /// </summary>
        void RemoveItem(object item);
        #endregion

    #region AddItem
        /// <summary>
        /// Adds an item to the given data source.
        /// </summary>
        void AddItem(object item);
        #endregion

    #region AcceptPendingTransaction
        /// <summary>
        /// Accepts a pending transaction with the given transaction ID.
        /// </summary>
        void AcceptPendingTransaction(int transactionID);
        #endregion

    #region RejectPendingTransaction
        /// <summary>
        /// Rejects a pending transaction with the given transaction ID.
        /// </summary>
        void RejectPendingTransaction(int transactionID);
        #endregion
        #region CommitEdits
        /// <summary>
        /// Commits the collection of outstanding edits against the source -- all batched if not already sent via the network.
        /// </summary>
        /// Returns a unique commit ID which can be tracked
        int CommitEdits(bool isPending = false);
        #endregion

    #region CancelEdits
        /// <summary>
        /// Cancels any in-flight or pending changes in the underlying data source and reinitializes
        /// the view.
        /// </summary>
        void CancelEdits();
        #endregion

    #region AcceptPendingCommit
        /// <summary>
        /// Accepts a pending commit so it's routeable with the rest of the pending commit history.
        /// </summary>
        void AcceptPendingCommit(int commitID);
        #endregion

    #region RejectPendingCommit
        /// <summary>
        /// Rejects a pending commit so it's not routeable with the rest of the pending commit history; 
        /// also removes it from the store and renumbers others.
        /// </summary>
        void RejectPendingCommit(int commitID);
        #endregion

    #region Undo
        /// <summary>
        /// If a previous change has been undone, but not yet committed, reverses the effect of the undo.
        /// </summary>
        void Undo();
        #endregion

    #region Redo
        /// <summary>
        /// If a change has been undone, then the undo has been reversed.
        /// </summary>
        void Redo();
        #endregion

    #region HasEdit
        /// <summary>
        /// Determines whether a particular edit - identified by item key and property path - exists in 
        /// the transaction store.
        /// </summary>
        bool HasEdit(object[] key, string propertyPath);
        #endregion

    #region HasDelete
        /// <summary>
        /// Determines whether an item has been deleted from the underlying data with reference to its key.
        /// </summary>
        bool HasDelete(object[] key);
        #endregion

    #region HasAdd
        /// <summary>
        /// Determines whether a particular item has been added to the underlying data.
        /// </summary>
        bool HasAdd(object item);
        #endregion

    #region GetAggregatedChanges
        /// <summary>
        /// Returns an array of typed aggregated results representing the accumulation of all edits to
        /// the underlying data source between the start of a record change transaction and Commit or
        /// Cancel; the latter causes the result to be an empty array.
        /// </summary>
        DataSourceAggregatedResult[] GetAggregatedChanges(int commitID = -1);
        #endregion

    #region IsPendingTransaction
        /// <summary>
        /// Returns whether the transaction with this ID is still pending, neither accepted nor
        /// rejected.
        /// </summary>
        bool IsPendingTransaction(int transactionID);
        #endregion

    #region IsPendingCommit
        /// <summary>
        /// Returns whether the commit with this ID is still pending, neither accepted nor rejected.
        /// </summary>
        bool IsPendingCommit(int commitID);
        #endregion

    #region SetTransactionError
        /// <summary>
        /// Flags a pending transaction as erorred, out of band of the transactions completion.
        /// Note that the application developer assigns transaction IDs.
        /// </summary>
        void SetTransactionError(int transactionID, string message);
        #endregion

    #region GetTransactionErrorByKey
        /// <summary>
        /// Gets transaction error message, if any, by key and property path.
        /// </summary>
        string GetTransactionErrorByKey(object[] key, string propertyPath);
        #endregion

    #region GetTransactionErrorByID
        /// <summary>
        /// Gets transaction error message, by transaction ID.
        /// </summary>
        string GetTransactionErrorByID(int transactionID);
        #endregion

    #region GetTransactionID
        /// <summary>
        /// Retrieves a transaction ID by key and property combo, if an edit for that key and property combo exists.
        /// </summary>
        int GetTransactionID(object[] key, string propertyPath);
        #endregion

    #region DataCommitted
        /// <summary>
        /// Fires when the data has been committed
        /// </summary>
        event DataSourceDataCommittedHandler DataCommitted;
        #endregion
    }
}

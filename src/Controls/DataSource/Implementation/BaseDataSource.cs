using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using Infragistics.Controls.DataSource;
using Infragistics.Win.DataVisualization.DataSource;
using Infragistics.Win.DataVisualization.DataSource.Transactions;
using System.Collections.Specialized;
using Infragistics.Portable.Runtime;



namespace Infragistics.Controls.DataSource.Implementation
{
	/// <summary>
	/// Provides the ability to obtain data given a schema and value lookup capabilities.
	/// </summary>
	[Widget]
	[TSIgnore]
	[DontObfuscate]
	[JsonAPIWidget]
	[BlazorWidget]
	internal abstract class BaseDataSource
		: IWidgetInternalObject, IDataSource, IEditableDataSource
	{
		#region Members

		internal Controls.DataSource.BaseDataSource ExternalObject;
		private bool _isBatchingEnabled;

		private SortDescriptionCollection _sortDescriptions;
		private SortDescriptionCollection _groupDescriptions;
		private FilterExpressionCollection _filterExpressions;
		private SummaryDescriptionCollection _summaryDescriptions;
		
		private IDataSourceDataProvider _actualBaseDataProvider;
		// Changing this will change the property name in the infrastructure
		internal const string ActualBaseDataProviderPropertyName = "ActualBaseDataProvider";

		// Changing this will change the property name in the infrastructure
		internal const string ActualSchemaPropertyName = "ActualSchema";
		private IDataSourceSchema _actualSchema;

		// Changing this will change the property name in the infrastructure
		internal const string ActualCountPropertyName = "ActualCount";
		private int _actualCount = 0;

		// Changing this will change the property name in the infrastructure
		internal const string FirstVisibleIndexRequestedPropertyName = "FirstVisibleIndexRequested";
		private int _firstVisibleIndexRequested;

		// Changing this will change the property name in the infrastructure
		internal const string LastVisibleIndexRequestedPropertyName = "LastVisibleIndexRequested";
		private int _lastVisibleIndexRequested;

		// Changing this will change the property name in the infrastructure
		internal const string UpdateNotifierPropertyName = "UpdateNotifier";
		private IDataSourceUpdateNotifier _updateNotifier;

		private IDataSourceDataProviderUpdateNotifier _dataProviderUpdateNotifier;

		// Changing this will change the property name in the infrastructure
		internal const string ExecutionContextPropertyName = "ExecutionContext";
		private IDataSourceExecutionContext _executionContext;

		private bool _isInitializing;

		// Changing this will change the property name in the infrastructure
		internal const string SummaryScopePropertyName = "SummaryScope";
		private DataSourceSummaryScope _summaryScope;

		// Changing this will change the property name in the infrastructure
		internal const string DeferAutoRefreshPropertyName = "DeferAutoRefresh";
		private bool _deferAutoRefresh;

		// Changing this will change the property name in the infrastructure
		internal const string PrimaryKeyPropertyName = "PrimaryKey";
		private string[] _primaryKey = null;

		// Changing this will change the property name in the infrastructure
		internal const string ActualPrimaryKeyPropertyName = "ActualPrimaryKey";
		private string[] _actualPrimaryKey = null;

		// Changing this will change the property name in the infrastructure
		internal const string PropertiesRequestedPropertyName = "PropertiesRequested";
		private string[] _propertiesRequested;

		// Changing this will change the property name in the infrastructure
		internal const string NotifyUsingSourceIndexesPropertyName = "NotifyUsingSourceIndexes";
		private bool _notifyUsingSourceIndexes = false;

		private bool _schemaDirty;
		internal bool _autoRefreshQueued;

		// Changing this will change the property name in the infrastructure
		internal const string SectionHeaderDisplayModePropertyName = "SectionHeaderDisplayMode";
		private DataSourceSectionHeaderDisplayMode _sectionHeaderDisplayMode = DataSourceSectionHeaderDisplayMode.Combined;

		// Changing this will change the property name in the infrastructure
		internal const string IsSectionCollapsablePropertyName = "IsSectionCollapsable";
		private bool _isSectionCollapsable = true;

		private bool _isSectionExpandedDefault = true;

		// Changing this will change the property name in the infrastructure
		internal const string IncludeSummaryRowsInSectionPropertyName = "IncludeSummaryRowsInSection";
		private bool _includeSummaryRowsInSection = false;

		// Changing this will change the property name in the infrastructure
		internal const string IsSectionSummaryRowsAtBottomPropertyName = "IsSectionSummaryRowsAtBottom";
		private bool _isSectionSummaryRowsAtBottom = false;

		// Changing this will change the property name in the infrastructure
		internal const string IsSectionHeaderNormalRowPropertyName = "IsSectionHeaderNormalRow";
		private bool _isSectionHeaderNormalRow = false;

		// Changing this will change the property name in the infrastructure
		internal const string IsSectionContentVisiblePropertyName = "IsSectionContentVisible";
		private bool _isSectionContentVisible = true;

		// Changing this will change the property name in the infrastructure
		internal const string ShouldEmitSectionHeadersPropertyName = "ShouldEmitSectionHeaders";
		private bool _shouldEmitSectionHeaders = true;

		// Changing this will change the property name in the infrastructure
		internal const string ShouldEmitSectionFootersPropertyName = "ShouldEmitSectionFooters";
		private bool _shouldEmitSectionFooters;

		// Changing this will change the property name in the infrastructure
		internal const string ShouldEmitShiftedRowsPropertyName = "ShouldEmitShiftedRows";
		private bool _shouldEmitShiftedRows = true;

		// Changing this will change the property name in the infrastructure
		internal const string ShouldEmitSummaryRowsPropertyName = "ShouldEmitSummaryRows";
		private bool _shouldEmitSummaryRows = true;

		/// <summary>
		/// Flag used to determine if we should recheck the comparability of our schema properties.
		/// </summary>
		protected bool _comparablesDirty;

		/// <summary>
		/// Rememberes the Comparable state of our schema properties.
		/// </summary>
		protected bool[] als;

		#endregion //Members

		#region Constructor

		/// <summary>
		/// Creates a new instance of the data source
		/// </summary>
		public BaseDataSource()
		{
			this._dataProviderUpdateNotifier = new DefaultDataSourceDataProviderUpdateNotifier( this );

			this._sortDescriptions = new SortDescriptionCollection();
			this._groupDescriptions = new SortDescriptionCollection();
			this._summaryDescriptions = new SummaryDescriptionCollection();
			this._sortDescriptions.AddListener( this.SortDescriptions_CollectionChanged );
			this._groupDescriptions.AddListener( this.GroupDescriptions_CollectionChanged );
			this._summaryDescriptions.AddListener( this.SummaryDescriptions_CollectionChanged );

			this._filterExpressions = new FilterExpressionCollection();
			this._filterExpressions.AddListener( this.FilterExpressions_CollectionChanged );

			this.TransactionService = new TransactionService( Merge, Clone, new TransactionKeyEqualityComparer() );
			this.TransactionService.StateChanged += OnTransactionServiceStateChanged;
		}
		#endregion //Constructor

		#region Protected Properties

		/// <summary>
		/// Manages the transactions
		/// </summary>
		protected TransactionService TransactionService
		{
			get;
			private set;
		}
		#endregion //Protected Properties

		#region Private Methods


		// Handle the event when our state changes
		private void OnTransactionServiceStateChanged( TransactionEvent eventType, object eventData )
		{
			// After an undo or redo of an update or delete, the affected row is re-notified so
			// that its display reflects the restored state. eventData is expected to be a
			// TransactionHistory with at least one transaction, and the first one is taken as
			// representative.
			if(eventType == TransactionEvent.Undo || eventType == TransactionEvent.Redo)
			{
				if(UpdateNotifier != null)
				{
					var transaction = ((TransactionHistory)eventData).Transactions[0];
					if(transaction.Type == TransactionType.Update || transaction.Type == TransactionType.Delete)
					{
						// Transaction IDs for update and delete are object[] keys.
						// UpdatePropertyAtKey and RemoveItemByKey always store them that way.
						object[] id = (object[])transaction.ID;
						var index = IndexOfKey( id );
						if(index > -1)
						{
							object obj = GetItemAtIndex( index );
							UpdateNotifier.NotifySetItem( index, obj, obj );

							// now check for pins including our item
							int[] pins = GetStickyRows();
							// A shifted (pinned) copy of the same item shows the same data, so it
							// has to be refreshed as well. Only the first matching pin is updated.
							if(pins != null )
							{
								for(int i = 0; i<pins.Length; i++)
								{
									int r = pins[i];
									var item = GetItemAtIndex( r ) as DataSourceSpecialRow;
									// Reference equality against the row object returned by
									// GetItemAtIndex, not key equality.
									if( item != null && item.RowType == DataSourceRowType.ShiftedRow && item.TargetRow == obj  )
									{
										// notify we need to update
										UpdateNotifier.NotifySetItem( r, item, item );
										break;
									}
								}
							}
						}
					}
				}
			}
		

			// Subclasses are notified for every event type, after the view updates above.
			this.OnTransactionEvent(eventType, eventData);
		}


		/// <summary>
		/// Called on our data source when notifications are raised
		/// </summary>
		/// <param name="eventType"></param>
		/// <param name="eventData"></param>
		protected virtual void OnTransactionEvent(TransactionEvent eventType, object eventData)
		{
		}

		/// <summary>
		/// Determines if the data source supports CRUD operations
		/// </summary>
		/// <returns></returns>
		protected virtual bool IsCRUDSupported()
		{
			// Editing requires all four conditions: the source is writable, a primary key is
			// resolved, a provider exists and a transaction service exists. When this returns
			// false, every edit API is a silent no-op, or returns -1 or an empty result.
			return !this.IsReadOnly && this.ActualPrimaryKey != null && this.ActualBaseDataProvider != null && this.TransactionService != null;
		}

		/// <summary>
		/// Merges the values in the right dictionary into the left dictionary.
		/// </summary>
		/// <param name="left"></param>
		/// <param name="right"></param>
		private void Merge(object left, object right)
		{
			if(left != null && right != null)
			{
				var leftDictionary = (Dictionary<string, object>)left;
				foreach(var value in (Dictionary<string, object>)right)
				{
					if( leftDictionary.ContainsKey( value.Key ) )
					{
						leftDictionary[value.Key] = value.Value;
					}
					else
					{
						leftDictionary.Add( value.Key, value.Value );
					}
				}
			}
		}

		/// <summary>
		/// Clones the dictionary passed in
		/// </summary>
		/// <param name="source"></param>
		/// <returns></returns>
		private object Clone(object source)
		{
			if(source != null)
			{
				var sourceDictionary = (Dictionary<string, object>)source;
				var dest = new Dictionary<string, object>();
				foreach(var value in sourceDictionary)
				{
					dest.Add( value.Key, value.Value );
				}
				return dest;
			}
			return null;
		}

		#endregion //Private Methods

		#region Public Properties

		private bool _isReadOnly;
		/// <summary>
		/// Gets or sets the flag indicating if the data source supports editing API's like Add, Edit, Remove, etc
		/// </summary>
		public bool IsReadOnly
		{
			get
			{
				return _isReadOnly;
			}
			set
			{
				_isReadOnly = value;
			}
		}
		/// <summary>
		/// When true, changes sent to the data source will be batched
		/// </summary>
		public virtual bool IsBatchingEnabled
		{
			get
			{
				return this._isBatchingEnabled;
			}
			set
			{
				this._isBatchingEnabled = value;
			}
		}

		/// <summary>
		/// Indicates if there are any changes that can be undone
		/// </summary>
		public bool CanUndo
		{
			get
			{
				return this.TransactionService.CanUndo;
			}
		}

		/// <summary>
		/// Indicates if there are any versions available to redo
		/// </summary>
		public bool CanRedo
		{
			get
			{
				return this.TransactionService.CanRedo;
			}
		}

		/// <summary>
		/// Indicates if the data source supports CRUD operations and there are any pending changes to be committed.
		/// </summary>
		public bool CanCommit
		{
			get
			{
				// Passing -1 asks for the changes that are not yet committed. The transaction
				// service is queried directly, so this does not depend on IsCRUDSupported the way
				// GetAggregatedChanges does.
				var changes = this.TransactionService.GetAggregatedChanges( -1 );
				return changes.Length > 0;
			}
		}

		/// <summary>
		/// Marks the specified property as dirty for the given key
		/// </summary>
		/// <param name="key">the primary key identifying the item to update</param>
		/// <param name="propertyPath">The name of the property that is dirty</param>
		/// <param name="isPending">If true the transaction will be marked as pending and you are expected to
		/// call AcceptPendingTransaction or RejectPendingTransaction on the returned transaction ID</param>
		/// <param name="value">The value for the property. Use null to indicate no value and generally you will want to supply a value</param>
		/// <returns>An ID to correlate this transaction, can be used in AcceptPendingTransaction(id) and RejectPendingTransaction(id)</returns>
		public virtual int UpdatePropertyAtKey( object[] key, string propertyPath, object value, bool isPending = false )
		{
			if(IsCRUDSupported())
			{
				DataSourceSpecialRow shiftedRow = null;
				// The UI passes a shifted (pinned) row wrapped in a one-element key. The key is
				// rewritten to identify the underlying item, so that edits from the pinned copy
				// and from the normal row share one transaction key.
				if(key.Length == 1 && key[0] is DataSourceSpecialRow)
				{
					// the keys coming from our UI will typically be the indexes of the row
					// for shifted rows (like insert and update) we need to convert the key to just target the source item.
					// insert rows already have the source item.
					var sr = key[0] as DataSourceSpecialRow;
					if(sr.RowType == DataSourceRowType.ShiftedRow)
					{
						shiftedRow = sr;
						// When there is no primary key, the item itself serves as the key.
						// IsCRUDSupported requires ActualPrimaryKey, so the else branch is not
						// reached from here.
						if(this.ActualPrimaryKey != null)
						{
							key = new object[this.ActualPrimaryKey.Length];
							this.GetPrimaryKeyValue( shiftedRow.TargetRow, key );
						}
						else // flat source
						{
							key = new object[] { shiftedRow.TargetRow };
						}
					}
				}
				// An update stores only the single changed property. Later edits to the same key
				// are combined through Merge.
				var state = new Dictionary<string, object>();
				state.Add( propertyPath, value );
				var t = new Transaction();
				t.ID = key;
				t.Value = state;
				t.Type = TransactionType.Update;
				this.TransactionService.Add( t, isPending );

				// Only batched or pending edits stay visible, as uncommitted, in the view, so only
				// those need a repaint here. Unbatched edits are committed by the service.
				if(this.IsBatchingEnabled || isPending)
				{
					if(this.UpdateNotifier != null)
					{
						// update the view					
						var index = IndexOfKey( key );
						if(index > -1)
						{
							object obj = GetItemAtIndex( index );
							this.UpdateNotifier.NotifySetItem( index, obj, obj );
						}

						// see if we need to update pinned transactions
						if(IsRowPinned( index ))
						{
							int idx = -1;
							if(shiftedRow != null)
							{
								idx = IndexOfItem( shiftedRow );
							}
							else
							{
								// With no shifted row given, the first shifted pin found is
								// repainted, whichever item it targets.
								int[] pins = GetStickyRows();
								if(pins != null)
								{
									for(int i = 0; i < pins.Length; i++)
									{
										var item = GetItemAtIndex( pins[i] ) as DataSourceSpecialRow;
										if(item != null && item.RowType == DataSourceRowType.ShiftedRow)
										{
											shiftedRow = item;
											idx = pins[i];
											break;
										}
									}
								}
							}
							if(idx > -1)
							{
								this.UpdateNotifier.NotifySetItem( idx, shiftedRow, shiftedRow );
							}
						}
					}
				}

				return t.TransactionID;
			}
			return -1;
		}

		/// <summary>
		/// Response to the developer indicating the item at the given key should be removed
		/// </summary>
		/// <param name="key">identifies the item to be removed</param>
		public virtual void RemoveItemByKey( object[] key )
		{
			// Deletes are never pending (isPending is false), unlike updates. In the view they
			// only show as marked while batching is enabled.
			if(IsCRUDSupported())
			{
				DataSourceSpecialRow shiftedRow = null;
				if(key.Length == 1 && key[0] is DataSourceSpecialRow)
				{
					var sr = key[0] as DataSourceSpecialRow;
					if(sr.RowType == DataSourceRowType.ShiftedRow)
					{
						shiftedRow = sr;
						if(this.ActualPrimaryKey != null)
						{
							key = new object[this.ActualPrimaryKey.Length];
							this.GetPrimaryKeyValue( shiftedRow.TargetRow, key );
						}
						else // flat source
						{
							key = new object[] { shiftedRow.TargetRow };
						}
					}
				}
				var t = new Transaction();
				t.ID = key;
				t.Type = TransactionType.Delete;
				this.TransactionService.Add( t, false );

				if(this.IsBatchingEnabled)
				{
					if(this.UpdateNotifier != null)
					{
						// update the view					
						var index = IndexOfKey( key );
						if(index > -1)
						{
							object obj = GetItemAtIndex( index );
							this.UpdateNotifier.NotifySetItem( index, obj, obj );
						}

						// see if we need to update pinned transactions
						if(IsRowPinned( index ))
						{
							int idx = -1;
							if(shiftedRow != null)
							{
								idx = IndexOfItem( shiftedRow );
							}
							else
							{
								int[] pins = GetStickyRows();
								if(pins != null)
								{
									for(int i = 0; i < pins.Length; i++)
									{
										var item = GetItemAtIndex( pins[i] ) as DataSourceSpecialRow;
										if(item != null && item.RowType == DataSourceRowType.ShiftedRow)
										{
											shiftedRow = item;
											idx = pins[i];
											break;
										}
									}
								}
							}
							if(idx > -1)
							{
								this.UpdateNotifier.NotifySetItem( idx, shiftedRow, shiftedRow );
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Response to the developer indicating the item is being removed
		/// </summary>
		/// <param name="item"></param>
		public void RemoveItem(object item)
		{
			if(this.IsCRUDSupported())
			{
				object[] key;
				// A special row is passed through as a one-element key, and RemoveItemByKey
				// resolves it to its target. Otherwise the key is built from the primary key
				// values.
				if(item is DataSourceSpecialRow)
				{
					key = new object[] { item };
				}
				else if(this.ActualPrimaryKey == null || this.ActualPrimaryKey.Length < 1)
				{
					key = new object[] { item };
				}
				else
				{
					key = new object[this.ActualPrimaryKey.Length];
					this.GetPrimaryKeyValue( item, key );
				}

				this.RemoveItemByKey( key );
			}
		}

		/// <summary>
		/// Response to the developer indicating an item is being added
		/// </summary>
		/// <param name="item"></param>
		[BlazorSuppressWidgetMember]
		public void AddItem(object item)
		{
			if(this.IsCRUDSupported())
			{
				// Special rows such as section headers and shifted copies cannot be added.
				if(item is DataSourceSpecialRow)
					return;
				var t = new Transaction();
				// For an add, the ID holds the new item itself, not its primary key values.
				// GetAggregatedChanges relies on this when it reads key[0] back as the item.
				t.ID = new object[] { item };
				t.Type = TransactionType.Add;
				this.TransactionService.Add( t, false );
			}
		}

		/// <summary>
		/// Called to indicate that a pending transaction should be accepted
		/// </summary>
		/// <param name="transactionID"></param>
		public void AcceptPendingTransaction(int transactionID)
		{
			if(this.IsCRUDSupported())
			{
				// An unknown or already resolved ID is ignored.
				if(this.TransactionService.GetPendingTransaction( transactionID ) != null)
					this.TransactionService.SavePendingTransaction( transactionID );
			}
		}

		/// <summary>
		/// Called to indicate that a pending transaction should be rejected
		/// </summary>
		/// <param name="transactionID"></param>
		public void RejectPendingTransaction(int transactionID)
		{
			if(this.IsCRUDSupported())
			{
				var t = this.TransactionService.GetPendingTransaction( transactionID );
				if(t != null)
				{
					// The pending change is dropped first, so that the repaints below draw the
					// original values.
					this.TransactionService.ClearPending( transactionID );
					// Adds have no existing row index to repaint.
					if(this.UpdateNotifier != null && t.Type != TransactionType.Add)
					{
						// update the index in our view, it now needs to go back to normal
						object[] key = (object[])t.ID;
						var index = IndexOfKey( key );
						if(index > -1)
						{
							object obj = GetItemAtIndex( index );
							this.UpdateNotifier.NotifySetItem( index, obj, obj );

							// see if we have a pin for this item, we need to remove it
							int[] pins = GetStickyRows();
							if(pins != null)
							{
								for(int i = 0; i < pins.Length; i++)
								{
									var item = GetItemAtIndex( pins[i] ) as DataSourceSpecialRow;
									if(item != null && item.RowType == DataSourceRowType.ShiftedRow && item.TargetRow == obj)
									{
										// notify we need to update
										this.UpdateNotifier.NotifySetItem( pins[i], item, item );
										break;
									}
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Called to indicate that all the pending changes should be committed
		/// </summary>
		/// <param name="isPending">When true, the commit is considered pending and the user is expected to call AcceptPendingCommit or RejectPendingCommit</param>
		/// <returns>An ID that can be used to correlate the commit results to AcceptPendingChanges or RejectPendingChanges</returns>
		public int CommitEdits(bool isPending)
		{
			if(this.IsCRUDSupported())
			{
				// Measured before Commit, because committing can empty the pending list.
				bool hasChanges = this.TransactionService.GetPendingTransactions( null ).Length != 0;
				var commit = this.TransactionService.Commit( isPending, this.IsBatchingEnabled );
				// The non-short-circuit & is harmless, since both sides are bool. A -1 commit
				// together with existing changes leads to a clear of the view, so that it re-reads
				// the data.
				if(commit == -1 & hasChanges && this.UpdateNotifier != null)
				{
					this.UpdateNotifier.NotifyClearItems();
				}

				return commit;
			}
			return -1;
		}

		/// <summary>
		/// Called to indicate that the pending transactions should be cleared
		/// </summary>
		public void CancelEdits()
		{
			if(this.IsCRUDSupported())
			{
				// Clears all transactions, and then the whole view is reset rather than repainted
				// row by row.
				this.TransactionService.Clear( true );
				if(this.UpdateNotifier != null)
					this.UpdateNotifier.NotifyClearItems();
			}
		}

		/// <summary>
		/// Called to indicate that the pending commit should be accepted
		/// </summary>
		/// <param name="commitID"></param>
		public void AcceptPendingCommit( int commitID )
		{
			if(this.IsCRUDSupported())
			{
				var c = this.TransactionService.GetPendingCommit( commitID );
				if(c != null)
				{
					this.TransactionService.AcceptCommit( commitID );

					if(this.UpdateNotifier != null)
					{
						// update the index in our view, it now needs to go back to normal
						for(int i = 0; i < c.Changes.Length; i++)
						{
							if(c.Changes[i].TransactionType != TransactionType.Add)
							{
								object[] key = (object[])c.Changes[i].ID;
								var index = IndexOfKey( key );
								if(index > -1)
								{
									object obj = GetItemAtIndex( index );
									this.UpdateNotifier.NotifySetItem( index, obj, obj );
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Called to indicate that the pending commit should be rejected
		/// </summary>
		/// <param name="commitID"></param>
		public void RejectPendingCommit( int commitID )
		{
			if(this.IsCRUDSupported())
			{
				var c = this.TransactionService.GetPendingCommit( commitID );
				if(c != null)
				{
					this.TransactionService.RejectCommit( commitID );

					if(this.UpdateNotifier != null)
					{
						// update the index in our view, it now needs to go back to normal
						for(int i = 0; i < c.Changes.Length; i++)
						{
							if(c.Changes[i].TransactionType != TransactionType.Add)
							{
								object[] key = (object[])c.Changes[i].ID;
								var index = IndexOfKey( key );
								if(index > -1)
								{
									object obj = GetItemAtIndex( index );
									this.UpdateNotifier.NotifySetItem( index, obj, obj );
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Called to indicate that all transactions should be reversed back to the last saved state
		/// </summary>
		public void Undo()
		{
			if(this.IsCRUDSupported())
				this.TransactionService.Undo();
		}

		/// <summary>
		/// Called to indicate that all undone transactions should be committed again
		/// </summary>
		public void Redo()
		{
			if(this.IsCRUDSupported())
				this.TransactionService.Redo();
		}

		/// <summary>
		/// Called to determine if a given row / cell currently has an uncommitted edit
		/// </summary>
		/// <param name="key"></param>
		/// <param name="propertyPath"></param>
		/// <returns></returns>
		public bool HasEdit( object[] key, string propertyPath )
		{
			if(this.IsCRUDSupported())
			{
				// A shifted row key is resolved to its target's key, so that edits made through
				// the pinned copy are found.
				key = this.ResolveKey( key );
				// There are three stores, checked in this order: saved transactions, pending
				// transactions, and commits that are pending but not yet reflected in the data.
				var state = this.TransactionService.GetState( key );
				if(state != null)
				{
					var d = state.Value as Dictionary<string, object>;
					if(d != null && d.ContainsKey( propertyPath ))
					{
						return true;
					}
				}
				state = this.TransactionService.GetPendingState( key );
				if(state != null)
				{
					var d = state.Value as Dictionary<string, object>;
					if(d != null && d.ContainsKey( propertyPath ))
					{
						return true;
					}
				}

				// Solve for the situation that the changes in this row is committed but not saved/refresh the data source
				state = this.TransactionService.GetLatestStateFromPendingCommits( key );
				if(state != null)
				{
					var d = state.Value as Dictionary<string, object>;
					if(d != null && d.ContainsKey( propertyPath ))
					{
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Called to determine if a given row / cell has a pending delete
		/// </summary>
		/// <param name="key"></param>
		/// <returns></returns>
		public bool HasDelete( object[] key )
		{
			if(this.IsCRUDSupported())
			{
				key = this.ResolveKey( key );
				var state = this.TransactionService.GetState( key );
				if(state != null && state.TransactionType == TransactionType.Delete)
				{
					return true;
				}
				state = this.TransactionService.GetPendingState( key );
				if(state != null && state.TransactionType == TransactionType.Delete)
				{
					return true;
				}

				// Solve for the situation that the changes in this row is committed but not saved/refresh the data source
				state = this.TransactionService.GetLatestStateFromPendingCommits( key );
				if(state != null && state.TransactionType == TransactionType.Delete)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Called to determine if a given row has a pending add
		/// </summary>
		/// <param name="item"></param>
		/// <returns></returns>
		public bool HasAdd( object item )
		{
			if(this.IsCRUDSupported())
			{
				// An add transaction's ID is the item wrapped in an array, as AddItem stores it.
				var key = new object[] { item };
				var state = this.TransactionService.GetState( key );
				if(state != null && state.TransactionType == TransactionType.Add)
				{
					return true;
				}
				state = this.TransactionService.GetPendingState( key );
				if(state != null && state.TransactionType == TransactionType.Add)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Returns all the changes for a given commit. Use -1 to retrieve all pending changes not yet committed.
		/// </summary>
		/// <param name="commitID"></param>
		/// <returns></returns>
		public DataSourceAggregatedResult[] GetAggregatedChanges( int commitID )
		{
			if(this.IsCRUDSupported())
			{
				var changes = this.TransactionService.GetAggregatedChanges( commitID );
				var results = new List<DataSourceAggregatedResult>();

				for(int i=0; i<changes.Length; i++)
				{
					// For adds this array holds the new item. For deletes and updates it holds the
					// primary key values.
					object[] key = (object[])changes[i].ID;
					var r = new DataSourceAggregatedResult();

					if(changes[i].TransactionType == TransactionType.Add)
					{
						r.TransactionType = TransactionType.Add;
						r.Item = key[0];
					}
					else if(changes[i].TransactionType == TransactionType.Delete)
					{
						r.TransactionType = TransactionType.Delete;
						var index = IndexOfKey( key );
						// When the row can no longer be found, the raw key array is reported as
						// Item instead.
						if(index > - 1)
							r.Item = GetItemAtIndex( index );
						else
							r.Item = key;
					}
					else if(changes[i].TransactionType == TransactionType.Update)
					{
						r.TransactionType = TransactionType.Update;
						SetUpdateValues( r, (Dictionary<string, object>)changes[i].Value );

						var obj = GetItemFromKey( key );
						if(obj != null)
						{
							r.Item = obj;
						}
						else
						{
							r.Item = key;
						}
					}

					results.Add( r );
				}
				

				return results.ToArray();
			}

			return new DataSourceAggregatedResult[0];
		}

		/// <summary>
		/// Update values are flattened into parallel Keys and Values arrays. For example,
		/// {Name:"x",Age:3} gives Keys [Name,Age] and Values ["x",3]. The order follows the
		/// dictionary's enumeration order.
		/// </summary>
		protected static void SetUpdateValues( DataSourceAggregatedResult r, Dictionary<string, object> d )
		{
			r.Keys = new string[d.Count];
			r.Values = new object[d.Count];
			int j = 0;
			foreach(var kvp in d)
			{
				r.Keys[j] = kvp.Key;
				r.Values[j] = kvp.Value;
				j++;
			}
		}

		/// <summary>
		/// Called to determine if a given transaction ID refers to a pending transaction
		/// </summary>
		/// <param name="transactionID"></param>
		/// <returns></returns>
		public bool IsPendingTransaction( int transactionID )
		{
			return this.TransactionService.GetPendingTransaction( transactionID ) != null;
		}

		/// <summary>
		/// Called to determine if a given commit ID refers to a pending commit
		/// </summary>
		/// <param name="commitID"></param>
		/// <returns></returns>
		public bool IsPendingCommit( int commitID )
		{
			return this.TransactionService.GetPendingCommit( commitID ) != null;
		}

		/// <summary>
		/// Called to indicate that a transaction has failed and can specify a message if desired knowing its transaction ID
		/// </summary>
		/// <param name="transactionID"></param>
		/// <param name="message"></param>
		public void SetTransactionError(int transactionID, string message)
		{
			// Only pending transactions can carry an error. Errors are not cleared here; they go
			// away when the transaction is resolved.
			var t = this.TransactionService.GetPendingTransaction( transactionID );
			if(t != null)
			{
				t.Error = message;
				if(this.UpdateNotifier != null)
				{
					// update the index in our view, it now needs to go back to normal
					object[] key = (object[])t.ID;
					var index = IndexOfKey( key );
					if(index > -1)
					{
						object obj = GetItemAtIndex( index );
						this.UpdateNotifier.NotifySetItem( index, obj, obj );
					}
				}
			}
		}

		/// <summary>
		/// Returns a transaction error message which can be useful in communicating any failures to the user
		/// </summary>
		/// <param name="key"></param>
		/// <param name="propertyPath"></param>
		/// <returns></returns>
		public string GetTransactionErrorByKey(object[] key, string propertyPath)
		{
			key = this.ResolveKey( key );
			var state = this.TransactionService.GetPendingTransactions( key );
			// Returns the error of the first update that includes this property. Other transaction
			// types are skipped.
			for(int i = 0; i < state.Length; i++)
			{
				if(state[i].Error != null && state[i].Type == TransactionType.Update)
				{
					var d = (Dictionary<string, object>)state[i].Value;
					if(d.ContainsKey( propertyPath ))
						return state[i].Error;
				}
			}
			return null;
		}

		/// <summary>
		/// Returns a transaction error message which can be useful in communicating any failures to the user
		/// </summary>
		/// <param name="transactionID"></param>
		/// <returns></returns>
		public string GetTransactionErrorByID(int transactionID )
		{
			var t = this.TransactionService.GetPendingTransaction( transactionID );
			if(t != null)
				return t.Error;
			return null;
		}

		/// <summary>
		/// Returns the pending transction for a given cell
		/// </summary>
		/// <param name="key"></param>
		/// <param name="propertyPath"></param>
		/// <returns></returns>
		public int GetTransactionID( object[] key, string propertyPath )
		{
			key = this.ResolveKey( key );
			var state = this.TransactionService.GetPendingTransactions( key );
			// Returns the first pending update that touches the property, or -1 if there is none.
			for(int i = 0; i < state.Length; i++)
			{
				if(state[i].Type == TransactionType.Update)
				{
					var d = (Dictionary<string, object>)state[i].Value;
					if(d.ContainsKey( propertyPath ))
						return state[i].TransactionID;
				}
			}
			return -1;
		}

		/// <summary>
		/// Resolves given key
		/// </summary>
		/// <param name="key"></param>
		
		private object[] ResolveKey( object[] key)
		{
			// Keys that are not special rows, and special rows that are not shifted rows, are
			// returned unchanged.
			if(key.Length == 1 && key[0] is DataSourceSpecialRow)
			{
				var sr = key[0] as DataSourceSpecialRow;
				if(sr.RowType == DataSourceRowType.ShiftedRow)
				{
					if(this.ActualPrimaryKey != null)
					{
						key = new object[this.ActualPrimaryKey.Length];
						this.GetPrimaryKeyValue( sr.TargetRow, key );
					}
					else // flat source
					{
						key = new object[] { sr.TargetRow };
					}
				}
			}
			return key;
		}

		/// <summary>
		/// This event is used to indicate when a commit is completed and includes all the information about changes. This event is raised
		/// in the batched case when the developer calls Commit and also when updates are provided either in the notify case via AcceptPendingCommit or
		/// when they are not batched and they are commited automatically.
		/// </summary>
		public event DataSourceDataCommittedHandler DataCommitted;

		/// <summary>
		/// Indicates the developer has called one of the commit methods and they should be informed about what they called
		/// </summary>
		/// <param name="commitID"></param>
		/// <param name="changes"></param>
		protected void NotifyCommitCompleted(int commitID, DataSourceAggregatedResult[] changes)
		{
			if(this.DataCommitted != null)
				this.DataCommitted(this, new DataSourceDataCommittedEventArgs( commitID, changes ));
		}

		/// <summary>
		/// Returns a localized string identified by the provided key; localized strings are not available here, so null is returned
		/// </summary>
		/// <param name="key">Identifies the string to retrieve</param>
		/// <returns></returns>
		internal static System.String GetString(string key)
		{
			return null;
		}

		#region CollectionChanged handlers

		private void SortDescriptions_CollectionChanged( object sender, NotifyCollectionChangedEventArgs e )
		{
			this.OnSortDescriptionsChanged( e );
		}
		private void GroupDescriptions_CollectionChanged( object sender, NotifyCollectionChangedEventArgs e )
		{
			this.OnGroupDescriptionsChanged( e );
		}

		private void SummaryDescriptions_CollectionChanged( object sender, NotifyCollectionChangedEventArgs e )
		{
			this.OnSummaryDescriptionsChanged( e );
		}

		private void FilterExpressions_CollectionChanged( object sender, NotifyCollectionChangedEventArgs e )
		{
			this.OnFilterExpressionsChanged( e );
		}
		#endregion //CollectionChanged handlers

		[DontObfuscate]
		/// <summary>
		/// Respond to SortDescription collection changed
		/// </summary>
		/// <param name="args"></param>
		protected virtual void OnSortDescriptionsChanged(NotifyCollectionChangedEventArgs args)
		{
			this.QueueAutoRefresh();
		}

		[DontObfuscate]
		/// <summary>
		/// Respond to GroupDescription collection changed
		/// </summary>
		/// <param name="args"></param>
		protected virtual void OnGroupDescriptionsChanged( NotifyCollectionChangedEventArgs args )
		{
			// HasGroups is tracked only when grouping is supported. On sources without grouping,
			// group changes queue no refresh.
			if(this.IsGroupingSupported)
			{
				if(this.GroupDescriptions != null && this.GroupDescriptions.All.Count > 0)
				{
					this.HasGroups = true;
				}
				else
				{
					this.HasGroups = false;
				}

				this.QueueAutoRefresh();
			}
		}

		[DontObfuscate]
		/// <summary>
		/// Respond to summary description collection changed.
		/// </summary>
		/// <param name="args"></param>
		protected virtual void OnSummaryDescriptionsChanged( NotifyCollectionChangedEventArgs args )
		{
			this.QueueAutoRefresh();
		}

		/// <summary>
		/// Signal the presence of group sort descriptions.
		/// </summary>
		protected bool HasGroups { get; set; }

		[DontObfuscate]
		/// <summary>
		/// Respond to FilterExpression collection changed
		/// </summary>
		/// <param name="args"></param>
		protected virtual void OnFilterExpressionsChanged( NotifyCollectionChangedEventArgs args )
		{
			this.QueueAutoRefresh();
		}
		/// <summary>
		/// Broadcast that the isExpanded status has changed for a given row
		/// </summary>
		/// <param name="rowIndex"></param>
		/// <param name="oldState"></param>
		/// <param name="newState"></param>
		[DontObfuscate]
		internal virtual void OnRowExpansionChanged( int rowIndex, bool oldState, bool newState )
		{
			if(this.RowExpansionChanged != null)
				this.RowExpansionChanged( this, new DataSourceRowExpansionChangedEventArgs( rowIndex, oldState, newState ) );
		}

		/// <summary>
		/// Indicates if the given item is a placeholder item
		/// </summary>
		/// <param name="index"></param>
		/// <returns></returns>
		public virtual bool IsPlaceholderItem(int index)
		{
			return false;
		}
		/// <summary>
		/// this data source should be associated with the external data source that created it
		/// </summary>
		[DontObfuscate]
		protected internal IExternalDataSource ExternalDataSource
		{
			get;
			set;
		}

		#endregion // Public Properties

		#region Data Source Properties

		/// <summary>
		/// Obtains the actual schema
		/// </summary>		
		[JsonAPISuppressWidgetMember]
		public IDataSourceSchema ActualSchema
		{
			get
			{
				return this._actualSchema;
			}
			internal set
			{
				var oldValue = this._actualSchema;

				this._actualSchema = value;

				if(oldValue != this._actualSchema)
					this.OnPropertyUpdated( ActualSchemaPropertyName, oldValue, this._actualSchema );
			}
		}

		/// <summary>
		/// Gets the actual count
		/// </summary>
		public int ActualCount
		{
			get
			{
				return this._actualCount;
			}
			internal set
			{
				var oldValue = this._actualCount;

				this._actualCount = value;

				if(oldValue != this._actualCount)
					this.OnPropertyUpdated( ActualCountPropertyName, oldValue, this._actualCount );
			}
		}

		/// <summary>
		/// Obtains the requested first visible index
		/// </summary>
		[JAVASuppressWidgetMember]
		public int FirstVisibleIndexRequested
		{
			get
			{
				return this._firstVisibleIndexRequested;
			}
			set
			{
				var oldValue = this._firstVisibleIndexRequested;

				this._firstVisibleIndexRequested = value;

				if(oldValue != this._firstVisibleIndexRequested)
					this.OnPropertyUpdated( FirstVisibleIndexRequestedPropertyName, oldValue, this._firstVisibleIndexRequested );
			}
		}

		/// <summary>
		/// Obtains the requested last visible index
		/// </summary>
		[JAVASuppressWidgetMember]
		public int LastVisibleIndexRequested
		{
			get
			{
				return this._lastVisibleIndexRequested;
			}
			set
			{
				var oldValue = this._lastVisibleIndexRequested;

				this._lastVisibleIndexRequested = value;

				if(oldValue != this._lastVisibleIndexRequested)
					this.OnPropertyUpdated( LastVisibleIndexRequestedPropertyName, oldValue, this._lastVisibleIndexRequested );
			}
		}
		/// <summary>
		/// Used to get and set the Update notifier
		/// </summary>
		[JAVASuppressWidgetMember]
		[JsonAPISuppressWidgetMember]
		public IDataSourceUpdateNotifier UpdateNotifier
		{
			get
			{
				return this._updateNotifier;
			}
			set
			{
				var oldValue = this._updateNotifier;

				this._updateNotifier = value;

				if(oldValue != this._updateNotifier)
					this.OnPropertyUpdated( UpdateNotifierPropertyName, oldValue, this._updateNotifier );
			}
		}
		/// <summary>
		/// Obtains the item at a specified index
		/// </summary>
		/// <param name="index"></param>
		/// <returns></returns>
		public virtual object GetItemAtIndex(int index)
		{
			return null;
		}

		/// <summary>
		/// Obtains the item at a specified key
		/// </summary>
		/// <param name="key"></param>
		/// <returns></returns>
		public virtual object GetItemFromKey(object[] key)
		{
			return null;
		}
		/// <summary>
		/// Obtains the property value from the item
		/// </summary>
		/// <param name="item"></param>
		/// <param name="propertyName"></param>
		/// <returns></returns>
		public virtual object GetItemProperty(object item, string propertyName)
		{
			if(this.ActualBaseDataProvider != null)
			{
				// Special rows are not items of the provider, so their values are resolved
				// separately.
				if(item is DataSourceSpecialRow)
				{
					return this.GetSpecialRowItemValue( (DataSourceSpecialRow)item, propertyName );
				}
				else
					return this.ActualBaseDataProvider.GetItemValue( item, propertyName );
			}
			return null;
		}
	
		[DontObfuscate]
		/// <summary>
		/// Called to evaluate the requested value out of a given row
		/// </summary>
		/// <param name="item"></param>
		/// <param name="valueName"></param>
		/// <returns></returns>
		protected internal object GetSpecialRowItemValue(DataSourceSpecialRow item, string valueName)
		{
			// A shifted row shows its target's values, with any uncommitted edit taking
			// precedence. A null edited value cannot be told apart from "no edit", so it falls
			// back to the source value.
			if(item.RowType == DataSourceRowType.ShiftedRow)
			{
				if(this.IsCRUDSupported())
				{
					var obj = this.GetItemPropertyFromTransactions( item.TargetRow, valueName );
					if(obj != null)
						return obj;
				}
				return this.GetItemProperty( item.TargetRow, valueName );
			}
			else
				return item.GetSectionValue( valueName );
		}

		/// <summary>
		/// Returns the value from the item taking into account pending transactions by the user
		/// </summary>
		/// <param name="item"></param>
		/// <param name="valueName"></param>
		/// <returns></returns>
		protected object GetItemPropertyFromTransactions(object item, string valueName)
		{
			object[] key;
			// This key construction must match UpdatePropertyAtKey, or edits will not be found.
			if(this.ActualPrimaryKey == null || this.ActualPrimaryKey.Length < 1)
			{
				key = new object[] { item };
			}
			else
			{
				key = new object[this.ActualPrimaryKey.Length];
				this.GetPrimaryKeyValue( item, key );
			}

			// The first matching store wins, in the order saved, pending, then pending commit.
			// Only update transactions supply values.
			var state = this.TransactionService.GetState( key );
			if(state != null && state.TransactionType == TransactionType.Update)
			{
				var d = (Dictionary<string, object>)state.Value;
				if(d.ContainsKey( valueName ))
				{
					return d[valueName];
				}

			}

			state = this.TransactionService.GetPendingState( key );
			if(state != null && state.TransactionType == TransactionType.Update)
			{
				var d = (Dictionary<string, object>)state.Value;
				if(d.ContainsKey( valueName ))
				{
					return d[valueName];
				}
			}

			// Solve when this row is committed but not refresh the data source
			state = this.TransactionService.GetLatestStateFromPendingCommits( key );
			if(state != null && state.TransactionType == TransactionType.Update)
			{
				var d = (Dictionary<string, object>)state.Value;
				if(d.ContainsKey( valueName ))
				{
					return d[valueName];
				}
			}
			return null;
		}

		/// <summary>
		/// Returns if an item property has a transaction
		/// </summary>
		/// <param name="item"></param>
		/// <param name="valueName"></param>
		/// <returns></returns>
		protected bool DoesItemPropertyHaveTransaction(object item, string valueName)
		{
			object[] key;
			if(this.ActualPrimaryKey == null || this.ActualPrimaryKey.Length < 1)
			{
				key = new object[] { item };
			}
			else
			{
				key = new object[this.ActualPrimaryKey.Length];
				this.GetPrimaryKeyValue( item, key );
			}

			var state = this.TransactionService.GetState( key );
			if(state != null && state.TransactionType == TransactionType.Update)
			{
				var d = (Dictionary<string, object>)state.Value;
				if(d.ContainsKey( valueName ))
				{
					return true;
				}
			}

			state = this.TransactionService.GetPendingState( key );
			if(state != null && state.TransactionType == TransactionType.Update)
			{
				var d = (Dictionary<string, object>)state.Value;
				if(d.ContainsKey( valueName ))
				{
					return true;
				}
			}

			// Solve for the situation that the changes in this row is committed but not saved/refresh the data source
			state = this.TransactionService.GetLatestStateFromPendingCommits( key );
			if(state != null && state.TransactionType == TransactionType.Update)
			{
				var d = (Dictionary<string, object>)state.Value;
				if(d.ContainsKey( valueName ))
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Obtains the property value from the item at the index
		/// </summary>
		/// <param name="index"></param>
		/// <param name="valueName"></param>
		/// <returns></returns>
		public virtual object GetItemPropertyAtIndex(int index, string valueName)
		{
			return null;
		}

		/// <summary>
		/// Indicates if an API to determine the full sectioning information - usually necessary for External data where developer can provide sections.
		/// </summary>
		[SuppressWidgetMember]
		public virtual bool FullSectionInformationWillForceLoad
		{
			get
			{
				return false;
			}
		}


		#endregion // Data Source Properties
		
		#region PropertyChanged / OverrideHelper

		/// <summary>
		/// Occurs when a property is changed
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Called when a property changes value
		/// </summary>
		/// <param name="propertyName">The name of the property</param>
		/// <param name="oldValue">The old value</param>
		/// <param name="newValue">The new value</param>
		[DontObfuscate]
		protected void OnPropertyUpdated(string propertyName, object oldValue, object newValue)
		{
			// PropertyChanged listeners run before PropertyUpdatedOverride. They can see the new
			// value before the provider has been updated to match it.
			if(this.PropertyChanged != null)
			{
				this.PropertyChanged( this, new PropertyChangedEventArgs( propertyName ) );
			}

			this.PropertyUpdatedOverride( propertyName, oldValue, newValue );
		}

		/// <summary>
		/// Called when a property within the IDataSource changes
		/// </summary>
		/// <param name="propertyName"></param>
		/// <param name="oldValue"></param>
		/// <param name="newValue"></param>
		[DontObfuscate]
		protected virtual void PropertyUpdatedOverride(string propertyName, object oldValue, object newValue)
		{
			// This is the central reaction to property changes. Most cases forward the value to
			// the provider, then queue a refresh.
			switch(propertyName)
			{	
				case PrimaryKeyPropertyName:						
					this.ActualPrimaryKey = this.PrimaryKey;
					break;
				case ActualPrimaryKeyPropertyName:
					this.OnActualPrimaryKeyChanged( (string[])oldValue, (string[])newValue );
					break;
				case ExecutionContextPropertyName:
					if(this.ActualBaseDataProvider != null)
						this.ActualBaseDataProvider.ExecutionContext = this.ExecutionContext;
					this.QueueAutoRefresh();
					break;
				case FirstVisibleIndexRequestedPropertyName:
				case LastVisibleIndexRequestedPropertyName:
					this.OnRequestedVisibleRangeChanged();
					break;
				// This is a string literal rather than a constant. The name has to match the name
				// the derived class passes when its provider changes.
				case "ActualDataProvider":
					this.OnActualDataProviderChanged( oldValue, newValue );
					break;
				case DeferAutoRefreshPropertyName:
					if(this.ActualBaseDataProvider != null)
						this.ActualBaseDataProvider.DeferAutoRefresh = this.DeferAutoRefresh;
					// Only switching deferral off queues a refresh. Switching it on must not queue
					// one, because QueueAutoRefresh would return early anyway.
					if( ! (bool)newValue )
						this.QueueAutoRefresh();
					break;
				case PropertiesRequestedPropertyName:
					if(this.ActualBaseDataProvider != null)
						this.ActualBaseDataProvider.PropertiesRequested = this.PropertiesRequested;
					break;
				// NOTE: make sure to send the notifier because all items need to have their section information recalculated
				case SectionHeaderDisplayModePropertyName:
				case IsSectionCollapsablePropertyName:
				case IncludeSummaryRowsInSectionPropertyName:
				case IsSectionSummaryRowsAtBottomPropertyName:
				case IsSectionContentVisiblePropertyName:
				case ShouldEmitSectionHeadersPropertyName:
				case ShouldEmitSectionFootersPropertyName:
				case ShouldEmitShiftedRowsPropertyName:
				case IsSectionHeaderNormalRowPropertyName:
				case ShouldEmitSummaryRowsPropertyName:
					this.QueueAutoRefresh();
					break;
				case SummaryScopePropertyName:
					if(this.ActualBaseDataProvider != null)
						this.ActualBaseDataProvider.SummaryScope = this.SummaryScope;
					this.QueueAutoRefresh();
					break;
			}

		}

		/// <summary>
		/// Called when the ActualPrimaryKey changed
		/// </summary>
		/// <param name="oldValue"></param>
		/// <param name="newValue"></param>
		[DontObfuscate]
		protected void OnActualPrimaryKeyChanged( string[] oldValue, string[] newValue )
		{
			this.OnActualPrimaryKeyChangedOverrride( oldValue, newValue );
		}
		/// <summary>
		/// Called when the ActualPrimaryKeyChange
		/// </summary>
		/// <param name="oldValue"></param>
		/// <param name="newValue"></param>
		[DontObfuscate]
		protected virtual void OnActualPrimaryKeyChangedOverrride( string[] oldValue, string[] newValue )
		{
			
		}
		#endregion // OnPropertyUpdated base impl

		#region Data Provider

		/// <summary>
		/// Gets the data provider that supplies the data of this data source
		/// </summary>
		[DontObfuscate]
		protected abstract IDataSourceDataProvider ActualBaseDataProvider
		{
			get;
		}

		/// <summary>
		/// Obtains a bool indicating if the data source is virtual
		/// </summary>
		/// <remarks>if data source is sorted, grouped, filtered or sorted it is NOT considered Virtual as it will require access to ALL items for those operations 
		/// to occur.</remarks>
		public virtual bool IsVirtual
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Gets the update notifier associated with the data provider
		/// </summary>
		[DontObfuscate]
		protected IDataSourceDataProviderUpdateNotifier DataProviderUpdateNotifier
		{
			get
			{
				return this._dataProviderUpdateNotifier;
			}
		}

		/// <summary>
		/// Called when the data provider changes
		/// </summary>
		/// <param name="oldValue"></param>
		/// <param name="newValue"></param>
		[DontObfuscate]
		protected void OnActualDataProviderChanged(object oldValue, object newValue)
		{
			var oldProvider = (IDataSourceDataProvider)oldValue;
			var newProvider = (IDataSourceDataProvider)newValue;

			// The notifier and the SchemaChanged subscription are moved from the old provider to
			// the new one. If the old provider kept them, its notifications would still reach this
			// source.
			if(oldProvider != null)
				oldProvider.UpdateNotifier = null;

			if(newProvider != null)
				newProvider.UpdateNotifier = this._dataProviderUpdateNotifier;

			if(oldProvider != null)
				oldProvider.SchemaChanged -= this.BaseDataProvider_SchemaChanged;

			if(newProvider != null)
			{
				newProvider.SchemaChanged += this.BaseDataProvider_SchemaChanged;
				newProvider.ExecutionContext = this.ExecutionContext;
				// Reads ActualBaseDataProvider, not newProvider. It relies on the abstract
				// property already returning the new provider when "ActualDataProvider" is
				// reported.
				this.NotifyUsingSourceIndexes = this.ActualBaseDataProvider.NotifyUsingSourceIndexes;
			}
			else
			{
				this.NotifyUsingSourceIndexes = false;
			}

			// Changing a data provider means we need to regenerate our sync targets to point to the new collections so that we are
			// synchronized with the _actualBaseDataProvider
			if(oldProvider != null)
			{
				this.SortDescriptions.SyncTarget = null;
				this.GroupDescriptions.SyncTarget = null;
				this.FilterExpressions.SyncTarget = null;
				this.SummaryDescriptions.SyncTarget = null;
			}
			if(newProvider != null)
			{
				this.SortDescriptions.SyncTarget = newProvider.SortDescriptions;
				this.GroupDescriptions.SyncTarget = newProvider.GroupDescriptions;
				this.FilterExpressions.SyncTarget = newProvider.FilterExpressions;
				this.SummaryDescriptions.SyncTarget = newProvider.SummaryDescriptions;
				// A null PropertiesRequested is not pushed, so the new provider keeps whatever it
				// already had.
				if(this.PropertiesRequested != null)
					newProvider.PropertiesRequested = this.PropertiesRequested;
				newProvider.SummaryScope = this.SummaryScope;
			}

			// changing the data provider can change our schema, etc, queue a refresh
			this.QueueAutoRefresh();
		}

		/// <summary>
		/// Called when the requested visible range changes
		/// </summary>
		[DontObfuscate]
		protected virtual void OnRequestedVisibleRangeChanged()
		{
		}
		#endregion // Data Provider

		#region Execution Control

		/// <summary>
		/// Obtains or sets the execution context
		/// </summary>
		[JsonAPISuppressWidgetMember]
		public IDataSourceExecutionContext ExecutionContext
		{
			get
			{
				return this._executionContext;
			}
			set
			{
				var oldValue = this._executionContext;
				this._executionContext = value;
				if(this._executionContext != oldValue)
					this.OnPropertyUpdated( ExecutionContextPropertyName, oldValue, this._executionContext );
			}
		}

		#endregion // Execution Control

		#region Events

		/// <summary>
		/// Occurs when one or more data source properties for schema have changed such that they cause a new schema or different properties to be requested that result in a new schema but no explicit change to the ActualSchema property is visible.
		/// This occurs for example when developer changes a View.
		/// </summary>
		public event DataSourceSchemaChangedHandler SchemaChanged;

		/// <summary>
		/// Raised when the expansion state of a given row should change
		/// </summary>
		public event DataSourceRowExpansionChangedHandler RowExpansionChanged;
		#endregion // Events

		#region Initialization

		/// <summary>
		/// Indicates if the data source is capable of initializing without errors and if it is valid. Can be overridden for more in depth checks.
		/// </summary>
		/// <returns></returns>
		[DontObfuscate]
		protected virtual bool CanInitialize()
		{
			if(this._executionContext != null && this.ActualBaseDataProvider != null)
				return true;

			return false;
		}

		/// <summary>
		/// Indicates if this data source is currently initializing. Useful to avoid refreshes during initialization.
		/// </summary>
		[DontObfuscate]
		protected bool IsInitializing
		{
			get
			{
				return this._isInitializing;
			}
		}
		#endregion // Initialization

		#region Query Definition

		/// <summary>
		/// Indicates if this dataSource is capable of performing sorting
		/// </summary>
		public virtual bool IsSortingSupported
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Indicates if this dataSource is capable of performing filtering
		/// </summary>
		public virtual bool IsFilteringSupported
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Obtains or sets the collection of sort descriptions for the data source
		/// </summary>
		public SortDescriptionCollection SortDescriptions
		{
			get
			{
				return this._sortDescriptions;
			}
		}

		/// <summary>
		/// Obtains or sets the collection of group descriptions for the data source
		/// </summary>
		public SortDescriptionCollection GroupDescriptions
		{
			get
			{
				return this._groupDescriptions;
			}
		}

		/// <summary>
		/// Obtains or sets the collection of FilterExpression for the data source
		/// </summary>
		public FilterExpressionCollection FilterExpressions
		{
			get
			{
				return this._filterExpressions;
			}
		}

		/// <summary>
		/// Obtains or sets the collection of SummaryDescriptions for the data source
		/// </summary>
		public SummaryDescriptionCollection SummaryDescriptions
		{
			get
			{
				return _summaryDescriptions;
			}
		}

		/// <summary>
		/// Obtains or sets the summary scope declaring which scope(i.e., root/flat level and/or every section) the summary descriptions in SummaryDescriptions collection refers to
		/// </summary>
		public DataSourceSummaryScope SummaryScope
		{
			get
			{
				return this._summaryScope;
			}
			set
			{
				var oldValue = this._summaryScope;
				this._summaryScope = value;
				if(this._summaryScope != oldValue)
					this.OnPropertyUpdated( SummaryScopePropertyName, oldValue, this._summaryScope );
			}
		}

		/// <summary>
		/// Obtains or sets whether the DataSource should defer automatic querying when free schema properties are changed
		/// </summary>
		[JAVASuppressWidgetMember]
		public bool DeferAutoRefresh
		{
			get
			{
				return this._deferAutoRefresh;
			}
			set
			{
				var oldValue = this._deferAutoRefresh;
				this._deferAutoRefresh = value;
				if(this._deferAutoRefresh != oldValue )
					this.OnPropertyUpdated( DeferAutoRefreshPropertyName, oldValue, this._deferAutoRefresh );
			}
		}

		/// <summary>
		/// Obtains the value indicating the optimal key to uniquely identify a piece of data in the source array
		/// </summary>
		[JAVASuppressWidgetMember]
		public string[] PrimaryKey
		{
			get
			{
				return this._primaryKey;
			}
			set
			{
				var oldValue = this._primaryKey;
				this._primaryKey = value;
				if(this._primaryKey != oldValue)
					this.OnPropertyUpdated( PrimaryKeyPropertyName, oldValue, this._primaryKey );
			}
		}

		/// <summary>
		/// Obtains the value indicating the optimal key to uniquely identify a piece of data in the source array
		/// </summary>
		public string[] ActualPrimaryKey
		{
			get
			{
				return this._actualPrimaryKey;
			}
			internal set
			{
				var oldValue = this._actualPrimaryKey;
				this._actualPrimaryKey = value;
				if(this._actualPrimaryKey != oldValue)
					this.OnPropertyUpdated( ActualPrimaryKeyPropertyName, oldValue, this._actualPrimaryKey );
			}
		}

		/// <summary>
		/// Obtains the value indicating specific properties to request
		/// </summary>
		[JAVASuppressWidgetMember]
		public string[] PropertiesRequested
		{
			get
			{
				return this._propertiesRequested;
			}
			set
			{
				var oldValue = this._propertiesRequested;
				this._propertiesRequested = value;
				if(this._propertiesRequested != oldValue)
					this.OnPropertyUpdated( PropertiesRequestedPropertyName, oldValue, this._propertiesRequested );
			}
		}

		/// <summary>
		/// Sets a "dirty" bit for the data source, will respond by changing NotifyUsingSourceIndexes 
		/// </summary>
		public bool NotifyUsingSourceIndexes
		{
			get
			{
				return this._notifyUsingSourceIndexes;
			}
			internal set
			{
				var oldValue = this._notifyUsingSourceIndexes;
				this._notifyUsingSourceIndexes = value;
				if(this._notifyUsingSourceIndexes != oldValue)
					this.OnPropertyUpdated( NotifyUsingSourceIndexesPropertyName, oldValue, this._notifyUsingSourceIndexes );
			}
		}

		/// <summary>
		/// Indicates if this data source is capable of indexing into a given item
		/// </summary>
		public virtual bool IsItemIndexLookupSupported
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Indicates if this data source is capable of indexing into a given key
		/// </summary>
		public virtual bool IsKeyIndexLookupSupported
		{
			get
			{
				return false;
			}
		}

		#endregion // Query Definition

		#region Initialization / Synchronization

		/// <summary>
		/// Override to onverride initialization scenario
		/// </summary>
		[DontObfuscate]
		protected virtual void InitializeOverride()
		{
		}

		/// <summary>
		/// Allows the data source to resolve the full count when less than the full count is actually returned, such as in a pager.
		/// </summary>
		/// <param name="count"></param>
		/// <returns></returns>
		[DontObfuscate]
		protected virtual int ResolveFullCount(int count)
		{
			return count;
		}

		/// <summary>
		/// The provider event can arrive from any thread, so the work is marshalled onto
		/// ExecutionContext. This handler assumes ExecutionContext is not null.
		/// OnActualDataProviderChanged subscribes it even when no context is set.
		/// </summary>
		private void BaseDataProvider_SchemaChanged( object sender, DataSourceDataProviderSchemaChangedEventArgs args )
		{
			this.ExecutionContext.Execute( delegate()
			{
				// definitely a schema change, setting this allows us to know WE caused it when it is raised.
				this._schemaDirty = true;
				this._comparablesDirty = true;
				this.QueueAutoRefresh();

				// While refresh is deferred, the queued refresh above returns early and never
				// syncs the schema. So ActualSchema and ActualCount are copied here, and
				// SchemaChanged is raised directly.
				if(this.DeferAutoRefresh)
				{
					// Sync our Actual...() Properties to the new args.
					this.ActualSchema = args.Schema;
					// ResolveFullCount lets derived sources report a total count, such as the
					// count behind a pager, rather than the count actually returned.
					this.ActualCount = this.ResolveFullCount( args.Count );
					this.NotifySchemaChanged();
				}
			} );
		}

		private void NotifySchemaChanged()
		{
			if(this.SchemaChanged != null)
				this.SchemaChanged( this, new DataSourceSchemaChangedEventArgs( this.ActualSchema, this.ActualCount ) );
		}

		/// <summary>
		/// Broadcasts
		/// </summary>
		/// <param name="index"></param>
		/// <param name="oldItem"></param>
		/// <param name="newItem"></param>
		[DontObfuscate]
		protected internal void OnSetItem(int index, object oldItem, object newItem)
		{
			this.OnSetItemOverride( index, oldItem, newItem );
		}
		/// <summary>
		/// Broadcasts to others
		/// </summary>
		/// <param name="index"></param>
		/// <param name="oldItem"></param>
		/// <param name="newItem"></param>
		[DontObfuscate]
		protected internal virtual void OnBroadcastSetItem( int index, object oldItem, object newItem )
		{
			if(this.UpdateNotifier != null)
			{
				this.UpdateNotifier.NotifySetItem( index, oldItem, newItem );
			}
		}
		/// <summary>
		/// Called from the data provider to update this data source
		/// </summary>
		/// <param name="index"></param>
		/// <param name="oldItem"></param>
		/// <param name="newItem"></param>
		[DontObfuscate]
		protected internal virtual void OnSetItemOverride(int index, object oldItem, object newItem)
		{
			// update the counts
			if(this.ActualBaseDataProvider != null)
			{
				// Every provider notification refreshes ActualCount before it is re-broadcast, so
				// that listeners see the new count when the event arrives.
				this.ActualCount = this.ResolveFullCount( this.ActualBaseDataProvider.ActualCount );
			}

			this.OnBroadcastSetItem(index, oldItem, newItem);
		}

		/// <summary>
		/// Called from the data provider to update this data source
		/// </summary>
		[DontObfuscate]
		protected internal void OnClearItems()
		{
			this.OnClearItemsOverride();
		}
		/// <summary>
		/// Broadcasts to others
		/// </summary>
		[DontObfuscate]
		protected internal virtual void OnBroadcastClearItems()
		{
			if(this.UpdateNotifier != null)
				this.UpdateNotifier.NotifyClearItems();
		}
		/// <summary>
		/// Called from the data provider to update this data source
		/// </summary>
		[DontObfuscate]
		protected internal virtual void OnClearItemsOverride()
		{
			// update the counts
			if(this.ActualBaseDataProvider != null)
			{
				this.ActualCount = this.ResolveFullCount( this.ActualBaseDataProvider.ActualCount );
			}

			this.OnBroadcastClearItems();
		}

		/// <summary>
		/// Called from the data provider to update this data source
		/// </summary>
		/// <param name="index"></param>
		/// <param name="newItem"></param>
		[DontObfuscate]
		protected internal void OnInsertItem(int index, object newItem)
		{
			this.OnInsertItemOverride( index, newItem );
		}
		/// <summary>
		/// Broadcasts to others
		/// </summary>
		/// <param name="index"></param>
		/// <param name="newItem"></param>
		[DontObfuscate]
		protected internal virtual void OnBroadcastInsertItem( int index, object newItem )
		{
			if(this.UpdateNotifier != null)
				this.UpdateNotifier.NotifyInsertItem( index, newItem );
		}
		/// <summary>
		/// Called from the data provider to update this data source
		/// </summary>
		/// <param name="index"></param>
		/// <param name="newItem"></param>
		[DontObfuscate]
		protected internal virtual void OnInsertItemOverride(int index, object newItem)
		{
			// update the counts
			if(this.ActualBaseDataProvider != null)
			{
				this.ActualCount = this.ResolveFullCount( this.ActualBaseDataProvider.ActualCount );
			}

			this.OnBroadcastInsertItem( index, newItem );
		}

		/// <summary>
		/// Called from the data provider to update this data source
		/// </summary>
		/// <param name="index"></param>
		/// <param name="oldItem"></param>
		[DontObfuscate]
		protected internal void OnRemoveItem(int index, object oldItem)
		{
			this.OnRemoveItemOverride( index, oldItem );
		}
		/// <summary>
		/// Broadcasts to others
		/// </summary>
		/// <param name="index"></param>
		/// <param name="oldItem"></param>
		[DontObfuscate]
		protected internal virtual void OnBroadcastRemoveItem( int index, object oldItem )
		{
			if(this.UpdateNotifier != null)
				this.UpdateNotifier.NotifyRemoveItem( index, oldItem );
		}
		/// <summary>
		/// Called from the data provider to update this data source
		/// </summary>
		/// <param name="index"></param>
		/// <param name="oldItem"></param>
		[DontObfuscate]
		protected internal virtual void OnRemoveItemOverride(int index, object oldItem)
		{
			// update the counts, the ActualBaseDataProvider calls NotifyRemoveItem after updating the AcutalCount so not every call will want to send its current count tho it is safe
			if(this.ActualBaseDataProvider != null)
			{
				this.ActualCount = this.ResolveFullCount( this.ActualBaseDataProvider.ActualCount );
			}

			this.OnBroadcastRemoveItem( index, oldItem );
		}

		/// <summary>
		/// Used to broadcast data notifications to the data source
		/// </summary>
		/// <param name="index"></param>
		/// <param name="oldItem"></param>
		/// <param name="newItem"></param>
		public void NotifySetItem( int index, object oldItem, object newItem )
		{
			if(this.ActualBaseDataProvider != null)
				this.ActualBaseDataProvider.NotifySetItem( index, oldItem, newItem );
		}

		/// <summary>
		/// Used to broadcast data notifications to the data source
		/// </summary>
		public void NotifyClearItems()
		{
			if(this.ActualBaseDataProvider != null)
				this.ActualBaseDataProvider.NotifyClearItems();
		}

		/// <summary>
		/// Used to broadcast data notifications to the data source
		/// </summary>
		/// <param name="index"></param>
		/// <param name="newItem"></param>
		public void NotifyInsertItem( int index, object newItem )
		{
			if(this.ActualBaseDataProvider != null)
				this.ActualBaseDataProvider.NotifyInsertItem( index, newItem );
		}

		/// <summary>
		/// Used to broadcast data notifications to the data source
		/// </summary>
		/// <param name="index"></param>
		/// <param name="oldItem"></param>
		public void NotifyRemoveItem( int index, object oldItem )
		{
			if(this.ActualBaseDataProvider != null)
				this.ActualBaseDataProvider.NotifyRemoveItem( index, oldItem );
		}

		/// <summary>
		/// Queues a refresh in response to some change outside of automatic refresh
		/// </summary>
		public void QueueAutoRefresh()
		{
			// While DeferAutoRefresh is true nothing is queued, not even on the provider. Turning
			// deferral back off calls QueueAutoRefresh from PropertyUpdatedOverride, so changes
			// made during the deferral are picked up then.
			if(this.DeferAutoRefresh)
				return;

			// let the base data provider know we want to refresh
			if(this.ActualBaseDataProvider != null)
				this.ActualBaseDataProvider.QueueAutoRefresh();

			// we already have a refresh queue, there is nothing to do here
			if(this._autoRefreshQueued)
				return;

			// With no ExecutionContext the flag stays false and no refresh is queued. A later
			// call, made after a context is assigned, can then queue one.
			if(this.ExecutionContext != null)
			{
				this._autoRefreshQueued = true;
				this.ExecutionContext.EnqueueAction( delegate()
				{
					this.DoRefreshInternal();
				} );
			}
		}
		/// <summary>
		/// Runs the queued refresh. The first DeferAutoRefresh check clears the queued flag so a
		/// later QueueAutoRefresh can enqueue again once deferral ends. The provider is flushed
		/// before the queued flag is tested, so the provider's own pending refresh still runs even
		/// when this source has nothing queued.
		/// </summary>
		internal void DoRefreshInternal()
		{
			if(this.DeferAutoRefresh)
			{
				// Somebody else will do the work
				this._autoRefreshQueued = false;
				return;
			}

			// let the base data provider flush its auto refresh
			if(this.ActualBaseDataProvider != null)
				this.ActualBaseDataProvider.FlushAutoRefresh();

			// Somebody already took care of this.
			if(!this._autoRefreshQueued)
				return;

			// The flag is cleared before RefreshInternal runs. Any QueueAutoRefresh raised while
			// it runs, for example by the property changes it causes, can then enqueue a new
			// action and is not lost.
			this._autoRefreshQueued = false;
			this.RefreshInternal();
		}
		/// <summary>
		/// Order matters here: schema and count come from the provider first, the primary key is
		/// derived from that schema, then the override runs, and SchemaChanged is raised last so
		/// that listeners see the final ActualSchema and ActualCount.
		/// </summary>
		internal void RefreshInternal()
		{
			// obtain actual schema and count
			if(this.ActualBaseDataProvider != null)
			{
				this.ActualSchema = this.ActualBaseDataProvider.ActualSchema;
				this.ActualCount = this.ResolveFullCount( this.ActualBaseDataProvider.ActualCount );
			}
			// An explicit PrimaryKey always wins. The schema's key is used only while PrimaryKey
			// is null, and setting PrimaryKey later copies it over through
			// PropertyUpdatedOverride.
			if(this.ActualSchema != null && this.PrimaryKey == null)
			{
				// use the primary key when we don't have one provided by the developer
				this.ActualPrimaryKey = this.ActualSchema.PrimaryKey;
			}

			// call to the actual overridden impl
			this.RefreshInternalOverride();

			// determine if we effectively changed the schema, broadcast if so because we need to let people know
			if(_schemaDirty)
			{
				this._schemaDirty = false;
				this.NotifySchemaChanged();
			}
		}

		/// <summary>
		/// Called to really do the refresh that gets queued up
		/// </summary>
		[DontObfuscate]
		protected virtual void RefreshInternalOverride()
		{
		}
		/// <summary>
		/// Provides an explicit way for developer to call refresh from the control
		/// </summary>
		public void FlushAutoRefresh()
		{
			this.DoRefreshInternal();
		}
		/// <summary>
		/// Queues a refresh
		/// </summary>
		public void Refresh()
		{
			// let the base data provider know we want to refresh
			if(this.ActualBaseDataProvider != null)
				this.ActualBaseDataProvider.Refresh();

			// This runs synchronously and bypasses the queued flag. A refresh that is already
			// queued will still run later, but DoRefreshInternal will then find the flag still
			// set.
			this.RefreshInternal();
		}


		#endregion // Initialization / Synchronization

		#region Indexing API's

		/// <summary>
		/// Obtains the index for a given item
		/// </summary>
		/// <param name="item"></param>
		/// <returns></returns>
		public virtual int IndexOfItem(object item)
		{
			return -1;
		}
		/// <summary>
		/// Obtains the index for a given key
		/// </summary>
		/// <param name="key"></param>
		/// <returns></returns>
		[JAVASuppressWidgetMember]
		public virtual int IndexOfKey(object[] key)
		{
			return -1;
		}

		#endregion // Indexing API's

		#region Key API's

		/// <summary>
		/// Fills the supplied key array with the values of the primary key properties of the given item.
		/// </summary>
		/// <param name="item"></param>
		/// <param name="key"></param>
		[DontObfuscate]
		protected virtual void GetPrimaryKeyValue(object item, object[] key)
		{
			var k = this.ActualPrimaryKey;
			if(k == null || k.Length < 1 || this.ActualBaseDataProvider == null)
				return;

			for(int i = 0; i < k.Length; i++)
			{
				key[i] = this.ActualBaseDataProvider.GetItemValue( item, k[i] );
			}
		}

		#endregion // Key API's

		#region Sectioning API's

		/// <summary>
		/// Determines the type of row information given the unpivoted index
		/// </summary>
		/// <param name="row"></param>
		public virtual DataSourceRowType GetRowType(int row)
		{
			return DataSourceRowType.Normal;
		}
		/// <summary>
		/// Returns the part name for the main value in a sectional row
		/// </summary>
		/// <param name="rowType"></param>
		/// <returns></returns>
		public virtual string GetMainValuePath(DataSourceRowType rowType)
		{
			return "SectionInformation";
		}
		/// <summary>
		/// Called to recalculate our sticky rows in response to scrolling.
		/// </summary>
		/// <returns></returns>
		public virtual int[] GetStickyRows()
		{
			// Pins are evaluated only within the visible range last requested.
			return this.GetStickyRowsInRange( this.FirstVisibleIndexRequested, this.LastVisibleIndexRequested );
		}
		/// <summary>
		/// Called to recalculate our sticky rows in response to scrolling.
		/// </summary>
		/// <param name="firstRowIndex"></param>
		/// <param name="lastRowIndex"></param>
		/// <returns></returns>
		public virtual int[] GetStickyRowsInRange( int firstRowIndex, int lastRowIndex )
		{
			return null;
		}
		/// <summary>
		/// Indicates if a given row type can be a spanning type
		/// </summary>
		/// <param name="rowType"></param>
		/// <returns></returns>
		public virtual bool IsRowSpanning(DataSourceRowType rowType) 
		{
			return rowType == DataSourceRowType.SectionHeader || rowType == DataSourceRowType.SectionFooter;
		}
		/// <summary>
		/// Calculates the correct pinned priority value for the given row. Row priority is used to establish how the rows are pinned at the top or bottom. For instance,
		/// section headers would be able to occupy a singular row, but if both the section header and section footer were displayed for a give section, the section footer
		/// should have a higher priority so it is presented second and would be stacked on top of the first.
		/// </summary>
		/// <param name="row"></param>
		/// <returns></returns>
		public virtual int GetStickyRowPriority(int row)
		{
			return -1;
		}
		/// <summary>
		/// Determines if a given pinned item is exclusively pinned or of it exists in the regular view also
		/// </summary>
		/// <param name="row"></param>
		/// <returns></returns>
		public virtual bool IsExclusivelySticky(int row)
		{
			return false;
		}
		/// <summary>
		/// Given a primary key, forces a row at that index to be pinned
		/// </summary>
		/// <param name="key"></param>
		public virtual void PinRow(object[] key)
		{
		}
		/// <summary>
		/// Given a primary key, unpins a row at that index
		/// </summary>
		/// <param name="key"></param>
		public virtual void UnpinRow(object[] key)
		{
		}
		/// <summary>
		/// Clears all pinned rows
		/// </summary>
		public virtual void ClearPinnedRows()
		{
		}
		/// <summary>
		/// Called to determine if a given row is pinned or not
		/// </summary>
		/// <param name="row"></param>
		/// <returns></returns>
		public virtual bool IsRowPinned(int row)
		{
			return false;
		}

		/// <summary>
		/// Indicates whether the data source supports grouping and includes logic to enable the various sectioning properties
		/// </summary>
		public virtual bool IsGroupingSupported
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Obtains a bool to indicate how to display augmented rows (like section headers)
		/// </summary>
		public virtual DataSourceSectionHeaderDisplayMode SectionHeaderDisplayMode
		{
			get
			{
				return this._sectionHeaderDisplayMode;
			}
			set
			{
				var oldValue = this._sectionHeaderDisplayMode;
				this._sectionHeaderDisplayMode = value;
				if(this._sectionHeaderDisplayMode != oldValue)
					this.OnPropertyUpdated( SectionHeaderDisplayModePropertyName, oldValue, this._sectionHeaderDisplayMode );
			}
		}
		/// <summary>
		/// Obtains a bool to indicate if section headers are collapsable
		/// </summary>
		public virtual bool IsSectionCollapsable
		{
			get
			{
				return this._isSectionCollapsable;
			}
			set
			{
				var oldValue = this._isSectionCollapsable;
				this._isSectionCollapsable = value;
				if(this._isSectionCollapsable != oldValue)
					this.OnPropertyUpdated( IsSectionCollapsablePropertyName, oldValue, this._isSectionCollapsable );
			}
		}

		/// <summary>
		/// Obtains or sets a bool to indicate the default collapsed state of sections
		/// </summary>
		public virtual bool IsSectionExpandedDefault
		{
			get
			{
				return this._isSectionExpandedDefault;
			}
			set
			{
				this._isSectionExpandedDefault = value;
			}
		}

		/// <summary>
		/// Obtains a bool that indiciates if summary rows (which represent data from the final spanning row (footers or headers) back into the row itself)
		/// should be included in section summary rows.
		/// </summary>
		public virtual bool IncludeSummaryRowsInSection
		{
			get
			{
				return this._includeSummaryRowsInSection;
			}
			set
			{
				var oldValue = this._includeSummaryRowsInSection;
				this._includeSummaryRowsInSection = value;
				if(this._includeSummaryRowsInSection != oldValue)
					this.OnPropertyUpdated( IncludeSummaryRowsInSectionPropertyName, oldValue, this._includeSummaryRowsInSection );
			}
		}

		/// <summary>
		/// Obtains a bool that indiciates if summary rows (which represent data from the final spanning row (footers or headers) back into the row itself)
		/// should be included in section summary rows.
		/// </summary>
		public virtual bool IsSectionSummaryRowsAtBottom
		{
			get
			{
				return this._isSectionSummaryRowsAtBottom;
			}
			set
			{
				var oldValue = this._isSectionSummaryRowsAtBottom;
				this._isSectionSummaryRowsAtBottom = value;
				if(this._isSectionSummaryRowsAtBottom != oldValue)
					this.OnPropertyUpdated( IsSectionSummaryRowsAtBottomPropertyName, oldValue, this._isSectionSummaryRowsAtBottom );
			}
		}

		/// <summary>
		/// Obtains a bool indicating if section headers should be treated like normal rows
		/// </summary>
		public virtual bool IsSectionHeaderNormalRow
		{
			get
			{
				return this._isSectionHeaderNormalRow;
			}
			set
			{
				var oldValue = this._isSectionHeaderNormalRow;
				this._isSectionHeaderNormalRow = value;
				if(this._isSectionHeaderNormalRow != oldValue)
					this.OnPropertyUpdated( IsSectionHeaderNormalRowPropertyName, oldValue, this._isSectionHeaderNormalRow );
			}
		}

		/// <summary>
		/// Obtains a bool indicating if sections should initially display the content
		/// </summary>
		public virtual bool IsSectionContentVisible
		{
			get
			{
				return this._isSectionContentVisible;
			}
			set
			{
				var oldValue = this._isSectionContentVisible;
				this._isSectionContentVisible = value;
				if(this._isSectionContentVisible != oldValue)
					this.OnPropertyUpdated( IsSectionContentVisiblePropertyName, oldValue, this._isSectionContentVisible );
			}
		}
		/// <summary>
		/// Obtains a bool indicating if section headers should be emitted or suppressed
		/// </summary>
		public bool ShouldEmitSectionHeaders
		{
			get
			{
				return this._shouldEmitSectionHeaders;
			}
			set
			{
				var oldValue = this._shouldEmitSectionHeaders;
				this._shouldEmitSectionHeaders = value;
				if(this._shouldEmitSectionHeaders != oldValue)
					this.OnPropertyUpdated( ShouldEmitSectionHeadersPropertyName, oldValue, this._shouldEmitSectionHeaders );
			}
		}
		/// <summary>
		/// Obtains a bool indicating if section footers should be emitted or suppressed
		/// </summary>
		public bool ShouldEmitSectionFooters
		{
			get
			{
				return this._shouldEmitSectionFooters;
			}
			set
			{
				var oldValue = this._shouldEmitSectionFooters;
				this._shouldEmitSectionFooters = value;
				if(this._shouldEmitSectionFooters != oldValue)
					this.OnPropertyUpdated( ShouldEmitSectionFootersPropertyName, oldValue, this._shouldEmitSectionFooters );
			}
		}
		/// <summary>
		/// Obtains a bool indicating if shifted rows should be emitted or suppressed
		/// </summary>
		public bool ShouldEmitShiftedRows
		{
			get
			{
				return this._shouldEmitShiftedRows;
			}
			set
			{
				var oldValue = this._shouldEmitShiftedRows;
				this._shouldEmitShiftedRows = value;
				if(this._shouldEmitShiftedRows != oldValue)
					this.OnPropertyUpdated( ShouldEmitShiftedRowsPropertyName, oldValue, this._shouldEmitShiftedRows );
			}
		}
		/// <summary>
		/// Obtains a bool indicates if summary rows should be emitted or suppressed
		/// </summary>
		public bool ShouldEmitSummaryRows
		{
			get
			{
				return this._shouldEmitSummaryRows;
			}
			set
			{
				var oldValue = this._shouldEmitSummaryRows;
				this._shouldEmitSummaryRows = value;
				if(this._shouldEmitSummaryRows != oldValue)
					this.OnPropertyUpdated( ShouldEmitSummaryRowsPropertyName, oldValue, this._shouldEmitSummaryRows );
			}
		}
		#endregion // Sectioning API's

		#region Schema API's

		/// <summary>
		/// Allows the data source to ensure it has determined the comparability of its schema properties.
		/// </summary>
		/// <param name="schema"></param>
		[DontObfuscate]
		protected virtual void EnsureComparables(IDataSourceSchema schema)
		{
			// Comparability is sampled from a single real item in the visible range, skipping
			// special rows. If none is found, the flag stays dirty and the check is retried on the
			// next call.
			if(this._comparablesDirty && this.ActualCount > 0 && this.ActualBaseDataProvider != null)
			{
				object item = null;
				var i = this.FirstVisibleIndexRequested;
				item = this.GetItemAtIndex( i );

				// The index stops at LastVisibleIndexRequested, so a range that holds only special
				// rows leaves the comparables unresolved.
				while(item is DataSourceSpecialRow && i < this.LastVisibleIndexRequested)
				{
					i++;
					item = this.GetItemAtIndex( i );
				}
				if(item == null || item is DataSourceSpecialRow )
					return;

				this.als = this.GetComparables( schema, item);
				this._comparablesDirty = false;
			}
		}

		/// <summary>
		/// Gets the enumerable flags of the schema of the provided item
		/// </summary>
		/// <param name="schema">The schema of the item</param>
		/// <param name="item">The item</param>
		/// <returns></returns>
		protected bool[] GetComparables(IDataSourceSchema schema, object item)
		{
			// A property whose sampled value is null stays false, meaning it is treated as not
			// comparable.
			var results = new bool[schema.PropertyNames.Length];

			for(var i = 0; i < schema.PropertyNames.Length; ++i)
			{
				var property = this.ActualBaseDataProvider.GetItemValue( item, schema.PropertyNames[i] );
				if(property != null)
				{
					var comparableType = typeof( System.IComparable );
					results[i] = comparableType.IsAssignableFrom( property.GetType() );
					if(!results[i])
						results[i] = comparableType.IsAssignableFrom( System.Nullable.GetUnderlyingType( property.GetType() ) );
				}
			}

			return results;
		}

		/// <summary>
		/// Called to determine the proper type of a property at the specified path
		/// </summary>
		/// <param name="propertyPath"></param>
		/// <returns></returns>
		public virtual DataSourceSchemaPropertyType ResolveSchemaPropertyType(string propertyPath)
		{
			return this.ActualBaseDataProvider.ResolveSchemaPropertyType(propertyPath);
		}
        #endregion // Schema API's

        #region Hierarchical API's

        /// <summary>
        /// Specifies the expansion state of a given row index if it allows hierarchy or grouping
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="state"></param>
        public virtual void SetIsRowExpandedAtIndex(int rowIndex, bool state)
        {

        }

        /// <summary>
        /// Obtains the expansion state of a given row index if it allows hierarchy or grouping
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <returns></returns>
        public virtual bool GetIsRowExpandedAtIndex(int rowIndex)
        {
            return true;
        }

        /// <summary>
        /// Obtains the level of hierarchy or grouping the row is at
        /// </summary>
        public virtual int GetRowLevel(int rowIndex)
        {
            return 0;
        }

        #endregion // Hierarchical API's

        #region Summary API's

        /// <summary>
        /// Obtains the count of summary rows for root data
        /// </summary>
        public virtual int GetRootSummaryRowCount()
        {
            return 0;
        }

        /// <summary>
        /// Returns the full summary results for the root
        /// </summary>
        public virtual ISummaryResult[] GetRootSummaryResults()
        {
            return null;
        }

        /// <summary>
        /// Obtains the full summary results for a section at a given index
        /// </summary>
        /// <param name="sectionIndex"></param>
        /// <returns></returns>
        public virtual ISummaryResult[][] GetSectionSummaryResults(int sectionIndex)
        {
            return null;
        }

        #endregion // Summary API's

        #region Data Source interface Implementation

        #region Clone methods

        /// <summary>
        /// Creates a copy of the data source
        /// </summary>
        /// <returns>A clone of the data source, or null if the derived class does not support cloning</returns>
		[WFSuppressWidgetMember]
        public virtual IDataSource Clone()
        {
            return null;
        }

        /// <summary>
        /// Clone properties from the passed in data source
        /// </summary>
        /// <param name="dataSource">Data source to clone properties from</param>
        public virtual void CloneProperties( IDataSource dataSource )
        {
            BaseDataSource clone;
            clone = dataSource as BaseDataSource;

            if(clone != null)
            {
                // Only configuration is copied. Data, the provider and transactions are not
                // copied. Collection entries are added by reference onto whatever the clone
                // already holds.
                clone.ExecutionContext = this.ExecutionContext;
                clone.IncludeSummaryRowsInSection = this.IncludeSummaryRowsInSection;
                clone.IsSectionCollapsable = this.IsSectionCollapsable;
                clone.IsSectionExpandedDefault = this.IsSectionExpandedDefault;
                clone.IsSectionHeaderNormalRow = this.IsSectionHeaderNormalRow;
                clone.IsSectionSummaryRowsAtBottom = this.IsSectionSummaryRowsAtBottom;
                clone.IsSectionContentVisible = this.IsSectionContentVisible;
                clone.PrimaryKey = this.PrimaryKey;
                clone.PropertiesRequested = this.PropertiesRequested;
                clone.SectionHeaderDisplayMode = this.SectionHeaderDisplayMode;
                clone.ShouldEmitSectionFooters = this.ShouldEmitSectionFooters;
                clone.ShouldEmitSectionHeaders = this.ShouldEmitSectionHeaders;
                clone.ShouldEmitShiftedRows = this.ShouldEmitShiftedRows;
                clone.SummaryScope = this.SummaryScope;

                for (var i = 0; i < this.GroupDescriptions.All.Count; i++)
                {
                    clone.GroupDescriptions.Add(this.GroupDescriptions.All[i]);
                }

                for (var i = 0; i < this.SortDescriptions.All.Count; i++)
                {
                    clone.SortDescriptions.Add(this.SortDescriptions.All[i]);
                }

                for (var i = 0; i < this.FilterExpressions.All.Count; i++)
                {
                    clone.FilterExpressions.Add(this.FilterExpressions.All[i]);
                }

                for (var i = 0; i < this.SummaryDescriptions.All.Count; i++)
                {
                    clone.SummaryDescriptions.Add(this.SummaryDescriptions.All[i]);
                }
            }
        }

		[DontObfuscate]
        internal abstract Controls.DataSource.BaseDataSource CreateExternalObject();

        object IWidgetInternalObject.ExternalObject
        {
            get 
            { 
                // A new external object is created on each access while ExternalObject is unset.
                // This getter does not cache it.
                return ExternalObject ?? CreateExternalObject(); 
            }
        }

        #endregion // Clone methods

        /// <summary>
        /// Obtains the count of rows in the data source
        /// </summary>
        /// <returns></returns>
        public virtual int GetRowCount()
        {
            return this.ActualCount;
        }

        #endregion // Data Source interface Implementation


	}
}

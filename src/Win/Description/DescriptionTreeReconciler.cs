/*
 * Computes an ordered list of edit actions that turns one description tree into another
 * (DiffTrees) and replays such a list onto the old tree's nodes (ApplyDiff), reporting which node
 * ids disappeared and which node values were brought in. DiffTrees settles root-level cases itself
 * and hands same-typed roots to DiffTreesHelper, which recurses through scalar properties and
 * through array or collection properties, passing arrays whose shape changed to ReconcileArrays.
 * Array indices stored in actions assume that every earlier action in the list has already been
 * applied, so the list must be replayed in order. When isDelta is true, properties absent from the
 * new tree are left alone instead of being reset or cleared.
 */
using System;
using System.CodeDom;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
	internal class DescriptionTreeReconciler
	{
		
		/// <summary>
		/// Per-item bookkeeping for keyed array reconciliation: Name is the match key, Index is the
		/// item's position in the array as it stands after the actions emitted so far, TargetIndex
		/// is its position in the new array (set only for matched old items), and ToRemove/ToAdd
		/// mark items with no match.
		/// </summary>
		internal class TreeModeData
		{
			public string Name { get; set; }
			public DescriptionTreeNode Node { get; set; }
			public Int32 Index { get; set; }
			public bool ToRemove { get; set; }
			public Int32 TargetIndex { get; set; }
			public bool ToAdd { get; internal set; }
		}

		#region ApplyDiff

		/// <summary>
		/// Applies the actions in list order, mutating the nodes they target. RemovedIds collects
		/// ids of node values that were dropped; when a later action brings back a node with the
		/// same id (as a move does with RemoveItem then InsertItem of the same node), that id is
		/// taken off again, so after the loop it holds only nodes that are gone. Actions that bring
		/// in node values are sorted into NewPropertyValues, NewCollectionContent or
		/// NewRootContent.
		/// </summary>
		public static DiffApplyInfo ApplyDiff(
			DescriptionTreeNode oldTree, List<DescriptionTreeAction> diff )
		{
			DiffApplyInfo info = new DiffApplyInfo();
			
			for ( int i = 0; i < diff.Count; i++ )
			{
				DescriptionTreeAction action = diff[ i ];
				DescriptionTreeActionType actionType = action.ActionType;
				switch ( actionType )
				{
					
					case DescriptionTreeActionType.UpdateProperty:
						// A node-valued property being overwritten counts as removed unless the
						// same id comes back later in the diff.
						if ( action.OldValue is DescriptionTreeNode )
						{
							long targetID = ((DescriptionTreeNode)action.OldValue).Id;
							info.RemovedIds.Add( targetID );
						}
						action.TargetNode.UpdateWithMeta( 
							action.PropertyName, action.NewValue, action.PropertyMetadata );
						// DiffTreesHelper copies old ids onto matched new nodes, so a node
						// carrying an id already recorded as removed is a reinstated node rather
						// than a removal.
						if ( action.NewValue is DescriptionTreeNode )
						{
							long targetID = ((DescriptionTreeNode)action.NewValue).Id; 
							if ( info.RemovedIds.Contains( targetID ) )
							{
								info.RemovedIds.Remove( targetID );
							}
							info.NewPropertyValues.Add( action );
						}
						break;
					
					case DescriptionTreeActionType.ResetProperty:
						if ( action.OldValue is DescriptionTreeNode )
						{
							long targetID = ((DescriptionTreeNode)action.OldValue).Id;
							info.RemovedIds.Add( targetID );
						}
						action.TargetNode.Remove( action.PropertyName );
						break;
					
					case DescriptionTreeActionType.ReplaceItem:
						// A root-level replace has no target node, so the old root is recorded as
						// removed and the new root is recorded for the caller.
						if ( action.TargetNode == null )
						{
							if ( action.OldValue is DescriptionTreeNode )
							{
								info.RemovedIds.Add( ((DescriptionTreeNode)action.OldValue).Id );
							}
							info.NewRootContent.Add( action );
							break;
						}
						// The replacement is written straight into the array obtained from Get
						// rather than passed through Update.
						object[] oldArrayProp = (object[])action.TargetNode.Get( action.PropertyName ).Value;
						object removedItem = oldArrayProp[ action.OldIndex ];
						if ( removedItem is DescriptionTreeNode )
						{
							long targetId = ((DescriptionTreeNode)removedItem).Id;
							info.RemovedIds.Add( targetId );
						}
						oldArrayProp[ action.OldIndex ] = action.NewValue;
						if ( action.NewValue is DescriptionTreeNode )
						{
							long targetId = ((DescriptionTreeNode)action.NewValue).Id; 
							if ( info.RemovedIds.Contains( targetId ) )
							{
								info.RemovedIds.Remove( targetId );
							}
							info.NewCollectionContent.Add( action );
						}
						break;
					
					case DescriptionTreeActionType.RemoveItem:
						// A root-level remove has no target node, so the old root is only recorded
						// as removed.
						if ( action.TargetNode == null )
						{
							if ( action.OldValue is DescriptionTreeNode )
							{
								info.RemovedIds.Add( ((DescriptionTreeNode)action.OldValue).Id );
							}
							break;
						}
						// Example: old value [a, b, c] with OldIndex 1 is rebuilt as [a, c] by
						// copying every slot except OldIndex.
						object[] oldPropValue = (object[])action.TargetNode.Get( action.PropertyName ).Value;
						object removedObj = oldPropValue[ action.OldIndex ];
						if ( removedObj is DescriptionTreeNode )
						{
							long targetId = ((DescriptionTreeNode)removedObj).Id;
							info.RemovedIds.Add( targetId );
						}
						object[] newArrayValue = new object[ oldPropValue.Length - 1 ];
						int ptr = 0; 
						for ( int j = 0; j < oldPropValue.Length; j++ )
						{
							if ( j != action.OldIndex ) 
							{
								newArrayValue[ ptr ] = oldPropValue[ j ];
								ptr++;
							}
						}
						action.TargetNode.Update( action.PropertyName, newArrayValue );
						break;
					
					
					case DescriptionTreeActionType.InsertItem:
						// Only a root insert with no old tree goes to NewRootContent; every other
						// insert needs a TargetNode.
						if ( action.TargetNode == null && oldTree == null )
						{
							info.NewRootContent.Add( action );
						}
						else
						{
							object[] oldArray = (object[])action.TargetNode.Get( action.PropertyName ).Value;
							// Example: old [a, b], NewIndex 1, NewValue x gives [a, x, b]; a
							// NewIndex equal to the old length appends. ptr is the variable
							// declared in the RemoveItem section, since all switch sections share
							// one scope.
							object[] newArray = new object[ oldArray.Length + 1 ];

							ptr = 0;
							int tgt;
							for ( tgt = 0; tgt < newArray.Length; tgt++ )
							{
								if ( tgt == action.NewIndex )
								{
									newArray[ tgt ] = action.NewValue;
								}
								else
								{
									newArray[ tgt ] = oldArray[ ptr ];
									ptr++;
								}
							}
							action.TargetNode.Update( action.PropertyName, newArray );
							if ( action.NewValue is DescriptionTreeNode )
							{
								long targetId = ((DescriptionTreeNode)action.NewValue).Id; 
								if ( info.RemovedIds.Contains( targetId ) )
								{
									info.RemovedIds.Remove( targetId );
								}
								info.NewCollectionContent.Add( action );
							}
						}
						break;
					
					case DescriptionTreeActionType.ClearItems:
						// Every node held by the cleared array is recorded as removed before the
						// property is set to an empty array.
						object[] oldClearList = (object[])action.TargetNode.Get( action.PropertyName ).Value;
						foreach ( object obj in oldClearList )
						{
							if ( obj is DescriptionTreeNode )
							{
								long targetId = ((DescriptionTreeNode)obj).Id;
								info.RemovedIds.Add( targetId );
							}
						}
						action.TargetNode.Update( action.PropertyName, new object[0] );
						break;
					
				}
			}
			return info;
		}

		#endregion

		#region DiffTrees

		/// <summary>
		/// Handles the root: nothing when both are null, a single RemoveItem, InsertItem or
		/// ReplaceItem when one side is null or the root Types differ, and a recursive diff
		/// otherwise. Root-level actions leave TargetNode and PropertyName null, which is how
		/// ApplyDiff recognises them.
		/// </summary>
		public static List<DescriptionTreeAction> DiffTrees( 
			DescriptionTreeNode oldTree, DescriptionTreeNode newTree, bool isDelta )
		{
			List<DescriptionTreeAction> actions = new List<DescriptionTreeAction>();
			if( oldTree == null && newTree == null )
			{
				return actions;
			}
			else if ( oldTree != null && newTree == null )
			{
				DescriptionTreeAction deleteAction = new DescriptionTreeAction();
				deleteAction.ActionType = DescriptionTreeActionType.RemoveItem;
				deleteAction.OldIndex = 0;
				deleteAction.OldValue = oldTree;
				deleteAction.PropertyMetadata = null;
				deleteAction.PropertyName = null;
				actions.Add( deleteAction );
				return actions;
			}
			else if ( oldTree == null && newTree != null )
			{
				DescriptionTreeAction insertAction = new DescriptionTreeAction();
				insertAction.ActionType = DescriptionTreeActionType.InsertItem;
				insertAction.OldIndex = 0;
				insertAction.NewValue = newTree;
				insertAction.PropertyMetadata = null;
				insertAction.PropertyName = null;
				actions.Add( insertAction );
				return actions;
			}
			else if ( newTree.Type != oldTree.Type )
			{
				DescriptionTreeAction replaceAction = new DescriptionTreeAction();
				replaceAction.ActionType = DescriptionTreeActionType.ReplaceItem;
				replaceAction.OldIndex = 0;
				replaceAction.OldValue = oldTree;
				replaceAction.NewValue = newTree;
				replaceAction.PropertyMetadata = null;
				replaceAction.PropertyName = null;
				actions.Add( replaceAction );
				return actions;
			}
			else
			{
				DiffTreesHelper( actions, oldTree, newTree, isDelta );
				return actions;
			}
		}

		/// <summary>
		/// Appends actions turning oldTree into newTree, which must share a Type. Actions for
		/// nested scalar nodes are appended during the first loop, ahead of this node's own
		/// property actions; then come resets, additions and replacements of scalar properties,
		/// then slot-by-slot actions for equivalent arrays, clears, newly present arrays, and
		/// finally reconciliation of arrays whose shape changed.
		/// </summary>
		private static void DiffTreesHelper( List<DescriptionTreeAction> actions,
			DescriptionTreeNode oldTree, DescriptionTreeNode newTree, bool isDelta )
		{
			// Giving the new node the old node's id lets ApplyDiff recognise it as the same node,
			// for example when it is moved within an array.
			newTree.Id = oldTree.Id;
			List<DescriptionPropertyValue> oldProps = GetNonArrayProperties( oldTree );
			List<DescriptionPropertyValue> newProps = GetNonArrayProperties( newTree );
			List<DescriptionPropertyValue> props_toBeRemoved = new List<DescriptionPropertyValue>();
			List<DescriptionPropertyValue> props_toBeAdded = new List<DescriptionPropertyValue>();
			List<DescriptionPropertyValue> props_toBeReplaced = new List<DescriptionPropertyValue>();
			
			for ( int i = 0; i < oldProps.Count; i++ )
			{
				DescriptionPropertyValue oldProp = oldProps[ i ];
				
				
				// For a property on both sides: equal values emit nothing; two nodes of the same
				// Type whose Name entries match, or that both lack one, are diffed recursively
				// instead of being replaced; anything else is queued for replacement.
				if ( newTree.Has( oldProp.PropertyName ) )
				{
					if ( !oldProp.Equals( newTree.Get( oldProp.PropertyName ) ) )
					{
						DescriptionPropertyValue newProp = newTree.Get( oldProp.PropertyName );
						if ( oldProp.Value is DescriptionTreeNode && 
							newProp.Value is DescriptionTreeNode )
						{
							DescriptionTreeNode oldTreeNode = (DescriptionTreeNode)oldProp.Value;
							DescriptionTreeNode newTreeNode = (DescriptionTreeNode)newProp.Value;
							if ( oldTreeNode.Type == newTreeNode.Type ) 
							{
								if ( ( !oldTreeNode.Has( "Name" ) && !newTreeNode.Has( "Name" ) ) ||
									( oldTreeNode.Has( "Name" ) && newTreeNode.Has( "Name" ) &&
									object.Equals( oldTreeNode.Get( "Name" ).Value, 
									newTreeNode.Get( "Name" ).Value ) ) ) 
								{
									DiffTreesHelper( actions, oldTreeNode, newTreeNode, isDelta );	
								}
								else  
								{
									props_toBeReplaced.Add( newTree.Get( oldProp.PropertyName ) );
								}
							}
							else  
							{
								props_toBeReplaced.Add( newTree.Get( oldProp.PropertyName ) );
							}
						}
						else  
						{
							props_toBeReplaced.Add( newTree.Get( oldProp.PropertyName ) );
						}
					}
				}
				else 
				{
					// In delta mode a property missing from the new tree means unchanged, so it is
					// not reset.
					if ( !isDelta ) 
					{
						props_toBeRemoved.Add( oldProp );
					}
				}
			}
			
			// Properties only on the new side become UpdateProperty actions with a null OldValue.
			for ( int i = 0; i < newProps.Count; i++ )
			{
				DescriptionPropertyValue newProp = newProps[ i ];
				if ( !oldTree.Has( newProp.PropertyName ) )
				{
					props_toBeAdded.Add( newProp );
				}
			}
			
			for ( int i = 0; i < props_toBeRemoved.Count; i++ )
			{
				DescriptionPropertyValue prop = props_toBeRemoved[ i ];
				DescriptionTreeAction act = new DescriptionTreeAction();
				act.TargetNode = oldTree;
				act.CurrentNode = newTree;
				act.ActionType = DescriptionTreeActionType.ResetProperty;
				act.PropertyName = prop.PropertyName;
				act.PropertyMetadata = prop.Metadata;
				act.OldValue = prop.Value;
				actions.Add( act );
			}
			
			for ( int i = 0; i < props_toBeAdded.Count; i++ )
			{
				DescriptionPropertyValue prop = props_toBeAdded[ i ];
				DescriptionTreeAction act = new DescriptionTreeAction();
				act.TargetNode = oldTree;
				act.CurrentNode = newTree;
				act.ActionType = DescriptionTreeActionType.UpdateProperty;
				act.PropertyName = prop.PropertyName;
				act.PropertyMetadata = prop.Metadata;
				act.NewValue = prop.Value;
				act.OldValue = null;
				actions.Add( act );
			}
			
			for ( int i = 0; i < props_toBeReplaced.Count; i++ )
			{
				DescriptionPropertyValue prop = props_toBeReplaced[ i ];
				object oldValue = oldTree.Get( prop.PropertyName ).Value;
				// The test above compared the DescriptionPropertyValue objects; this one compares
				// only their values with object.Equals, so an entry whose raw values are equal
				// emits nothing.
				if ( !object.Equals( prop.Value, oldValue ) )
				{
					DescriptionTreeAction act = new DescriptionTreeAction();
					act.TargetNode = oldTree;
					act.CurrentNode = newTree;
					act.ActionType = DescriptionTreeActionType.UpdateProperty;
					act.PropertyName = prop.PropertyName;
					act.PropertyMetadata = prop.Metadata;
					act.NewValue = prop.Value;
					act.OldValue = oldTree.Get( prop.PropertyName ).Value;
					actions.Add( act );
				}
			}
			

			List<DescriptionPropertyValue> oldArrays = GetArrayProperties( oldTree );
			List<DescriptionPropertyValue> newArrays = GetArrayProperties( newTree );
			
			List<DescriptionPropertyValue> arrays_toBeCleared = new List<DescriptionPropertyValue>();
			List<DescriptionPropertyValue> arrays_toBeAdded = new List<DescriptionPropertyValue>();
			List<DescriptionPropertyValue> arrays_toBeReconciled = new List<DescriptionPropertyValue>();
			
			for ( int i = 0; i < oldArrays.Count; i++ )
			{
				DescriptionPropertyValue oldArray = oldArrays[ i ];
				// Arrays that differ in length, in the kind, Type or Name of any slot, or in any
				// scalar item go to ReconcileArrays; equivalent arrays are walked slot by slot so
				// that nodes in the same slot are diffed recursively.
				if ( newTree.Has( oldArray.PropertyName ) )
				{
					if ( !ArraysEquivalent( 
						oldArray.Value, newTree.Get( oldArray.PropertyName ).Value ) )
					{
						arrays_toBeReconciled.Add( newTree.Get( oldArray.PropertyName ) );
					}
					else 
					{
						object[] arr1 = (object[])oldArray.Value;
						object[] arr2 = (object[])newTree.Get( oldArray.PropertyName ).Value;
						for ( int j = 0; j < arr1.Length; j++ )
						{
							object arrObj1 = arr1[ j ];
							object arrObj2 = arr2[ j ];
							if ( arrObj1 is DescriptionTreeNode &&
								arrObj2 is DescriptionTreeNode )
							{
								DescriptionTreeNode n1 = (DescriptionTreeNode)arrObj1;
								DescriptionTreeNode n2 = (DescriptionTreeNode)arrObj2;
								if ( n1.Type == n2.Type ) 
								{
									DiffTreesHelper( actions, n1, n2, isDelta );
								}
								else 
								{
									DescriptionTreeAction act = new DescriptionTreeAction();
									act.PropertyName = oldArray.PropertyName;
									act.PropertyMetadata = oldArray.Metadata;
									act.TargetNode = oldTree;
									act.CurrentNode = newTree;
									act.ActionType = DescriptionTreeActionType.ReplaceItem;
									act.OldIndex = j;
									act.NewIndex = j;
									act.OldValue = n1;
									act.NewValue = n2;
									actions.Add( act );
								}
							}
							else if ( !object.Equals( arrObj1, arrObj2 ) )
							{
								
								DescriptionTreeAction act = new DescriptionTreeAction();
								act.PropertyName = oldArray.PropertyName;
								act.PropertyMetadata = oldArray.Metadata;
								act.TargetNode = oldTree;
								act.CurrentNode = newTree;
								act.ActionType = DescriptionTreeActionType.ReplaceItem;
								act.OldIndex = j;
								act.NewIndex = j;
								act.OldValue = arrObj1;
								act.NewValue = arrObj2;
								actions.Add( act );
							}
						}
						
					}
					
				}
				else 
				{
					// As with scalars, delta mode keeps arrays that the new tree omits instead of
					// clearing them.
					if ( !isDelta )
					{
						arrays_toBeCleared.Add( oldArray );
					}
				}
			}


			for ( int i = 0; i < newArrays.Count; i++ )
			{
				DescriptionPropertyValue newArray = newArrays[ i ];
				if ( !oldTree.Has( newArray.PropertyName ) )
				{
					arrays_toBeAdded.Add( newArray );
				}
			}
			

			for ( int i = 0; i < arrays_toBeCleared.Count; i++ )
			{
				DescriptionPropertyValue prop = arrays_toBeCleared[ i ];
				DescriptionTreeAction act = new DescriptionTreeAction();
				act.TargetNode = oldTree;
				act.CurrentNode = newTree;
				act.PropertyName = prop.PropertyName;
				act.PropertyMetadata = prop.Metadata;
				act.ActionType = DescriptionTreeActionType.ClearItems;
				act.OldValue = prop.Value;
				actions.Add( act );
			}
			

			for ( int i = 0; i < arrays_toBeAdded.Count; i++ )
			{
				DescriptionPropertyValue prop = arrays_toBeAdded[ i ];
				DescriptionTreeAction act = new DescriptionTreeAction();
				act.TargetNode = oldTree;
				act.CurrentNode = newTree;
				act.PropertyName = prop.PropertyName;
				act.PropertyMetadata = prop.Metadata;
				act.ActionType = DescriptionTreeActionType.UpdateProperty;
				act.OldValue = null;
				act.NewValue = prop.Value;
				actions.Add( act );
			}
			

			// Reconciliation runs last, using oldTree's own property value as the old side.
			for ( int i = 0; i < arrays_toBeReconciled.Count; i++ )
			{
				ReconcileArrays( actions, oldTree, newTree,
					oldTree.Get( arrays_toBeReconciled[ i ].PropertyName ),
					arrays_toBeReconciled[ i ], isDelta );
			}
		}

		/// <summary>
		/// Reads the node's "Type" property entry rather than its Type member, returning a fixed
		/// sentinel string for a null node or a node without that entry, so two items lacking it
		/// compare as the same type.
		/// </summary>
		private static string GetNodeType( DescriptionTreeNode node )
		{
			if ( node == null )
			{
				return "UNKOWN";
			}
			if ( !node.Has( "Type" ) )
			{
				return "UNKOWN";
			}
			return (string)node.Get( "Type" ).Value;
		}

		/// <summary>
		/// Emits actions that turn the old array into the new one. Keyed mode matches items by key
		/// so that reordering becomes moves; positional mode compares items slot by slot.
		/// </summary>
		private static void ReconcileArrays( List<DescriptionTreeAction> actions, 
			DescriptionTreeNode oldTree, DescriptionTreeNode newTree,
			DescriptionPropertyValue oldArray, DescriptionPropertyValue newArray, bool isDelta )
		{
			
			
			// Only the first item of each array is inspected: keyed mode is chosen when either
			// first item has a Name entry or a RefType of "uuid".
			bool hasKeysNode1 = false;
			bool hasKeysNode2 = false;
			object[] oldNodes = (object[])oldArray.Value;
			object[] newNodes = (object[])newArray.Value;
			if ( oldNodes.Length > 0 && oldNodes[ 0 ] is DescriptionTreeNode )
			{
				DescriptionTreeNode n1 = (DescriptionTreeNode)oldNodes[ 0 ];
				if ( n1.Has( "Name" ) && n1.Get( "Name" ) != null )
				{
					hasKeysNode1 = true;
				}
				if ( n1.Has( "RefType" ) && 
					( (string)n1.Get( "RefType" ).Value ) == "uuid" )
				{
					hasKeysNode1 = true;
				}
			}
			if ( newNodes.Length > 0 && newNodes[ 0 ] is DescriptionTreeNode )
			{
				DescriptionTreeNode n2 = (DescriptionTreeNode)newNodes[ 0 ];
				if ( n2.Has( "Name" ) && n2.Get( "Name" ) != null )
				{
					hasKeysNode2 = true;
				}
				if ( n2.Has( "RefType" ) && 
					( (string)n2.Get( "RefType" ).Value ) == "uuid" )
				{
					hasKeysNode2 = true;
				}
			}
			// In keyed mode every item of both arrays is cast to DescriptionTreeNode, and keys
			// must be unique within each array because Dictionary.Add rejects a duplicate key.
			if ( hasKeysNode1 || hasKeysNode2 )
			{
				Dictionary<string, TreeModeData> oldNamesToNodes = new Dictionary<string, TreeModeData>();
				List<TreeModeData> oldNodeList = new List<TreeModeData>();
				Dictionary<string, TreeModeData> newNamesToNodes = new Dictionary<string, TreeModeData>();
				List<TreeModeData> newNodeList = new List<TreeModeData>();
				int badKeyIndex = 0;
				for ( int i = 0; i < oldNodes.Length; i++ )
				{
					TreeModeData modeData = new TreeModeData();
					modeData.Node = (DescriptionTreeNode)oldNodes[ i ];
					modeData.Index = i;
					// The key is the Name entry, otherwise the Value entry of a node that has
					// RefType, otherwise null.
					modeData.Name = 
						( modeData.Node.Has( "Name" ) ? ( ( string )modeData.Node.Get( "Name" ).Value ) :
						( modeData.Node.Has( "RefType" ) ? ( (string)modeData.Node.Get( "Value" ).Value ) : null ) );
					// badKeyIndex is not reset between the two loops, so keys generated for old
					// items never equal those for new items; an unkeyed old item is therefore
					// always removed and an unkeyed new item always inserted.
					if ( modeData.Name == null )
					{
						modeData.Name = "BADKEY_" + badKeyIndex.ToString();
							badKeyIndex++;
					}
					
					oldNodeList.Add( modeData );
					oldNamesToNodes.Add( modeData.Name, modeData );
				}
				for ( int i = 0; i < newNodes.Length; i++ )
				{
					TreeModeData modeData = new TreeModeData();
					modeData.Node = (DescriptionTreeNode)newNodes[ i ];
					modeData.Index = i;
					modeData.Name = 
						( modeData.Node.Has( "Name" ) ? ( ( string )modeData.Node.Get( "Name" ).Value ) :
						( modeData.Node.Has( "RefType" ) ? ( (string)modeData.Node.Get( "Value" ).Value ) : null ) );
					if ( modeData.Name == null )
					{
						modeData.Name = "BADKEY_" + badKeyIndex.ToString();
						badKeyIndex++;
					}
					newNodeList.Add( modeData );
					newNamesToNodes.Add( modeData.Name, modeData );
				}
				// An old item is dropped when its key is absent from the new array or the matching
				// item has a different "Type" entry.
				for ( int i = 0; i < oldNodeList.Count; i++ )
				{
					TreeModeData old = oldNodeList[ i ];
					if( !newNamesToNodes.ContainsKey( old.Name ) )
					{
						old.ToRemove = true;
					}
					else if ( newNamesToNodes.ContainsKey( old.Name ) && 
						GetNodeType( old.Node ) != GetNodeType( newNamesToNodes[ old.Name ].Node ) )
					{
						old.ToRemove = true;
					}
				}
				
				// Each matched old item learns its position in the new array through TargetIndex;
				// unmatched or retyped new items are marked for insertion.
				for ( int i = 0; i < newNodeList.Count; i++ )
				{
					TreeModeData newData = newNodeList[ i ];
					if ( !oldNamesToNodes.ContainsKey( newData.Name ) )
					{
						newData.ToAdd = true;
					}
					else if ( oldNamesToNodes.ContainsKey( newData.Name ) && 
						GetNodeType( newData.Node ) != GetNodeType( oldNamesToNodes[ newData.Name ].Node ) )
					{
						newData.ToAdd = true;
					}
					else 
					{
						oldNamesToNodes[ newData.Name ].TargetIndex = i;
					}
				}
				
				// Removals are emitted first, in old order, and each one decrements the Index of
				// later old items. Example: old [a, b, c] with a and b removed emits RemoveItem 0
				// twice and leaves c at Index 0.
				for ( int i = 0; i < oldNodeList.Count; i++ )
				{
					TreeModeData oldData = oldNodeList[ i ];
					if ( oldData.ToRemove )
					{
						DescriptionTreeAction act = new DescriptionTreeAction();
						act.PropertyName = newArray.PropertyName;
						act.TargetNode = oldTree;
						act.CurrentNode = newTree;
						act.PropertyMetadata = newArray.Metadata;
						act.OldIndex = oldData.Index;
						act.ActionType = DescriptionTreeActionType.RemoveItem;
						act.OldValue = oldData.Node;
						actions.Add( act );
						for ( int j = i + 1; j < oldNodeList.Count; j++ )
						{
							oldNodeList[ j ].Index--;
						}
					}
				}
				
				// Walking the new array in order, position i is filled either by inserting a new
				// item or by bringing the matched old item there, so after step i the first i + 1
				// slots already match.
				for ( int i = 0; i < newNodeList.Count; i++ )
				{
					TreeModeData newData = newNodeList[ i ];
					if ( newData.ToAdd ) 
					{
						DescriptionTreeAction act = new DescriptionTreeAction();
						act.PropertyName = newArray.PropertyName;
						act.TargetNode = oldTree;
						act.CurrentNode = newTree;
						act.PropertyMetadata = newArray.Metadata;
						act.NewIndex = i;
						act.ActionType = DescriptionTreeActionType.InsertItem;
						act.NewValue = newNodes[ i ];
						actions.Add( act );
						// Items already removed are skipped because they no longer occupy a slot.
						for ( int j = 0; j < oldNodeList.Count; j++ )
						{
							TreeModeData td = oldNodeList[ j ];
							if ( !td.ToRemove && td.Index >= i )
							{
								td.Index++;
							}
						}
					}
					else  
					{
						TreeModeData oldData = oldNamesToNodes[ newData.Name ];
						// An item already at its target position only needs a recursive diff of
						// its contents.
						if ( oldData.Index == oldData.TargetIndex )
						{
							DiffTreesHelper( actions, oldData.Node, newData.Node, isDelta );
						}
						else 
						{
							// A move is emitted as RemoveItem at the current Index followed by
							// InsertItem of the same old node at TargetIndex. Example: old [a, b],
							// new [b, a]: at i = 0, b moves from 1 to 0, a's Index becomes 1, and
							// at i = 1 a is diffed in place.
							DescriptionTreeAction act = new DescriptionTreeAction();
							act.PropertyName = newArray.PropertyName;
							act.TargetNode = oldTree;
							act.CurrentNode = newTree;
							act.PropertyMetadata = newArray.Metadata;
							act.OldIndex = oldData.Index;
							act.ActionType = DescriptionTreeActionType.RemoveItem;
							act.OldValue = oldData.Node;
							actions.Add( act );
							for ( int j = 0; j < oldNodeList.Count; j++ )
							{
								TreeModeData td = oldNodeList[ j ];
								if ( !td.ToRemove && td.Node != oldData.Node )
								{
									if ( td.Index >= oldData.Index )
									{
										td.Index--;
									}
								}
							}
							act = new DescriptionTreeAction();
							act.PropertyName = newArray.PropertyName;
							act.TargetNode = oldTree;
							act.CurrentNode = newTree;
							act.PropertyMetadata = newArray.Metadata;
							act.NewIndex = oldData.TargetIndex;
							act.ActionType = DescriptionTreeActionType.InsertItem;
							// Reinserting the old node object keeps its id, so ApplyDiff takes it
							// back off RemovedIds.
							act.NewValue = oldData.Node;
							actions.Add( act );
							oldData.Index = oldData.TargetIndex;
							for ( int j = 0; j < oldNodeList.Count; j++ )
							{
								TreeModeData td = oldNodeList[ j ];
								if ( !td.ToRemove && td.Node != oldData.Node )
								{
									if ( td.Index >= oldData.Index )
									{
										td.Index++;
									}
								}
							}
							DiffTreesHelper( actions, oldData.Node, newData.Node, isDelta );
						}
					}
				}
				return;
			}
			
			// Positional mode: slots present in both arrays are recursed, replaced or left alone,
			// extra new items are inserted at their own index, and extra old items are removed.
			int maximum = Math.Max( oldNodes.Length, newNodes.Length );
			for ( int i = 0; i < maximum; i++ )
			{
				if ( i >= oldNodes.Length ) 
				{
					DescriptionTreeAction act = new DescriptionTreeAction();
					act.PropertyName = newArray.PropertyName;
					act.TargetNode = oldTree;
					act.CurrentNode = newTree;
					act.PropertyMetadata = newArray.Metadata;
					act.NewIndex = i;
					act.ActionType = DescriptionTreeActionType.InsertItem;
					act.NewValue = newNodes[ i ];
					actions.Add( act );
				}
				else if ( i >= newNodes.Length ) 
				{
					DescriptionTreeAction act = new DescriptionTreeAction();
					act.PropertyName = newArray.PropertyName;
					act.TargetNode = oldTree;
					act.CurrentNode = newTree;
					act.PropertyMetadata = newArray.Metadata;
					// Each surplus removal targets index newNodes.Length, because removing there
					// shifts the next surplus item into that slot. Example: old length 5, new
					// length 3 gives two RemoveItem actions at index 3.
					act.OldIndex = newNodes.Length;
					act.ActionType = DescriptionTreeActionType.RemoveItem;
					act.OldValue = oldNodes[ i ];
					actions.Add( act );
				}
				else  
				{
					object oldObj = oldNodes[ i ];
					object newObj = newNodes[ i ];
					if ( oldObj is DescriptionTreeNode && newObj is DescriptionTreeNode )
					{
						DescriptionTreeNode oldTn = (DescriptionTreeNode)oldObj;
						DescriptionTreeNode newTn = (DescriptionTreeNode)newObj;
						if ( oldTn.Type == newTn.Type ) 
						{
							DiffTreesHelper( actions, oldTn, newTn, isDelta );
						}
						else 
						{
							DescriptionTreeAction act = new DescriptionTreeAction();
							act.PropertyName = newArray.PropertyName;
							act.TargetNode = oldTree;
							act.CurrentNode = newTree;
							act.PropertyMetadata = newArray.Metadata;
							act.OldIndex = i;
							act.ActionType = DescriptionTreeActionType.ReplaceItem;
							act.OldValue = oldNodes[ i ];
							act.NewValue = newNodes[ i ];
							actions.Add( act );
						}

					}
					else if ( !object.Equals( oldObj, newObj ) )
					{
						
						DescriptionTreeAction act = new DescriptionTreeAction();
						act.PropertyName = newArray.PropertyName;
						act.TargetNode = oldTree;
						act.CurrentNode = newTree;
						act.PropertyMetadata = newArray.Metadata;
						act.OldIndex = i;
						act.ActionType = DescriptionTreeActionType.ReplaceItem;
						act.OldValue = oldNodes[ i ];
						act.NewValue = newNodes[ i ];
						actions.Add( act );
					}
				}
			}
		}

		/// <summary>
		/// Checks only shape: both null, or equal length with each slot either two nodes of the
		/// same Type and Name (null when absent) or two values equal by object.Equals. Other
		/// properties of nodes are not compared, so such nodes are diffed in place by
		/// DiffTreesHelper.
		/// </summary>
		private static bool ArraysEquivalent( object value1, object value2 )
		{
			object[] arr1 = (object[])value1;
			object[] arr2 = (object[])value2;
			if ( arr1 == null && arr2 == null )
			{
				return true;
			}
			else if ( ( arr1 != null && arr2 == null ) || ( arr1 == null && arr2 != null ) )
			{
				return false;
			}
			if ( arr1.Length != arr2.Length )
			{
				return false;
			}
			for ( int i = 0; i < arr1.Length; i++ )
			{
				object o1 = arr1[ i ];
				object o2 = arr2[ i ];
				if ( o1 is DescriptionTreeNode && !( o2 is DescriptionTreeNode ) )
				{
					return false;
				}
				if ( !( o1 is DescriptionTreeNode ) && o2 is DescriptionTreeNode )
				{
					return false;
				}
				if ( o1 is DescriptionTreeNode )
				{
					DescriptionTreeNode n1 = (DescriptionTreeNode)o1;
					DescriptionTreeNode n2 = (DescriptionTreeNode)o2;
					if ( n1.Type != n2.Type )
					{
						return false;
					}
					string n1Key = ( n1.Has( "Name" ) ) ? ( (string)n1.Get( "Name" ).Value ) : null;
					string n2Key = ( n2.Has( "Name" ) ) ? ( (string)n2.Get( "Name" ).Value ) : null;
					if ( ! object.Equals( n1Key, n2Key ) )
					{
						return false;
					}
				}
				else if ( !object.Equals( o1, o2 ) )
				{
					return false;
				}
			}
			return true;
		}
		#endregion

		#region Helper Methods
		
		/// <summary>
		/// Keeps entries whose metadata is neither Array nor Collection; entries with null Metadata
		/// are in neither this list nor GetArrayProperties, so the diff ignores them.
		/// </summary>
		private static List<DescriptionPropertyValue> GetNonArrayProperties( DescriptionTreeNode tree )
		{
			List<DescriptionPropertyValue> ret = new List<DescriptionPropertyValue>();
			List<DescriptionPropertyValue> temp = tree.Items();
			for ( int i = 0; i < temp.Count; i++ )
			{
				DescriptionPropertyValue val = temp[ i ];
				if ( val.Metadata != null &&
					val.Metadata.KnownType != TypeDescriptionWellKnownType.Array &&
					val.Metadata.KnownType != TypeDescriptionWellKnownType.Collection )
				{
					ret.Add( val );
				}
			}
			return ret;
		}

		/// <summary>
		/// Counterpart of GetNonArrayProperties: keeps only entries whose metadata marks them as
		/// Array or Collection.
		/// </summary>
		private static List<DescriptionPropertyValue> GetArrayProperties( DescriptionTreeNode tree )
		{
			List<DescriptionPropertyValue> ret = new List<DescriptionPropertyValue>();
			List<DescriptionPropertyValue> temp = tree.Items();
			for ( int i = 0; i < temp.Count; i++ )
			{
				DescriptionPropertyValue val = temp[ i ];
				if ( val.Metadata != null )
				{
					if ( val.Metadata.KnownType == TypeDescriptionWellKnownType.Array || 
						val.Metadata.KnownType == TypeDescriptionWellKnownType.Collection )
					{
						ret.Add( val );
					}
				}
			}
			return ret;
		}

		#endregion
	}
}

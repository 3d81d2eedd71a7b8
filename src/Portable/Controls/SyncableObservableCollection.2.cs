using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using Infragistics.Portable.Runtime;

namespace Infragistics.Portable.Controls
{
	/// <summary>
	/// An ObservableCollection that can sync its members with another collection's members, even across types.
	/// </summary>
	/// <typeparam name="T1">Type of items on self.</typeparam>
	/// <typeparam name="T2">Type of items on targeted collection</typeparam>
	[DontObfuscate]
	public class SyncableObservableCollection<T1, T2> : ObservableCollection<T1>
	{
		private SyncableObservableCollection<T2> _syncTarget;
		private bool _duringSync = false;
		private bool _duringTargetChange = false;
		private bool _duringSelfChange = false;

		/// <summary>
		/// Gets or sets the collection to sync to.
		/// </summary>
		public SyncableObservableCollection<T2> SyncTarget
		{
			get { return _syncTarget; }
			set
			{
				// Read the old target before overwriting it, so its listener can be detached
				// before the new one is attached.
				SyncableObservableCollection<T2> oldValue = _syncTarget;
				_syncTarget = value;
				OnSyncTargetChanged(oldValue, _syncTarget);
			}
		}

		/// <summary>
		/// Gets or sets a function that determines if an item on this collection is equal to one from the target collection.
		/// </summary>
		public Func<T1, T2, bool> Compare {get;set;}

		/// <summary>
		/// Gets or sets a function that creates a new target collection item from self.
		/// </summary>
		/// <remarks>
		/// T1 is the type on self. T2 is the newly created item.
		/// </remarks>
		public Func<T1, T2> CreateTo {get;set;}

		/// <summary>
		/// Gets or sets a function that creates a new item on self from the target collection.
		/// </summary>
		/// <remarks>
		/// T2 is the type on the target collection. T1 is the newly created item.
		/// </remarks>
		public Func<T2, T1> CreateFrom { get; set; }

		/// <summary>
		/// Gets or sets whether self will detach from the target collection when it is changed.
		/// </summary>
		public bool ShouldDetachOnTargetChange { get; set; }

		private void OnSyncTargetChanged(SyncableObservableCollection<T2> oldValue, SyncableObservableCollection<T2> newValue)
		{
			if (oldValue != null)
			{
				oldValue.RemoveListener(TargetChanged);
			}

			// Runs after the old listener is gone and before the new one is added, so the changes
			// made while merging never reach TargetChanged for either collection.
			SyncWithTarget();

			if (newValue != null)
			{
				newValue.AddListener(TargetChanged);
			}
		}

		/// <summary>
		/// Merges both collections: first the distinct items of self in order, then an item built
		/// by CreateFrom for each target item that Compare matches to nothing already in the merged
		/// list. Both sides are then rewritten to that order. CreateFrom and Compare must both be
		/// set.
		/// </summary>
		private void SyncWithTarget()
		{
			if (_syncTarget == null) return;
			// While set, SelfChanged and TargetChanged both skip, so the inserts made by the merge
			// are not mirrored a second time.
			this._duringSync = true;
			List<T1> union = new List<T1>();
			HashSet<T1> unionHash = new HashSet<T1>();
			for (int i = 0; i < this.All.Count;i++)
			{
				if (!unionHash.Contains(this.All[i]))
				{
					union.Add(this.All[i]);
					unionHash.Add(this.All[i]);
				}
			}
			for (int i = 0; i < _syncTarget.All.Count; i++)
			{
				// The check runs against items created in this same loop as well, so target items
				// that Compare treats as equal produce a single item on self.
				if (!ListContains(unionHash, _syncTarget.All[i]))
				{
					var tempItem = this.CreateFrom(_syncTarget.All[i]);
					union.Add(tempItem);
					unionHash.Add(tempItem);
				}
			}
			SyncWithUnion(union, this.All);
			SyncWithUnion(union, _syncTarget.All);
			this._duringSync = false;
		}

		private bool ListContains(IEnumerable<T1> list, T2 item)
		{
			// Reached only when the target holds at least one item, since the loop above calls
			// this once per target item.
			if (this.Compare == null) throw new InvalidOperationException("SyncableObservableCollection has no Compare function provided.");
			foreach (T1 t1Item in list)
			{
				if (this.Compare(t1Item, item))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Walks the list alongside union. An item equal to the next union entry is kept, and any
		/// other item gets that union entry inserted in front of it. Nulls and items left over once
		/// union runs out are removed, and whatever remains of union is appended.
		/// </summary>
		private void SyncWithUnion(List<T1> union, IList<T1> list)
		{
			List<int> null_inds = new List<int>();
			int union_index = 0;
			for (int i = 0; i < list.Count; i++)
			{
				if (((object)list[i]) == null) null_inds.Add(i);
				else
				{
					if (union_index > union.Count - 1)
					{
						null_inds.Add(i);
					}
					else
					{
						if (list[i].Equals(union[union_index])) union_index++;
						else
						{
							list.Insert(i, union[union_index]);
							union_index++;
						}
					}
				}
			}
			// Removal runs from the highest index down so the indices still to be removed do not
			// move.
			for (int j = null_inds.Count - 1; j >= 0; j--)
			{
				list.RemoveAt(null_inds[j]);
			}
			for (; union_index < union.Count; union_index++)
			{
				list.Add(union[union_index]);
			}
		}

		/// <summary>
		/// Compares each T2 item with a T1 union entry through Equals, not Compare, so across types
		/// a match happens only if T2's Equals accepts the T1 item. Otherwise CreateTo builds a
		/// fresh item to insert.
		/// </summary>
		[JAVAClientName("syncWithUnion2")]
		private void SyncWithUnion(List<T1> union, IList<T2> list)
		{
			List<int> null_inds = new List<int>();
			int union_index = 0;
			for (int i = 0; i < list.Count; i++)
			{
				if (((object)list[i]) == null) null_inds.Add(i);
				else
				{
					if (union_index > union.Count - 1)
					{
						null_inds.Add(i);
					}
					else
					{
						if (list[i].Equals(union[union_index])) union_index++;
						else
						{
							list.Insert(i, CreateTo(union[union_index]));
							union_index++;
						}
					}
				}
			}
			for (int j = null_inds.Count - 1; j >= 0; j--)
			{
				list.RemoveAt(null_inds[j]);
			}
			for (; union_index < union.Count; union_index++)
			{
				list.Add(CreateTo(union[union_index]));
			}
		}

		[Weak]
		private void TargetChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			// Target edits made by SelfChanged set _duringSelfChange, so they do not come back
			// here and form a loop.
			if (_syncTarget == null) return;
			if (_duringSync) return;
			if (_duringSelfChange) return;
			// When detaching is requested, any outside edit to the target drops the link instead
			// of being copied, and SyncTarget's setter then runs the merge once more.
			if (this.ShouldDetachOnTargetChange)
			{
				this.SyncTarget = null;
				return;
			}

			IList<T2> to = this._syncTarget.All;
			this._duringTargetChange = true;
			// The generic arguments are swapped relative to the names here, so the type test in
			// SyncChange decides whether an item goes through CreateTo or CreateFrom.
			this.SyncChange<T1, T2>(e, this.All, to);
			this._duringTargetChange = false;
		}

		/// <summary>
		/// Notifies when something occurs on self.
		/// </summary>
		protected virtual void OnSelfChanged(NotifyCollectionChangedEventArgs e)
		{
		}

		[Weak]
		private void SelfChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			// The override is notified of every change, including ones caused by syncing, before
			// any of the guards below apply.
			OnSelfChanged(e);

			if (_syncTarget == null) return;
			if (_duringSync) return;
			if (_duringTargetChange) return;

			IList<T2> to = this._syncTarget.All;
			this._duringSelfChange = true;
			this.SyncChange<T2, T1>(e, to, this.All);
			this._duringSelfChange = false;
		}

		/// <summary>
		/// Applies the same index change to the other list and converts items when the element
		/// types differ. Replace removes OldItems.Count items at OldStartingIndex and then inserts
		/// the new items at NewStartingIndex. Reset rebuilds the list from every item in from.
		/// </summary>
		private void SyncChange<T, F>(NotifyCollectionChangedEventArgs e, IList<T> to, IList<F> from)
		{
			switch (e.Action)
			{
				case NotifyCollectionChangedAction.Add:
					if (e.NewItems == null) return;
					for (int i = 0; i < e.NewItems.Count; i++)
					{
						object addItem = e.NewItems[i];
						if (typeof(F) != typeof(T))
						{
							if (typeof(F) == typeof(T1))
								addItem = this.CreateTo((T1)e.NewItems[i]);
							if (typeof(F) == typeof(T2))
								addItem = this.CreateFrom((T2)e.NewItems[i]);
						}
						to.Insert(i + e.NewStartingIndex, (T)addItem);
					}
					break;
				case NotifyCollectionChangedAction.Remove:
					if (e.OldItems == null) return;
					for (int i = 0; i < e.OldItems.Count; i++)
					{
						// Removes at the same index each time, because every removal shifts the
						// following items down into that slot.
						to.RemoveAt(e.OldStartingIndex);
					}
					break;
				case NotifyCollectionChangedAction.Replace:
					if (e.OldItems != null)
					{
						for (int i = 0; i < e.OldItems.Count; i++)
						{
							to.RemoveAt(e.OldStartingIndex);
						}
					}

					if (e.NewItems == null) return;
					for (int i = 0; i < e.NewItems.Count; i++)
					{
						var c = e.NewItems[i];
						if (typeof(F) != typeof(T))
						{
							if (typeof(F) == typeof(T1))
								c = this.CreateTo((T1)e.NewItems[i]);
							if (typeof(F) == typeof(T2))
								c = this.CreateFrom((T2)e.NewItems[i]);
						}
						to.Insert(i + e.NewStartingIndex, (T)c);
					}
					break;
				case NotifyCollectionChangedAction.Reset:
					to.Clear();
					foreach (var item in from)
					{
						var tempItem = (object)item;
						if (typeof(F) != typeof(T))
						{
							if (typeof(F) == typeof(T1))
								tempItem = this.CreateTo((T1)tempItem);
							if (typeof(F) == typeof(T2))
								tempItem = this.CreateFrom((T2)tempItem);
						}
						to.Add((T)tempItem);
					}
					break;
				// Move is not mirrored, so after a move the two collections no longer have the
				// same order.
				case NotifyCollectionChangedAction.Move:
					// cannot support
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SyncableObservableCollection&lt;T1, T2&gt;"/> class.
		/// </summary>
		public SyncableObservableCollection()
		{
			// The collection listens to its own changes so that edits to self are pushed to the
			// target.
			this.AddListener(SelfChanged);
		}

		// makes accessible for others easier
		internal void AddListener(NotifyCollectionChangedEventHandler eventHandler)
		{
			this.CollectionChanged += eventHandler;
		}
		internal void RemoveListener(NotifyCollectionChangedEventHandler eventHandler)
		{
			this.CollectionChanged -= eventHandler;
		}
		internal IList<T1> All { get { return this; } }
	}
}

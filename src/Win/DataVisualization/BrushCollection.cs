using System.Collections.ObjectModel;
using System.ComponentModel;
using Infragistics.Portable.Graphics.Media;


namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Represents a collection of Brush objects that may be indexed.
    /// </summary>
    [Editor("Infragistics.Win.DataVisualization.BrushCollectionEditor, Fensarix.Win.v23.1.Design, Version=23.1.20231.111, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
    public class BrushCollection : ObservableCollection<Brush>
    {
        #region Private Members

        /// <summary>
        /// Held only when construction defers the sync; SyncCachedBrushes consumes and clears it.
        /// </summary>
        private Infragistics.BrushCollection cachedForSync;

        #endregion //Private Members

        #region Constructors

        internal BrushCollection(Infragistics.BrushCollection inner)
            : this(inner, syncImmediately: true)
        {

        }

        /// <summary>
        /// Target is set first; the sync below fills only this wrapper and leaves Target untouched.
        /// </summary>
        internal BrushCollection(Infragistics.BrushCollection inner, bool syncImmediately)
        {
            this.Target = inner;

            if (syncImmediately)
            {
                SyncWithTarget(inner);
            }
            else
            {
                cachedForSync = inner;
            }
        }

        private void SyncWithTarget(Infragistics.BrushCollection inner)
        {
            // Calls the base directly, because the override would also clear Target, the source
            // being copied here.
            base.ClearItems();

            var count = inner == null ? 0 : inner.Count;
            if (count == 0)
            {
                return;
            }

            for (var i = 0; i < count; i++)
            {
                // syncTarget is false because these items already exist in inner; pushing them
                // back would duplicate them.
                this.InsertItemHelper(i, (Brush)inner[i], syncTarget: false);
            }
        }

        /// <summary>
        /// Initializes new instance of BrushCollection.
        /// </summary>
        public BrushCollection()
        {
            Target = new Infragistics.BrushCollection();
        }
        #endregion //Constructors

        #region Base class overrides

        #region ClearItems

        /// <summary>
        /// Called when the list is cleared.
        /// </summary>
        protected override void ClearItems()
        {
            // Target is emptied before the wrapper raises its change event, so handlers see both
            // in step.
            this.Target.Clear();
            base.ClearItems();
        }
        #endregion //ClearItems

        #region InsertItem

        /// <summary>
        /// Called when inserting an item in the list.
        /// </summary>
        /// <param name="index">Index of the inserted item.</param>
        /// <param name="item">Item being inserted.</param>
        protected override void InsertItem(int index, Brush item)
        {
            this.InsertItemHelper(index, item, true);
        }

        private void InsertItemHelper(int index, Brush item, bool syncTarget)
        {
            // Base first: if it throws, for example on reentrancy during a change event, Target is
            // left unchanged.
            base.InsertItem(index, item);

            if (syncTarget)
            {
                // Null stays null in Target, so both lists keep one entry per index and indices
                // match.
                if (item == null)
                    this.Target.Insert(index, null);
                else
                    this.Target.Insert(index, Brush.ToBrush(item));
            }
        }
        #endregion //InsertItem

        #region RemoveItem

        /// <summary>
        /// Called when removing an item from the list.
        /// </summary>
        /// <param name="index">Index of the item being removed.</param>
        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            // Relies on the wrapper and Target holding the same items in the same order.
            this.Target.RemoveAt(index);
        }
        #endregion //RemoveItem

        #region SetItem

        /// <summary>
        /// Called when replacing an item at specified index with another item.
        /// </summary>
        /// <param name="index">Index of the item being replaced.</param>
        /// <param name="item">Item replacing the existing item.</param>
        protected override void SetItem(int index, Brush item)
        {
            base.SetItem(index, item);

            if (item == null)
                this.Target[index] = null;
            else
                this.Target[index] = Brush.ToBrush(item);
        }
        #endregion //SetItem

        #region MoveItem

        /// <summary>
        /// Called when an item is being moved within the collection.
        /// </summary>
        /// <param name="oldIndex">Current index of the item.</param>
        /// <param name="newIndex">Index which the item is being moved to.</param>
        protected override void MoveItem(int oldIndex, int newIndex)
        {
            base.MoveItem(oldIndex, newIndex);
            // Target has not moved yet, so oldIndex still holds the item. Example: moving 0 to 2
            // in [A,B,C] gives [B,C] then [B,C,A], as in the wrapper.
            Infragistics.Portable.Graphics.Media.Brush tempBrush = this.Target[oldIndex];
            this.Target.RemoveAt(oldIndex);
            this.Target.Insert(newIndex, tempBrush);
        }

        /// <summary>
        /// The clone fills its own Target rather than sharing this instance's, so edits through the
        /// clone leave this collection and its Target unchanged.
        /// </summary>
        internal BrushCollection CloneInternal()
        {
            var result = new BrushCollection();

            for (int i = 0, count = this.Count; i < count; i++)
                result.InsertItemHelper(i, this[i], syncTarget: true);

            return result;
        }

        #endregion //MoveItem

        #endregion //Base class overrides

        #region Public Methods

        #region IsDirty

        /// <summary>
        /// Returns whether or not the collection is dirty
        /// </summary>
        public bool IsDirty
        {
            // Reflects Target only; the wrapper keeps no dirty state.
            get { return Target.IsDirty; }
        }
        #endregion //IsDirty

        #region IsSameAs

        /// <summary>
        /// Two nulls are equal; one null, or a different count, is not. Items are compared in order
        /// with IsEquivalentTo.
        /// </summary>
        internal static bool IsSameAs(BrushCollection bc1, BrushCollection bc2)
        {
            if (bc1 == null && bc2 == null)
                return true;

            if (null == bc1 || null == bc2 || bc1.Count != bc2.Count)
                return false;

            for (int i = 0, count = bc1.Count; i < count; i++)
            {
                if (bc1[i] != null)
                {
                    if (!bc1[i].IsEquivalentTo(bc2[i]))
                        return false;
                }
                else if (bc2[i] != null && !bc2[i].IsEquivalentTo(bc1[i]))
                    return false;
            }

            return true;
        }

        #endregion // IsSameAs

        internal void SyncCachedBrushes()
        {
            // The deferred source is applied only if nothing was added meanwhile; it is dropped in
            // either case.
            if (Count == 0 && cachedForSync != null)
                this.SyncWithTarget(cachedForSync);

            cachedForSync = null;
        }

        #endregion //Public Methods

        #region Internal Properties

        #region Target

        internal Infragistics.BrushCollection Target { get; set; } 
        #endregion //Target

        #endregion // Internal Properties
    }
}

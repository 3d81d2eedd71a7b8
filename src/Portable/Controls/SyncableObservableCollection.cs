/*
 * Specializes the two-type base for one item type: items are matched with Equals and passed
 * through unchanged in both directions, since the source and target types are the same.
 */
namespace Infragistics.Portable.Controls
{
    using System;
    using Infragistics.Portable.Runtime;

    [DontObfuscate]
    public class SyncableObservableCollection<T> : SyncableObservableCollection<T, T>
    {
        public SyncableObservableCollection()
            : base()
        {
            this.Compare = (left, right) => left.Equals(right);
            this.CreateFrom = right => right;
            this.CreateTo = left => left;
        }
    }
}

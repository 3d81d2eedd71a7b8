/*
 * Carries a grid selection change as three object arrays: the current items, the added items and
 * the removed items. Each setter stores its array reference unchanged and calls MarkDirty with the
 * property name. Nothing here checks that the arrays agree with each other, and null is not
 * rejected.
 */
using System;
using Infragistics.Portable.Runtime;


namespace Infragistics.Win.Description
{
    /*********************************************

       ClientDescriptionContainer generated class.

     **********************************************/

    [DontHide]
    [DontObfuscate]
    public class GridSelectedItemsChangedEventArgsDescription : Description
    {
        #region Members

		/// <summary>
		/// Elements are plain objects, so items of any type can go into these arrays; edits to an
		/// existing array are not tracked.
		/// </summary>
		private object[] _currentItems;
		private object[] _addedItems;
		private object[] _removedItems;

        #endregion

        #region Constructors

        #endregion

        #region Properties

        public virtual string Type { get { return "GridSelectedItemsChangedEventArgs"; } }
        #region CurrentItems
		[ClientName("currentItems")]
        public object[] CurrentItems {
			get { return this._currentItems; }
			set {
				this._currentItems = value;
				MarkDirty("CurrentItems");
			}
        }
 
        #endregion

        #region AddedItems
		[ClientName("addedItems")]
        public object[] AddedItems {
			get { return this._addedItems; }
			set {
				this._addedItems = value;
				MarkDirty("AddedItems");
			}
        }
 
        #endregion

        #region RemovedItems
		[ClientName("removedItems")]
        public object[] RemovedItems {
			get { return this._removedItems; }
			set {
				this._removedItems = value;
				MarkDirty("RemovedItems");
			}
        }
 
        #endregion
        #endregion

        #region Methods

        #endregion
    }
}

/*
 * Carries the filter condition of a grid filter dialog change as a single
 * ColumnFilterConditionDescription. The setter stores the reference, null included, and calls
 * MarkDirty with "Filter". Type must match the key its metadata class uses.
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
    public class GridFilterDialogFilterChangeEventArgsDescription : Description
    {
        #region Members

		private ColumnFilterConditionDescription _filter;

        #endregion

        #region Constructors

        #endregion

        #region Properties

        public virtual string Type { get { return "GridFilterDialogFilterChangeEventArgs"; } }
        #region Filter
		/// <summary>
		/// Only reassigning the property marks it dirty; changes made inside the held condition
		/// object do not go through this setter.
		/// </summary>
		[ClientName("filter")]
        public ColumnFilterConditionDescription Filter {
			get { return this._filter; }
			set {
				this._filter = value;
				MarkDirty("Filter");
			}
        }
 
        #endregion
        #endregion

        #region Methods

        #endregion
    }
}

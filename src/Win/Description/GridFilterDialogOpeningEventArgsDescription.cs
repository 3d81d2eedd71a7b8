/*
 * Carries the column that a grid filter dialog is opening for, as a DataGridColumnDescription
 * reference. The setter accepts null and calls MarkDirty with "Column". Type must match the key
 * that GridFilterDialogOpeningEventArgsDescriptionMetadata registers.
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
    public class GridFilterDialogOpeningEventArgsDescription : Description
    {
        #region Members

		private DataGridColumnDescription _column;

        #endregion

        #region Constructors

        #endregion

        #region Properties

        public virtual string Type { get { return "GridFilterDialogOpeningEventArgs"; } }
        #region Column
		/// <summary>
		/// Edits made inside the held column object are not seen by this setter.
		/// </summary>
		[ClientName("column")]
        public DataGridColumnDescription Column {
			get { return this._column; }
			set {
				this._column = value;
				MarkDirty("Column");
			}
        }
 
        #endregion
        #endregion

        #region Methods

        #endregion
    }
}

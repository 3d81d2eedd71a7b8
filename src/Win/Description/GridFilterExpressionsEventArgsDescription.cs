/*
 * Carries an array of filter expression descriptions for grid filter events. The setter stores the
 * array reference, null included, and calls MarkDirty with "FilterExpressions". Type must match
 * the key its metadata class registers.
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
    public class GridFilterExpressionsEventArgsDescription : Description
    {
        #region Members

		private FilterExpressionDescription[] _filterExpressions;

        #endregion

        #region Constructors

        #endregion

        #region Properties

        public virtual string Type { get { return "GridFilterExpressionsEventArgs"; } }
        #region FilterExpressions
		/// <summary>
		/// Changes to elements inside the array do not reach MarkDirty; only assigning a new array
		/// does.
		/// </summary>
		[ClientName("filterExpressions")]
        public FilterExpressionDescription[] FilterExpressions {
			get { return this._filterExpressions; }
			set {
				this._filterExpressions = value;
				MarkDirty("FilterExpressions");
			}
        }
 
        #endregion
        #endregion

        #region Methods

        #endregion
    }
}

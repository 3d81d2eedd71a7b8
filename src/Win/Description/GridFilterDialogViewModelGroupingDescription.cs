/*
 * Describes one grouping in the filter dialog view model by a start index, an end index and a flag
 * for whether the grouping uses OR. Setters store any int without checking that StartIndex is at
 * most EndIndex or that either index is non-negative, then call MarkDirty with the property name.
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
    public class GridFilterDialogViewModelGroupingDescription : Description
    {
        #region Members

		private int _startIndex;
		private int _endIndex;
		private bool _isOrGrouping;

        #endregion

        #region Constructors

        #endregion

        #region Properties

        /// <summary>
        /// Must equal the GridFilterDialogViewModelGrouping key registered by the matching metadata
        /// class.
        /// </summary>
        public virtual string Type { get { return "GridFilterDialogViewModelGrouping"; } }
        #region StartIndex
		[ClientName("startIndex")]
        public int StartIndex {
			get { return this._startIndex; }
			set {
				this._startIndex = value;
				MarkDirty("StartIndex");
			}
        }
 
        #endregion

        #region EndIndex
		[ClientName("endIndex")]
        public int EndIndex {
			get { return this._endIndex; }
			set {
				this._endIndex = value;
				MarkDirty("EndIndex");
			}
        }
 
        #endregion

        #region IsOrGrouping
		/// <summary>
		/// Stays false until this setter is called.
		/// </summary>
		[ClientName("isOrGrouping")]
        public bool IsOrGrouping {
			get { return this._isOrGrouping; }
			set {
				this._isOrGrouping = value;
				MarkDirty("IsOrGrouping");
			}
        }
 
        #endregion
        #endregion

        #region Methods

        #endregion
    }
}

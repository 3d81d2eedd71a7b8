/*
 * Holds the state of a grid filter dialog: the property type as a string, a flag for whether the
 * top level is combined with OR, a maximum grouping depth, and an array of row descriptions.
 * Setters store values unchecked, so PropertyType need not be one of the names in the metadata and
 * MaxGroupingLevels may be zero or negative. Each setter then calls MarkDirty with the property
 * name.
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
    public class GridFilterDialogViewModelDescription : Description
    {
        #region Members

		private string _propertyType;
		private bool _isTopLevelOr;
		private int _maxGroupingLevels;
		private GridFilterDialogViewModelRowDescription[] _rows;

        #endregion

        #region Constructors

        #endregion

        #region Properties

        public virtual string Type { get { return "GridFilterDialogViewModel"; } }
        #region PropertyType
		[ClientName("propertyType")]
        public string PropertyType {
			get { return this._propertyType; }
			set {
				this._propertyType = value;
				MarkDirty("PropertyType");
			}
        }
 
        #endregion

        #region IsTopLevelOr
		[ClientName("isTopLevelOr")]
        public bool IsTopLevelOr {
			get { return this._isTopLevelOr; }
			set {
				this._isTopLevelOr = value;
				MarkDirty("IsTopLevelOr");
			}
        }
 
        #endregion

        #region MaxGroupingLevels
		[ClientName("maxGroupingLevels")]
        public int MaxGroupingLevels {
			get { return this._maxGroupingLevels; }
			set {
				this._maxGroupingLevels = value;
				MarkDirty("MaxGroupingLevels");
			}
        }
 
        #endregion

        #region Rows
		/// <summary>
		/// The array reference is stored as is; replacing an element in place does not call
		/// MarkDirty, only assigning a new array does.
		/// </summary>
		[ClientName("rows")]
        public GridFilterDialogViewModelRowDescription[] Rows {
			get { return this._rows; }
			set {
				this._rows = value;
				MarkDirty("Rows");
			}
        }
 
        #endregion
        #endregion

        #region Methods

        #endregion
    }
}

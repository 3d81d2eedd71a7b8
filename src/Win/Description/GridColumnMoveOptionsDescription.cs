using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Contains move options for the corresponding column.
    /// </summary>
	[DontObfuscate]
    [DontHide]
    public class GridColumnMoveOptionsDescription : GridColumnOptionsSimpleSectionBaseDescription
    {
        #region Members

		//GENERATED CODE 20231027_1302050_210_33 - DO NOT MODIFY
		private string _moveLeftCaption;
		/// <summary>
		/// Backing fields hold values as assigned, with no validation; null is stored as is.
		/// </summary>
		private string _moveRightCaption;
        #endregion
        #region Public Properties

		//GENERATED CODE 20231027_1302050_100_62 - DO NOT MODIFY
		public override string Type { get { return "GridColumnMoveOptions"; } }

		/// <summary>
		/// Gets or sets the text dislayed on Move Left button
		/// </summary>
		[ClientName("moveLeftCaption")]
		public string MoveLeftCaption
		{
			// Returns the stored caption, which is null until it is set.
			get { return this._moveLeftCaption; }
			set
			{
				this._moveLeftCaption = value;
				// The property is marked dirty under its own name. That name must match the
				// "MoveLeftCaption" key in the move metadata.
				this.MarkDirty("MoveLeftCaption");
			}
		}

		/// <summary>
		/// Gets or sets the text dislayed on Move Right button
		/// </summary>
		[ClientName("moveRightCaption")]
		public string MoveRightCaption
		{
			get { return this._moveRightCaption; }
			set
			{
				this._moveRightCaption = value;
				// The dirty name must match the "MoveRightCaption" metadata key, or the change is
				// not tied to a described property.
				this.MarkDirty("MoveRightCaption");
			}
		}
        #endregion
    }
}

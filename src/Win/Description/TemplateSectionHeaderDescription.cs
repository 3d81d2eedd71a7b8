using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <summary>
	/// Describes the client-side data model of a TemplateSectionHeader.
    /// </summary>
	[DontHide]
	[DontObfuscate]
    public class TemplateSectionHeaderDescription : SectionHeaderDescription
    {
        /// <summary>
        /// Holds the value of CellUpdatingRef, and it is null until set.
        /// </summary>
        private string _cellUpdating;
        public override string Type
        {
            get { return "TemplateSectionHeader"; }
        }

		#region CellUpdatingRef

        /// <summary>
		/// Gets/sets the value for the CellUpdatingRef property.
        /// </summary>
        [NativeProperty]
		[ClientName("cellUpdatingRef")]
        public string CellUpdatingRef
		{
			get { return this._cellUpdating; }
            set
			{
				this._cellUpdating = value;
				// The dirty flag uses the C# property name, not the client name.
				MarkDirty("CellUpdatingRef");
			}
        }
		#endregion //CellUpdatingRef

    }
}

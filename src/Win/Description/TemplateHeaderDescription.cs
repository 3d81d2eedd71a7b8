using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <summary>
	/// Describes the client-side data model of a TemplateHeader.
    /// </summary>
	[DontHide]
	[DontObfuscate]
    public class TemplateHeaderDescription : HeaderDescription
    {
        /// <summary>
        /// This field is named __canMarshalByValue, not __marshalByValue as in the cell info
        /// classes. Renaming it changes which name a lookup by name would find.
        /// </summary>
        [DontObfuscate]
		private static bool __canMarshalByValue = true;
        [DontObfuscate]
		private static string __marshalByValueAlias = "TemplateHeader";
        /// <summary>
        /// The backing field name leaves out "Ref", but it stores the value of CellUpdatingRef.
        /// </summary>
        private string _cellUpdating;
        public override string Type
        {
            get { return "TemplateHeader"; }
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
				MarkDirty("CellUpdatingRef");
			}
        }
		#endregion //CellUpdatingRef

    }
}

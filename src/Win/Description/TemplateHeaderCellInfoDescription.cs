using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <summary>
	/// Describes the client-side data model of a TemplateHeaderCellInfo.
    /// </summary>
	[DontHide]
	[DontObfuscate]
    public class TemplateHeaderCellInfoDescription : TemplateCellInfoDescription
    {
        /// <summary>
        /// This field is declared again here, so it hides the base field of the same name, and the
        /// class gets its own alias.
        /// </summary>
        [DontObfuscate]
		private static bool __marshalByValue = true;
        [DontObfuscate]
		private static string __marshalByValueAlias = "TemplateHeaderCellModel";
        /// <summary>
        /// Defaults to false until it is set.
        /// </summary>
        private bool _isFilterUIVisible;
        public override string Type
        {
            get { return "TemplateHeaderCellInfo"; }
        }

		#region IsFilterUIVisible

        /// <summary>
		/// Gets/sets the value for the IsFilterUIVisible property.
        /// </summary>
		[ClientName("isFilterUIVisible")]
        public bool IsFilterUIVisible
		{
			get { return this._isFilterUIVisible; }
            set
			{
				this._isFilterUIVisible = value;
				MarkDirty("IsFilterUIVisible");
			}
        }
		#endregion //IsFilterUIVisible

    }
}

using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <summary>
	/// Describes the client-side data model of a TemplateCellInfo.
    /// </summary>
	[DontHide]
	[DontObfuscate]
    public class TemplateCellInfoDescription : CellInfoDescription
    {
        [DontObfuscate]
		private static bool __marshalByValue = true;
        /// <summary>
        /// The alias gives the name the value is marshalled under, which differs from the Type name
        /// "TemplateCellInfo".
        /// </summary>
        [DontObfuscate]
		private static string __marshalByValueAlias = "TemplateCellModel";
        /// <summary>
        /// Holds a data reference string, and it is null until set.
        /// </summary>
        private string _valueRef;
        public override string Type
        {
            get { return "TemplateCellInfo"; }
        }

		#region ValueRef

        /// <summary>
		/// Gets/sets the value for the ValueRef property.
        /// </summary>
		[ClientName("valueRef")]
        public string ValueRef
		{
			get { return this._valueRef; }
            set
			{
				this._valueRef = value;
				MarkDirty("ValueRef");
			}
        }
		#endregion //ValueRef

    }
}

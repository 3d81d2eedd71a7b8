using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <summary>
	/// Describes the client-side data model of a TemplateCellUpdatingEventArgs.
    /// </summary>
	[DontHide]
	[DontObfuscate]
    public class TemplateCellUpdatingEventArgsDescription : Description
    {
        /// <summary>
        /// Declared virtual and not override, so this Type property hides any Type member on
        /// Description.
        /// </summary>
        public virtual string Type
        {
            get { return "TemplateCellUpdatingEventArgs"; }
        }

    }
}

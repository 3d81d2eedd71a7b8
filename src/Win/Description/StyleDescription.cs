using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <summary>
	/// Describes the client-side data model of a Style.
    /// </summary>
	[DontHide]
	[DontObfuscate]
    public class StyleDescription : Description
    {
        /// <summary>
        /// Declared virtual and not override, so this Type property hides any Type member on
        /// Description instead of overriding it.
        /// </summary>
        public virtual string Type
        {
            get { return "Style"; }
        }

    }
}

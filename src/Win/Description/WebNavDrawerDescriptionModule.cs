using System.Reflection;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Web Component Module WebNavDrawerDescription
    /// </summary>
	[DontObfuscate]
	public class WebNavDrawerDescriptionModule
    {
		/// <summary>
		/// Register all types in this module into the given context.
        /// </summary>
        /// <param name="context">Context to register onto.</param>
        public static void Register( TypeDescriptionContext context )
        {  
            // This drawer module does not register the header item or the item modules. Those are
            // registered separately.
            WebNavDrawerDescriptionMetadata.Register(context);       
        }
    }
}

using System.Reflection;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Web Component Module WebNavDrawerItemDescription
    /// </summary>
	[DontObfuscate]
	public class WebNavDrawerItemDescriptionModule
    {
		/// <summary>
		/// Register all types in this module into the given context.
        /// </summary>
        /// <param name="context">Context to register onto.</param>
        public static void Register( TypeDescriptionContext context )
        {  
            // Registers the drawer item description and nothing else.
            WebNavDrawerItemDescriptionMetadata.Register(context);       
        }
    }
}

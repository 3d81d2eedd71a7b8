using System.Reflection;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Web Component Module WebNavDrawerHeaderItemDescription
    /// </summary>
	[DontObfuscate]
	public class WebNavDrawerHeaderItemDescriptionModule
    {
		/// <summary>
		/// Register all types in this module into the given context.
        /// </summary>
        /// <param name="context">Context to register onto.</param>
        public static void Register( TypeDescriptionContext context )
        {  
            // Registers the header item description and nothing else.
            WebNavDrawerHeaderItemDescriptionMetadata.Register(context);       
        }
    }
}

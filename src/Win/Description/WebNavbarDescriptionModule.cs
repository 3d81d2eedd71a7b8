using System.Reflection;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Web Component Module WebNavbarDescription
    /// </summary>
	[DontObfuscate]
	public class WebNavbarDescriptionModule
    {
		/// <summary>
		/// Register all types in this module into the given context.
        /// </summary>
        /// <param name="context">Context to register onto.</param>
        public static void Register( TypeDescriptionContext context )
        {  
            // Registers the navbar description and nothing else.
            WebNavbarDescriptionMetadata.Register(context);       
        }
    }
}

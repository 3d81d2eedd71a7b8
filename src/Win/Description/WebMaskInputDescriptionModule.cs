using System.Reflection;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Web Component Module WebMaskInputDescription
    /// </summary>
	[DontObfuscate]
	public class WebMaskInputDescriptionModule
    {
		/// <summary>
		/// Register all types in this module into the given context.
        /// </summary>
        /// <param name="context">Context to register onto.</param>
        public static void Register( TypeDescriptionContext context )
        {  
            // Base types are registered first, then this type under "WebMaskInput".
            WebMaskInputBaseDescriptionModule.Register(context);
            WebMaskInputDescriptionMetadata.Register(context);       
        }
    }
}

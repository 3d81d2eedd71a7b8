using System.Reflection;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Web Component Module WebMaskInputBaseDescription
    /// </summary>
	[DontObfuscate]
	public class WebMaskInputBaseDescriptionModule
    {
		/// <summary>
		/// Register all types in this module into the given context.
        /// </summary>
        /// <param name="context">Context to register onto.</param>
        public static void Register( TypeDescriptionContext context )
        {  
            // The base module only forwards to the input base module. This type's own metadata
            // gets in through derived FillMetadata calls.
            WebInputBaseDescriptionModule.Register(context);
        }
    }
}

/*
 * Registers the progress base module first and then the linear progress metadata and factory, so
 * the base registrations come before the derived ones.
 */
using Infragistics.Portable.Runtime;
using Infragistics.Win.Description;

namespace Infragistics.Win.Description
{
	/*WC Module*/
    [DontObfuscate]
    public class WebLinearProgressDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            WebProgressBaseDescriptionModule.Register(context);
            WebLinearProgressDescriptionMetadata.Register(context);
		}
    }
}

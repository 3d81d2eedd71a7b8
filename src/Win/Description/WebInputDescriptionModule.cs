/*
 * Calls the input base module, whose body is empty, and then registers the input metadata and its
 * description factory.
 */
using Infragistics.Portable.Runtime;
using Infragistics.Win.Description;

namespace Infragistics.Win.Description
{
	/*WC Module*/
    [DontObfuscate]
    public class WebInputDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            WebInputBaseDescriptionModule.Register(context);
            WebInputDescriptionMetadata.Register(context);
		}
    }
}

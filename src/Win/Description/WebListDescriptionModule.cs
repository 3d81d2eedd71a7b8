/*
 * Registers the list metadata and its description factory; nothing else is registered before them.
 */
using Infragistics.Portable.Runtime;
using Infragistics.Win.Description;

namespace Infragistics.Win.Description
{
	/*WC Module*/
    [DontObfuscate]
    public class WebListDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            WebListDescriptionMetadata.Register(context);
		}
    }
}

/*
 * Registers the list header metadata and its description factory with the given context.
 */
using Infragistics.Portable.Runtime;
using Infragistics.Win.Description;

namespace Infragistics.Win.Description
{
	/*WC Module*/
    [DontObfuscate]
    public class WebListHeaderDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            WebListHeaderDescriptionMetadata.Register(context);
		}
    }
}

/*
 * Registers only the icon metadata and its description factory, because the icon has no base
 * module to register first.
 */
using Infragistics.Portable.Runtime;
using Infragistics.Win.Description;

namespace Infragistics.Win.Description
{
	/*WC Module*/
    [DontObfuscate]
    public class WebIconDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            WebIconDescriptionMetadata.Register(context);
		}
    }
}

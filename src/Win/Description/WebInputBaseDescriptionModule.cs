/*
 * Registers nothing: the method body is empty, so a call leaves the context unchanged.
 */
using Infragistics.Portable.Runtime;
using Infragistics.Win.Description;

namespace Infragistics.Win.Description
{
	/*WC Module*/
    [DontObfuscate]
    public class WebInputBaseDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
		}
    }
}

/*
 * Registers the button base module with the context before the icon button metadata, so base
 * registrations come first.
 */
using Infragistics.Portable.Runtime;
using Infragistics.Win.Description;

namespace Infragistics.Win.Description
{
	/*WC Module*/
    [DontObfuscate]
    public class WebIconButtonDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            WebButtonBaseDescriptionModule.Register(context);
            WebIconButtonDescriptionMetadata.Register(context);
		}
    }
}

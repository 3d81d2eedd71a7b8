/*
 * Registers the list item metadata and a factory that makes a new WebListItemDescription each
 * time.
 */
using Infragistics.Portable.Runtime;
using Infragistics.Win.Description;

namespace Infragistics.Win.Description
{
	/*WC Module*/
    [DontObfuscate]
    public class WebListItemDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            WebListItemDescriptionMetadata.Register(context);
		}
    }
}

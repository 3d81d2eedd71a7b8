/*
 * Registers input descriptions with a TypeDescriptionContext by running the child-content module
 * first and then the input metadata registration.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontObfuscateAttribute]
    public class InputDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
			ChildContentDescriptionModule.Register(context);
			InputDescriptionMetadata.Register(context);

		}
    }
}

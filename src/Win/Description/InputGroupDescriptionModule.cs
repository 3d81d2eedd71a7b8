/*
 * Registers the child content, input and label descriptions and then the InputGroup metadata;
 * child content is registered twice, because InputDescriptionModule also registers it.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontObfuscateAttribute]
    public class InputGroupDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
			ChildContentDescriptionModule.Register(context);
			InputDescriptionModule.Register(context);
			LabelDescriptionModule.Register(context);
			InputGroupDescriptionMetadata.Register(context);

		}
    }
}

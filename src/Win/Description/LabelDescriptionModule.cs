/*
 * Registers the child-content description types first, then the Label description, in the same
 * context.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[DontObfuscate]
	public class LabelDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			ChildContentDescriptionModule.Register(context);
			LabelDescriptionMetadata.Register(context);
		}
	}
}

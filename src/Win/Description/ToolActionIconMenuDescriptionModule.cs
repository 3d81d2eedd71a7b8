/*
 * Registers the icon button description and then the icon menu one, so one call gives a context
 * both.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontObfuscate]
	public class ToolActionIconMenuDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			ToolActionIconButtonDescriptionModule.Register(context);
			ToolActionIconMenuDescriptionMetadata.Register(context);
		}
	}
}

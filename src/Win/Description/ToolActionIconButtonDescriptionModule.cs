/*
 * Registers the icon button description through its metadata class; nothing else is registered
 * here.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontObfuscate]
	public class ToolActionIconButtonDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			ToolActionIconButtonDescriptionMetadata.Register(context);
		}
	}
}

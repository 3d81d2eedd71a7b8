/*
 * Registers the label description through its metadata class and nothing more.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontObfuscate]
	public class ToolActionLabelDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			ToolActionLabelDescriptionMetadata.Register(context);
		}
	}
}

/*
 * Entry point that registers the group header description by delegating to its metadata class.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontObfuscate]
	public class ToolActionGroupHeaderDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			ToolActionGroupHeaderDescriptionMetadata.Register(context);
		}
	}
}

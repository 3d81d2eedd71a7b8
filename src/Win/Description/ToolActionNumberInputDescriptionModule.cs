/*
 * Registers the number input description via its metadata class; no base type is registered here.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    [DontObfuscate]
	public class ToolActionNumberInputDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			ToolActionNumberInputDescriptionMetadata.Register(context);
		}
	}
}

/*
 * Registers the ValueLayer description type with a context by delegating to
 * ValueLayerDescriptionMetadata.Register.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[DontObfuscate]
	public class ValueLayerDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			ValueLayerDescriptionMetadata.Register(context);
		}
	}
}

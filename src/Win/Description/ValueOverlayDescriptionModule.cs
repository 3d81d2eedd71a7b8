/*
 * Registers the ValueOverlay description type with a context through
 * ValueOverlayDescriptionMetadata.Register.
 */
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	[DontObfuscate]
	public class ValueOverlayDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			ValueOverlayDescriptionMetadata.Register(context);
		}
	}
}

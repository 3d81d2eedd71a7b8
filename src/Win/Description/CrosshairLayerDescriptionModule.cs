/*
 * Registers the crosshair layer by forwarding the context to its metadata class.
 */
namespace Infragistics.Win.Description
{
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class CrosshairLayerDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			Win.Description.CrosshairLayerDescriptionMetadata.Register(context);
		}
	}
}

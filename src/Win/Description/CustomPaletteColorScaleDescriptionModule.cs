/*
 * Registers the custom palette color scale by forwarding the context to its metadata class.
 */
namespace Infragistics.Win.Description
{
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class CustomPaletteColorScaleDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			Win.Description.CustomPaletteColorScaleDescriptionMetadata.Register(context);
		}
	}
}

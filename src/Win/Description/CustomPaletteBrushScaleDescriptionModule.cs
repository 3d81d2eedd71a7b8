/*
 * Registers the base brush scale module before this type's own metadata, so both are registered on
 * the same context in that order.
 */
namespace Infragistics.Win.Description
{
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class CustomPaletteBrushScaleDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			Win.Description.BrushScaleDescriptionModule.Register(context);
			Win.Description.CustomPaletteBrushScaleDescriptionMetadata.Register(context);
		}
	}
}

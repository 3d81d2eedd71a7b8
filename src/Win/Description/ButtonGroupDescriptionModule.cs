/*
 * Registers, in order, the child content module, the button module and then the button group's own
 * metadata and constructor with one context.
 */
namespace Infragistics.Win.Description
{
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class ButtonGroupDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			Infragistics.Win.Description.ChildContentDescriptionModule.Register(context);
			Infragistics.Win.Description.ButtonDescriptionModule.Register(context);
			Infragistics.Win.Description.ButtonGroupDescriptionMetadata.Register(context);
		}
	}
}

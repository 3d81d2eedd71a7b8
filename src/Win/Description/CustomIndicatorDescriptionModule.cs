/*
 * Registers the custom indicator by forwarding the context to its metadata class.
 */
namespace Infragistics.Win.Description
{
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class CustomIndicatorDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			Win.Description.CustomIndicatorDescriptionMetadata.Register(context);
		}
	}
}

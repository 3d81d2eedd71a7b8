/*
 * Registers the resolver by forwarding the context to its metadata class, which also registers the
 * resolver's event args description.
 */
namespace Infragistics.Win.Description
{
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class CustomContourValueResolverDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			Win.Description.CustomContourValueResolverDescriptionMetadata.Register(context);
		}
	}
}

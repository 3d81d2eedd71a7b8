/*
 * Registers the tree item types first and then the tree's own metadata on the given context.
 */
#pragma warning disable 1591

using Infragistics.Portable.Runtime;



namespace Infragistics.Win.Description
{
	[DontObfuscate]
	public class WebTreeDescriptionModule
	{
	   public static void Register(TypeDescriptionContext context)
	   {
			WebTreeItemDescriptionModule.Register(context);
			WebTreeDescriptionMetadata.Register(context);
	   }
	}
}

#pragma warning restore 1591

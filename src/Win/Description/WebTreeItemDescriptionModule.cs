/*
 * Registers only the tree item metadata, which also adds the WebTreeItem constructor to the
 * context.
 */
#pragma warning disable 1591

using Infragistics.Portable.Runtime;



namespace Infragistics.Win.Description
{
	[DontObfuscate]
	public class WebTreeItemDescriptionModule
	{
	   public static void Register(TypeDescriptionContext context)
	   {
			WebTreeItemDescriptionMetadata.Register(context);
	   }
	}
}

#pragma warning restore 1591

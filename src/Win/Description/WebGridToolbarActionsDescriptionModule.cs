/*
 * Single entry point that registers the grid toolbar actions type, and through it the base action
 * type, with a description context.
 */
namespace Infragistics.Win.Description
{
	using System.ComponentModel;
	using Infragistics.Portable.Runtime;

	[DontObfuscate()]
	public class WebGridToolbarActionsDescriptionModule
	{
		public static void Register(Infragistics.Win.Description.TypeDescriptionContext context)
		{
			WebGridToolbarActionsDescriptionMetadata.Register(context);
		}
	}
}

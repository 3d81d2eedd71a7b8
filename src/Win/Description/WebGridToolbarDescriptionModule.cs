/*
 * Entry point that registers the grid toolbar type, and through it the grid base directive type,
 * with a description context.
 */
namespace Infragistics.Win.Description
{
	using System.ComponentModel;
	using Infragistics.Portable.Runtime;

	[DontObfuscate()]
	public class WebGridToolbarDescriptionModule
	{
		public static void Register(Infragistics.Win.Description.TypeDescriptionContext context)
		{
			WebGridToolbarDescriptionMetadata.Register(context);
		}
	}
}

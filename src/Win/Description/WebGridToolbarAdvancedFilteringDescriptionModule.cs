/*
 * Entry point that registers the advanced filtering toolbar action, and through it the overlay
 * settings type, with a description context.
 */
namespace Infragistics.Win.Description
{
	using System.ComponentModel;
	using Infragistics.Portable.Runtime;

	[DontObfuscate()]
	public class WebGridToolbarAdvancedFilteringDescriptionModule
	{
		public static void Register(Infragistics.Win.Description.TypeDescriptionContext context)
		{
			WebGridToolbarAdvancedFilteringDescriptionMetadata.Register(context);
		}
	}
}

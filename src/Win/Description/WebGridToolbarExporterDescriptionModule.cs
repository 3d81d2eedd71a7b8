/*
 * Entry point that registers the toolbar exporter type, and through it its two event-argument
 * types, with a description context.
 */
namespace Infragistics.Win.Description
{
	using System.ComponentModel;
	using Infragistics.Portable.Runtime;

	[DontObfuscate()]
	public class WebGridToolbarExporterDescriptionModule
	{
		public static void Register(Infragistics.Win.Description.TypeDescriptionContext context)
		{
			WebGridToolbarExporterDescriptionMetadata.Register(context);
		}
	}
}

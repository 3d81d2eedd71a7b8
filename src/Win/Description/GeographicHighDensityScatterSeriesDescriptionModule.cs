/*
 * Registers the GeographicHighDensityScatterSeries metadata and factory, plus its progressive load
 * event argument metadata on first sight per context.
 */
namespace Infragistics.Win.Description
{
	using global::System;
	using global::Infragistics.Portable.Runtime;

	[DontObfuscate]
	public partial class GeographicHighDensityScatterSeriesDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			GeographicHighDensityScatterSeriesDescriptionMetadata.Register(context);
		}
	}
}

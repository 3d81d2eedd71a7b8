/*
 * Registers the GeographicContourLineSeries metadata and factory, and on first sight per context,
 * its dependent type metadata.
 */
namespace Infragistics.Win.Description
{
	using global::System;
	using global::Infragistics.Portable.Runtime;

	[DontObfuscate]
	public partial class GeographicContourLineSeriesDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			GeographicContourLineSeriesDescriptionMetadata.Register(context);
		}
	}
}

/*
 * Registers four map imagery description modules on the context, then the GeographicMap
 * description metadata. On a context's first pass, that metadata also registers the
 * GeographicMapImagery metadata.
 */
namespace Infragistics.Win.Description
{
	using global::System;
	using global::Infragistics.Portable.Runtime;

	[DontObfuscate]
	public partial class GeographicMapCoreDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			BingMapsMapImageryDescriptionModule.Register(context);
			OpenStreetMapImageryDescriptionModule.Register(context);
			CustomMapImageryDescriptionModule.Register(context);
			ArcGISOnlineMapImageryDescriptionModule.Register(context);
			GeographicMapDescriptionMetadata.Register(context);
		}
	}
}

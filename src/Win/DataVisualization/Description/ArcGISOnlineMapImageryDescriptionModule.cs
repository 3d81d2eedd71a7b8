/*
 * Registers the ArcGISOnlineMapImagery description and its metadata by passing the context to the
 * metadata class.
 */
using Infragistics.Win.DataVisualization;
using Infragistics.Portable.Runtime;
using Infragistics.Portable;

namespace Infragistics.Win.Description
{
    [DontObfuscate]
	public class ArcGISOnlineMapImageryDescriptionModule 
	{
		public static void Register(TypeDescriptionContext context)
		{
			ArcGISOnlineMapImageryDescriptionMetadata.Register(context);
		}
	}
}

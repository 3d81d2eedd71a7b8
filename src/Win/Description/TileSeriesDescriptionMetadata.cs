/*
 * Builds a property-type table for the TileSeries description and registers it in a
 * TypeDescriptionContext, together with a factory that returns a new TileSeriesDescription. The
 * static table is filled on first use and then reused for every context. When the context's
 * HasMetadata reports false for the table, GeographicMapImagery is also registered.
 */
using System.Collections.Generic;
using Infragistics.Portable.Runtime;
namespace Infragistics.Win.Description
{
	public class TileSeriesDescriptionMetadata
	{	
		private static Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
				return;
			context.MarkSeen(_metadata);
			GeographicMapImageryDescriptionMetadata.Register(context);
		}
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			//// inheriting base type
			ShapeSeriesBaseDescriptionMetadata.FillMetadata(metadata);
			
			metadata["TileImagery"] = "ExportedType:GeographicMapImagery";
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("TileSeries", () =>
			{
				return new TileSeriesDescription();
			});
			context.Register("TileSeries", _metadata);
		}
	}
}

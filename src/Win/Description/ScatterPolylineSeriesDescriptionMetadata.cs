using System.Collections.Generic;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Contains metadata for <see cref="ScatterPolylineSeriesDescription"/> object.
	/// </summary>
	public class ScatterPolylineSeriesDescriptionMetadata
	{
		static Dictionary<string, string> _metadata = null;

		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata))
				return;
			context.MarkSeen(_metadata);

			// Style metadata is registered as a dependency, in the same way as for polygons.
			StyleDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			ShapeSeriesBaseDescriptionMetadata.FillMetadata(metadata);
			metadata["ShapeStyle"] = "ExportedType:Style";
		}

		/// <summary>
		/// Registers the <see cref="ScatterPolylineSeriesDescription"/> object with <see cref="TypeDescriptionContext"/>.
		/// </summary>
		/// <param name="context">The context where the presenter will be registered.</param>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ScatterPolylineSeries", delegate { return new ScatterPolylineSeriesDescription(); });
			context.Register("ScatterPolylineSeries", _metadata);
		}
	}
}

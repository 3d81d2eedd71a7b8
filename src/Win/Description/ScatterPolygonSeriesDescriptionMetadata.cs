/*
 * Builds the dictionary that describes ScatterPolygonSeriesDescription from the shape-series base
 * entries plus the polygon's style and marker settings, once per process. It then registers a
 * constructor and that dictionary under "ScatterPolygonSeries". Style metadata is registered
 * alongside because ShapeStyle is typed as an ExportedType Style entry.
 */
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Contains metadata for <see cref="ScatterPolygonSeriesDescription"/> object.
	/// </summary>
	public class ScatterPolygonSeriesDescriptionMetadata
	{
		static Dictionary<string, string> _metadata = null;

		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			// A context that already reports this dictionary skips the style registration, while
			// Register still calls RegisterDescriptionConstructor and context.Register.
			if (context.HasMetadata(_metadata))
				return;
			context.MarkSeen(_metadata);

			StyleDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			ShapeSeriesBaseDescriptionMetadata.FillMetadata(metadata);
			metadata["ShapeStyle"] = "ExportedType:Style";
			metadata["MarkerType"] = "ExportedType:string:MarkerType";
			metadata["MarkerType@names"] = "Unset;None;Automatic;Circle;Triangle;Pyramid;Square;Diamond;Pentagon;Hexagon;Tetragram;Pentagram;Hexagram;Hidden";
			metadata["MarkerTemplateRef"] = "(w:MarkerTemplate,wf:MarkerTemplate)DataRef::object";
			metadata["MarkerThickness"] = "Number:double";
			metadata["ActualMarkerTemplateRef"] = "(w:ActualMarkerTemplate,wf:ActualMarkerTemplate)DataRef::object";
			metadata["MarkerBrush"] = "Brush";
			metadata["ActualMarkerBrush"] = "Brush";
			metadata["MarkerOutline"] = "Brush";
			metadata["ActualMarkerOutline"] = "Brush";
			metadata["MarkerCollisionAvoidance"] = "ExportedType:string:CollisionAvoidanceType";
			metadata["MarkerCollisionAvoidance@names"] = "None;Omit;Fade;OmitAndShift;FadeAndShift";
			metadata["MarkerOutlineMode"] = "ExportedType:string:MarkerOutlineMode";
			// MarkerOutlineMode and MarkerFillMode each take three names. Both lists start with
			// Auto and Normal and differ only in the third name.
			metadata["MarkerOutlineMode@names"] = "Auto;Normal;MatchMarkerBrush";
			metadata["MarkerFillMode"] = "ExportedType:string:MarkerFillMode";
			metadata["MarkerFillMode@names"] = "Auto;Normal;MatchMarkerOutline";
		}

		/// <summary>
		/// Registers the <see cref="ScatterPolygonSeriesDescription"/> object with <see cref="TypeDescriptionContext"/>.
		/// </summary>
		/// <param name="context">The context where the presenter will be registered.</param>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// The constructor key, the metadata key and the Type property all use the same string.
			context.RegisterDescriptionConstructor("ScatterPolygonSeries", delegate { return new ScatterPolygonSeriesDescription(); });
			context.Register("ScatterPolygonSeries", _metadata);
		}
	}
}

/*
 * Builds the property-type map for the abstract MarkerSeries description by first copying in the
 * series base entries and then adding the marker keys. It then registers that map with a
 * TypeDescriptionContext. Register installs no constructor, because MarkerSeriesDescription is
 * abstract and cannot be instantiated.
 */
namespace Infragistics.Win.Description
{
    using System.Collections.Generic;
    using Infragistics.Portable.Runtime;

	/// <summary>
	/// MarkerSeries
	/// </summary>
    public class MarkerSeriesDescriptionMetadata
    { 
	    private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

			// Returns early when the context already has this map; with no dependent event types
			// here, MarkSeen is the only step skipped.
			if(context.HasMetadata(_metadata)) return;

            context.MarkSeen(_metadata);
		}

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
			// Base entries go in first, so a marker key equal to a base key overwrites it through
			// the indexer instead of throwing, as Add would.
			SeriesDescriptionMetadata.FillMetadata(metadata);

	        metadata["MarkerType"] = "ExportedType:string:MarkerType";
	        metadata["MarkerType@names"] = "Unset;None;Automatic;Circle;Triangle;Pyramid;Square;Diamond;Pentagon;Hexagon;Tetragram;Pentagram;Hexagram;Hidden";
	        metadata["MarkerOutlineMode"] = "ExportedType:string:MarkerOutlineMode";
	        metadata["MarkerOutlineMode@names"] = "Auto;Normal;MatchMarkerBrush";
	        metadata["MarkerFillMode"] = "ExportedType:string:MarkerFillMode";
	        metadata["MarkerFillMode@names"] = "Auto;Normal;MatchMarkerOutline";
	        metadata["MarkerTemplateRef"] = "(w:MarkerTemplate,wf:MarkerTemplate)DataRef::object";
	        metadata["MarkerThickness"] = "Number:double";
	        metadata["ActualMarkerTemplateRef"] = "(w:ActualMarkerTemplate,wf:ActualMarkerTemplate)DataRef::object";
	        metadata["MarkerBrush"] = "Brush";
	        metadata["ActualMarkerBrush"] = "Brush";
	        metadata["MarkerOutline"] = "Brush";
	        metadata["ActualMarkerOutline"] = "Brush";
        }

		/// <summary><para>Registers in the specified context all Description models needed for MarkerSeries.</para></summary>
		/// <param name="context">
        /// The context in which to register the types in.
        /// </param>
		public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // Registered under the same name the description's Type returns.
            context.Register("MarkerSeries", _metadata);
			
 	}
	}
}

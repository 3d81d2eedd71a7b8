/*
 * Registers HighlightingInfoDescription metadata and its constructor under "HighlightingInfo". It
 * also ensures the series description metadata is registered with the same context, since the
 * Series property holds a nested series.
 */
using Infragistics.Portable.Runtime;
using System.Collections.Generic;
using System;

namespace Infragistics.Win.Description
{	
	/// <summary>
	/// Class containing information serializing/deserializing HighlightingInfoDescription.
	/// </summary>
	public class HighlightingInfoDescriptionMetadata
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

			// Marked before the series metadata is registered, so repeat calls for this context
			// return early and do not register it again.
			context.MarkSeen(_metadata);

			SeriesDescriptionMetadata.Register(context);
		}
		
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["StartIndex"] = "Number:int";
			metadata["EndIndex"] = "Number:int";
			metadata["State"] = "ExportedType:string:HighlightingState";
			// Allowed state names, separated by semicolons: three values.
			metadata["State@names"] = "Outward;Inward;Static";
			metadata["Progress"] = "Number:double";
			metadata["IsMarker"] = "Boolean";
			metadata["IsFullRange"] = "Boolean";
			metadata["IsExclusive"] = "Boolean";
			// Described as an exported type, matching the nested SeriesDescription property.
			metadata["Series"] = "ExportedType:Series";
		}
		/// <summary>
		/// Registers HighlightingInfoDescription info with the context.
		/// </summary>
		/// <param name="context">The context in which to register.</param>
		public static void Register(TypeDescriptionContext context) 
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("HighlightingInfo", () => new HighlightingInfoDescription());
			context.Register("HighlightingInfo", _metadata);
		}
	}
}

/*
 * Builds the high-density scatter metadata by layering its keys over the series base keys, and
 * registers it with a constructor under "HighDensityScatterSeries". Its EnsureMetadata also
 * registers the progressive-load status event argument description with the same context.
 */
using Infragistics.Portable.Runtime;
using System.Collections.Generic;
using System;

namespace Infragistics.Win.Description
{	
	/// <summary>
	/// Class containing information serializing/deserializing HighDensityScatterSeriesDescription.
	/// </summary>
	public class HighDensityScatterSeriesDescriptionMetadata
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

			// Marked seen before the event-args registration, so that registration runs only on a
			// pass where this context's HasMetadata check fails.
			context.MarkSeen(_metadata);

			// Skipped on later calls for a context that already has this metadata, because of the
			// early return above.
			ProgressiveLoadStatusEventArgsDescriptionMetadata.Register(context);
		}
		
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			SeriesDescriptionMetadata.FillMetadata(metadata);
			metadata["XAxisRef"] = "(w:XAxis,wf:XAxis)DataRef::object";
			// Companion flag key, set to "true" for both axis references.
			metadata["XAxisRef@nameBinding"] = "true";
			metadata["YAxisRef"] = "(w:YAxis,wf:YAxis)DataRef::object";
			metadata["YAxisRef@nameBinding"] = "true";
			metadata["XMemberPath"] = "String";
			metadata["XMemberAsLegendLabel"] = "String";
			metadata["YMemberAsLegendLabel"] = "String";
			metadata["XMemberAsLegendUnit"] = "String";
			metadata["YMemberAsLegendUnit"] = "String";
			metadata["YMemberPath"] = "String";
			metadata["UseBruteForce"] = "Boolean";
			metadata["ProgressiveLoad"] = "Boolean";
			metadata["HeatMinimum"] = "Number:double";
			metadata["HeatMaximum"] = "Number:double";
			metadata["HeatMinimumColor"] = "Color";
			metadata["HeatMaximumColor"] = "Color";
			metadata["PointExtent"] = "Number:int";
			metadata["ProgressiveStatus"] = "Number:int";
			// Event reference descriptor whose suffix is the camel-case event name.
			metadata["ProgressiveLoadStatusChangedRef"] = "EventRef::progressiveLoadStatusChanged";
		}
		/// <summary>
		/// Registers HighDensityScatterSeriesDescription info with the context.
		/// </summary>
		/// <param name="context">The context in which to register.</param>
		public static void Register(TypeDescriptionContext context) 
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("HighDensityScatterSeries", () => new HighDensityScatterSeriesDescription());
			context.Register("HighDensityScatterSeries", _metadata);
		}
	}
}

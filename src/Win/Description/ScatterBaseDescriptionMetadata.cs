/*
 * Builds, once per process, a static dictionary that maps each ScatterBaseDescription property
 * name to a type-descriptor string, and registers it with a TypeDescriptionContext under
 * "ScatterBase". FillMetadata is internal so the concrete scatter metadata classes can copy these
 * entries into their own dictionaries. EnsureMetadata also registers the AssigningScatterStyle and
 * AssigningScatterMarkerStyle event-args metadata, unless the context already reports this
 * dictionary.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	public class ScatterBaseDescriptionMetadata
	{
		static Dictionary<string, string> _metadata = null;

		static void EnsureMetadata(TypeDescriptionContext context)
		{
			// The dictionary is filled on the first call only. Later calls reuse the same
			// instance, which is also the object passed to HasMetadata and MarkSeen.
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			// When the context already reports this dictionary, the event-args registrations below
			// are skipped, but Register still goes on to call context.Register.
			if (context.HasMetadata(_metadata))
				return;
			context.MarkSeen(_metadata);

			AssigningScatterStyleEventArgsDescriptionMetadata.Register(context);
			AssigningScatterMarkerStyleEventArgsDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Base entries go in first, so any key also written below replaces the inherited value
			// through the indexer.
			MarkerSeriesDescriptionMetadata.FillMetadata(metadata);
			metadata["XAxisRef"] = "(w:XAxis,wf:XAxis)DataRef::object";
			metadata["XAxisRef@nameBinding"] = "true";
			metadata["YAxisRef"] = "(w:YAxis,wf:YAxis)DataRef::object";
			metadata["YAxisRef@nameBinding"] = "true";
			metadata["XMemberPath"] = "String";
			metadata["YMemberPath"] = "String";
			metadata["XMemberAsLegendLabel"] = "String";
			metadata["YMemberAsLegendLabel"] = "String";
			metadata["XMemberAsLegendUnit"] = "String";
			metadata["YMemberAsLegendUnit"] = "String";
			metadata["TrendLineType"] = "ExportedType:string:TrendLineType";
			// Each @names entry holds the allowed names separated by semicolons. This one has 14,
			// and ActualItemSearchMode repeats the same six-name list used by ItemSearchMode.
			metadata["TrendLineType@names"] = "None;LinearFit;QuadraticFit;CubicFit;QuarticFit;QuinticFit;LogarithmicFit;ExponentialFit;PowerLawFit;SimpleAverage;ExponentialAverage;ModifiedAverage;CumulativeAverage;WeightedAverage";
			metadata["TrendLineBrush"] = "Brush";
			metadata["ActualTrendLineBrush"] = "Brush";
			metadata["TrendLineThickness"] = "Number:double";
			metadata["TrendLineDashArray"] = "DoubleCollection:double";
			metadata["TrendLinePeriod"] = "Number:int";
			metadata["MarkerCollisionAvoidance"] = "ExportedType:string:CollisionAvoidanceType";
			metadata["MarkerCollisionAvoidance@names"] = "None;Omit;Fade;OmitAndShift;FadeAndShift";
			metadata["TrendLineZIndex"] = "Number:int";
			metadata["MaximumMarkers"] = "Number:int";
			metadata["ItemSearchMode"] = "ExportedType:string:ScatterItemSearchMode";
			metadata["ItemSearchMode@names"] = "Auto;ClosestVisiblePoint;ClosestPoint;ClosestVisiblePointOnClosestLine;ClosestPointOnClosestLine;None";
			metadata["ItemSearchThreshold"] = "Number:int";
			metadata["ActualItemSearchMode"] = "ExportedType:string:ScatterItemSearchMode";
			metadata["ActualItemSearchMode@names"] = "Auto;ClosestVisiblePoint;ClosestPoint;ClosestVisiblePointOnClosestLine;ClosestPointOnClosestLine;None";
			metadata["IsCustomScatterStyleAllowed"] = "Boolean";
			metadata["IsCustomScatterMarkerStyleAllowed"] = "Boolean";
			metadata["AssigningScatterStyleRef"] = "EventRef::assigningScatterStyle";
			metadata["AssigningScatterMarkerStyleRef"] = "EventRef::assigningScatterMarkerStyle";
		}

		/// <summary>
		/// Registers the <see cref="ScatterBaseDescription"/> object with <see cref="TypeDescriptionContext"/>.
		/// </summary>
		/// <param name="context">The context where the presenter will be registered.</param>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.Register("ScatterBase", _metadata);
		}
	}
}

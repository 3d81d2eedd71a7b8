/*
 * Supplies serialization metadata for the abstract horizontal range category series description.
 * It combines the range category base keys with axis references and low/high legend entries, and
 * registers only that metadata under "HorizontalRangeCategorySeries".
 */
using Infragistics.Portable.Runtime;
using System.Collections.Generic;
using System;

namespace Infragistics.Win.Description
{	
	/// <summary>
	/// Class containing information serializing/deserializing HorizontalRangeCategorySeriesDescription.
	/// </summary>
	public class HorizontalRangeCategorySeriesDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// Returns early for a context that already reports this dictionary; otherwise the
			// context is marked.
			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
		}
		
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			RangeCategorySeriesDescriptionMetadata.FillMetadata(metadata);
			// These axis reference descriptors and their nameBinding flags repeat the ones used by
			// the anchored variant.
			metadata["XAxisRef"] = "(w:XAxis,wf:XAxis)DataRef::object";
			metadata["XAxisRef@nameBinding"] = "true";
			metadata["YAxisRef"] = "(w:YAxis,wf:YAxis)DataRef::object";
			metadata["YAxisRef@nameBinding"] = "true";
			// Low and high legend entries are plain strings.
			metadata["LowMemberAsLegendLabel"] = "String";
			metadata["HighMemberAsLegendLabel"] = "String";
			metadata["LowMemberAsLegendUnit"] = "String";
			metadata["HighMemberAsLegendUnit"] = "String";
		}
		/// <summary>
		/// Registers HorizontalRangeCategorySeriesDescription info with the context.
		/// </summary>
		/// <param name="context">The context in which to register.</param>
		public static void Register(TypeDescriptionContext context) 
		{
			EnsureMetadata(context);

			context.Register("HorizontalRangeCategorySeries", _metadata);
		}
	}
}

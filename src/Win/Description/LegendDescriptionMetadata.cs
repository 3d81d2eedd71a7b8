/*
 * Builds one static metadata map for LegendDescription, starting from
 * LegendBaseDescriptionMetadata's entries and then adding the legend's own keys. Register calls
 * EnsureMetadata, which also registers the base type's metadata the first time a context meets
 * this map. Register then binds the constructor and the map to "Legend".
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;
using Infragistics.Win;
using Infragistics.Win.DataVisualization;

namespace Infragistics.Win.Description
{
	public class LegendDescriptionMetadata
	{
		private static Dictionary<String, String> _metadata = null;

		private static void RegisterOtherMetadata(Dictionary<String, String> metadata)
		{
			metadata["_qualifiedName"] = "String:Infragistics.Win.DataVisualization.UltraLegend";
			metadata["Width"] = "(w:Width/DimensionTransform,xam:Width/DimensionTransform)String";
			metadata["Height"] = "(w:Height/DimensionTransform,xam:Height/DimensionTransform)String";
		}

		static LegendDescriptionMetadata()
		{
		}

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
			LegendBaseDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<String, String> metadata)
		{
			// The base entries go in first, so a legend entry with the same key replaces the base
			// value.
			LegendBaseDescriptionMetadata.FillMetadata(metadata);
			metadata["Orientation"] = "ExportedType:string:LegendOrientation";
			// The "@names" key lists the allowed Orientation names, separated by semicolons.
			metadata["Orientation@names"] = "Horizontal;Vertical";
			metadata["TextColor"] = "String";
			metadata["TextStyle"] = "String";
			RegisterOtherMetadata(metadata);
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("Legend",
				() => new LegendDescription());
			context.Register("Legend", _metadata);
		}
	}
}

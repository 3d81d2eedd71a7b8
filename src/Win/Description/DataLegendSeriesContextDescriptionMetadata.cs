/*
 * Builds a shared table once and registers it per context for the series-context description: one
 * SeriesGroup entry typed as an exported enum, plus its name list. Register fills the table on
 * first use, checks and marks it for the context, then registers a constructor and the table under
 * DataLegendSeriesContext.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
	public class DataLegendSeriesContextDescriptionMetadata
	{
		static DataLegendSeriesContextDescriptionMetadata()
		{
		}
        private static Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
			{
				return;
			}

			context.MarkSeen(_metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["SeriesGroup"] = "ExportedType:string:DataLegendSeriesGroup";
			// Ten semicolon-separated member names for SeriesGroup, stored under the key formed
			// from SeriesGroup plus @names.
			metadata["SeriesGroup@names"] = "Category;Range;Financial;Indicator;Polar;Radial;Scatter;Stacked;Shape;Geographic";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("DataLegendSeriesContext", () => { return new DataLegendSeriesContextDescription(); });
			context.Register("DataLegendSeriesContext", _metadata);
		}
	}
}

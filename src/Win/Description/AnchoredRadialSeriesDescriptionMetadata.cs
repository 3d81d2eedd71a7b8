/*
 * Supplies the property-type table for the abstract anchored radial series. It seeds the table
 * from the radial-base entries and adds one typed entry per property of the description, then
 * registers the table under the type name without a factory.
 */
namespace Infragistics.Win.Description
{
	using System;
	using System.Collections.Generic;
	public class AnchoredRadialSeriesDescriptionMetadata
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
			{
				return;
			}
			context.MarkSeen(_metadata);
		}
		
		internal static void FillMetadata(Dictionary<string, string> metadata) 
		{
			RadialBaseDescriptionMetadata.FillMetadata(metadata);
metadata["ValueMemberPath"] = "String";
metadata["ValueMemberAsLegendLabel"] = "String";
metadata["ValueMemberAsLegendUnit"] = "String";
metadata["TrendLineType"] = "ExportedType:string:TrendLineType";
// The @names key lists the allowed member names for the exported TrendLineType entry just above.
metadata["TrendLineType@names"] = "None;LinearFit;QuadraticFit;CubicFit;QuarticFit;QuinticFit;LogarithmicFit;ExponentialFit;PowerLawFit;SimpleAverage;ExponentialAverage;ModifiedAverage;CumulativeAverage;WeightedAverage";
metadata["TrendLineBrush"] = "Brush";
metadata["ActualTrendLineBrush"] = "Brush";
metadata["TrendLineThickness"] = "Number:double";
metadata["TrendLineDashArray"] = "DoubleCollection:double";
metadata["TrendLinePeriod"] = "Number:int";
// This is the only key absent from the category-series table; the radial table has no marker or
// hit-test entries.
metadata["TrendLineZIndex"] = "Number:int";
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// No constructor is registered, which matches the abstract description class.
			context.Register("AnchoredRadialSeries", _metadata);
		}
	}
}

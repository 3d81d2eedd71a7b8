/*
 * Supplies the property-type table for the abstract anchored category series. It first copies in
 * the category-series entries, then adds one entry per property of the description, plus an @names
 * entry for each enumerated one. Register stores that table under the type name and adds no
 * factory.
 */
namespace Infragistics.Win.Description
{
	using System;
	using System.Collections.Generic;
	public class AnchoredCategorySeriesDescriptionMetadata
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
			CategorySeriesDescriptionMetadata.FillMetadata(metadata);
metadata["ValueMemberPath"] = "String";
metadata["ValueMemberAsLegendLabel"] = "String";
metadata["ValueMemberAsLegendUnit"] = "String";
metadata["TrendLineType"] = "ExportedType:string:TrendLineType";
// A key ending in @names lists, separated by semicolons, the member names of the enumerated type
// in the entry above it; here that gives fourteen trend-line types.
metadata["TrendLineType@names"] = "None;LinearFit;QuadraticFit;CubicFit;QuarticFit;QuinticFit;LogarithmicFit;ExponentialFit;PowerLawFit;SimpleAverage;ExponentialAverage;ModifiedAverage;CumulativeAverage;WeightedAverage";
metadata["TrendLineBrush"] = "Brush";
metadata["ActualTrendLineBrush"] = "Brush";
metadata["TrendLineThickness"] = "Number:double";
metadata["TrendLineDashArray"] = "DoubleCollection:double";
metadata["TrendLinePeriod"] = "Number:int";
metadata["MarkerCollisionAvoidance"] = "ExportedType:string:CategorySeriesMarkerCollisionAvoidance";
metadata["MarkerCollisionAvoidance@names"] = "None;Omit";
metadata["ConsolidatedItemHitTestBehavior"] = "ExportedType:string:ConsolidatedItemHitTestBehavior";
metadata["ConsolidatedItemHitTestBehavior@names"] = "Basic;NearestY";
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// No description constructor is registered, which matches the abstract description
			// class.
			context.Register("AnchoredCategorySeries", _metadata);
		}
	}
}

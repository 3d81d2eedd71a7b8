/*
 * Builds the GeographicHighDensityScatterSeries type table once per process, starting from the map
 * series host entries and adding its eleven own keys. It registers the table with a factory for
 * GeographicHighDensityScatterSeriesDescription.
 */
namespace Infragistics.Win.Description
{
	using global::System;
	using global::System.Collections;
	using global::System.Collections.Generic;
	using global::System.Collections.ObjectModel;
	using global::Infragistics.Portable.Runtime;

	public partial class GeographicHighDensityScatterSeriesDescriptionMetadata
	{
		private static System.Collections.Generic.Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if(_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if(context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
			// Runs only when the seen-check above did not return. The
			// ProgressiveLoadStatusEventArgs metadata is the only dependent type this table
			// registers.
			ProgressiveLoadStatusEventArgsDescriptionMetadata.Register(context);
		}
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			GeographicMapSeriesHostDescriptionMetadata.FillMetadata(metadata);
			metadata["LatitudeMemberPath"] = "String";
			metadata["LongitudeMemberPath"] = "String";
			metadata["UseBruteForce"] = "Boolean";
			metadata["ProgressiveLoad"] = "Boolean";
			metadata["HeatMinimum"] = "Number:double";
			metadata["HeatMaximum"] = "Number:double";
			// The two heat colors are typed Color rather than String, unlike the path entries
			// above.
			metadata["HeatMinimumColor"] = "Color";
			metadata["HeatMaximumColor"] = "Color";
			metadata["PointExtent"] = "Number:int";
			metadata["ProgressiveStatus"] = "Number:int";
			metadata["ProgressiveLoadStatusChangedRef"] = "EventRef::progressiveLoadStatusChanged";
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("GeographicHighDensityScatterSeries",()=>
			{
				return new GeographicHighDensityScatterSeriesDescription();
			});
			context.Register("GeographicHighDensityScatterSeries", _metadata);
		}
	}
}

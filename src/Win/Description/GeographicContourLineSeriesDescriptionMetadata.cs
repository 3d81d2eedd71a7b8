/*
 * Builds the GeographicContourLineSeries type table once per process, first copying in the
 * triangulating series entries. It registers the table with a factory for
 * GeographicContourLineSeriesDescription. The first time a context passes the seen-check, the
 * value brush scale, contour value resolver and triangulation status event argument metadata are
 * registered too.
 */
namespace Infragistics.Win.Description
{
	using global::System;
	using global::System.Collections;
	using global::System.Collections.Generic;
	using global::System.Collections.ObjectModel;
	using global::Infragistics.Portable.Runtime;

	public partial class GeographicContourLineSeriesDescriptionMetadata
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
			// The types registered here match the ExportedType names in FillMetadata:
			// ValueBrushScale for both fill scales and ContourValueResolver for ValueResolver.
			ValueBrushScaleDescriptionMetadata.Register(context);
			ContourValueResolverDescriptionMetadata.Register(context);
			TriangulationStatusEventArgsDescriptionMetadata.Register(context);
		}
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			GeographicXYTriangulatingSeriesDescriptionMetadata.FillMetadata(metadata);
			metadata["ValueMemberPath"] = "String";
			metadata["FillScale"] = "ExportedType:ValueBrushScale";
			metadata["ActualFillScale"] = "ExportedType:ValueBrushScale";
			metadata["ValueResolver"] = "ExportedType:ContourValueResolver";
			metadata["TriangulationStatusChangedRef"] = "EventRef::triangulationStatusChanged";
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("GeographicContourLineSeries",()=>
			{
				return new GeographicContourLineSeriesDescription();
			});
			context.Register("GeographicContourLineSeries", _metadata);
		}
	}
}

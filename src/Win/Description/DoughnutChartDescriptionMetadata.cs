/*
 * Builds one static map from property names to type strings for DoughnutChartDescription and
 * registers it with a TypeDescriptionContext. Register first calls EnsureMetadata, which fills the
 * map the first time it is needed. For a context that has not seen the map, EnsureMetadata marks
 * it as seen and registers the metadata for the two event-args types. Register then binds the
 * constructor and the map to "DoughnutChart".
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;
using Infragistics.Win;
using Infragistics.Win.DataVisualization;

namespace Infragistics.Win.Description
{
	public class DoughnutChartDescriptionMetadata
	{
		/// <summary>
		/// Shared by every context; it is filled only once and then reused.
		/// </summary>
		private static Dictionary<String, String> _metadata = null;

		/// <summary>
		/// Called at the end of FillMetadata, so a key set both here and earlier would end up with
		/// the value set here.
		/// </summary>
		private static void RegisterOtherMetadata(Dictionary<String, String> metadata)
		{
			metadata["DataSourceRef"] = "(w:ItemsSource)DataRef:String";
			metadata["_qualifiedName"] = "String:Infragistics.Win.DataVisualization.UltraDoughnutChart";
			metadata["Background"] = "(wf:BackColor/ColorTransform)Brush";
			metadata["Width"] = "(w:Width/DimensionTransform,xam:Width/DimensionTransform)String";
			metadata["Height"] = "(w:Height/DimensionTransform,xam:Height/DimensionTransform)String";
		}

		static DoughnutChartDescriptionMetadata()
		{
		}

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// The check comes before MarkSeen, so a second call with the same context returns here
			// and skips the nested event-args registrations.
			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
			SliceClickEventArgsDescriptionMetadata.Register(context);
			HoleDimensionsChangedEventArgsDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<String, String> metadata)
		{
			metadata["AllowSliceSelection"] = "Boolean";
			metadata["IsSurfaceInteractionDisabled"] = "Boolean";
			metadata["AllowSliceExplosion"] = "Boolean";
			// Colon-separated parts of the collection type; the property itself is a
			// RingSeriesBaseDescription array.
			metadata["Series"] = "Collection:RingSeriesBase:RingSeriesCollection:RingSeriesBase";
			metadata["InnerExtent"] = "Number:double";
			metadata["SelectedSliceFill"] = "(w:SelectedStyle.Fill,wf:SelectedSliceFill)String";
			metadata["SelectedSliceStroke"] = "(w:SelectedStyle.Stroke,wf:SelectedSliceStroke)String";
			metadata["SelectedSliceStrokeThickness"] = "(w:SelectedStyle.StrokeThickness,wf:SelectedSliceStrokeThickness)Number:double";
			metadata["SelectedSliceOpacity"] = "(w:SelectedStyle.Opacity,wf:SelectedSliceOpacity)Number:double";
			metadata["PixelScalingRatio"] = "Number:double";
			metadata["ActualPixelScalingRatio"] = "Number:double";
			metadata["SliceClickRef"] = "EventRef::sliceClick";
			metadata["HoleDimensionsChangedRef"] = "EventRef::holeDimensionsChanged";
			RegisterOtherMetadata(metadata);
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// These two calls run on every Register call, even when EnsureMetadata returned early
			// because the context had already seen the map.
			context.RegisterDescriptionConstructor("DoughnutChart",
				() => new DoughnutChartDescription());
			context.Register("DoughnutChart", _metadata);
		}
	}
}

/*
 * Builds the GeographicMap type table once per process in three layers: the series viewer entries,
 * then the map's own entries, then the extra entries from RegisterOtherMetadata. It registers the
 * table under GeographicMap with a factory for GeographicMapDescription. On a context's first
 * pass, the imagery and image-tiles event argument metadata are registered as well.
 */
namespace Infragistics.Win.Description
{
	using global::System;
	using global::System.Collections;
	using global::System.Collections.Generic;
	using global::System.Collections.ObjectModel;
	using global::Infragistics.Portable.Runtime;

	public partial class GeographicMapDescriptionMetadata
	{
		private static System.Collections.Generic.Dictionary<string, string> _metadata;
		/// <summary>
		/// Runs last in FillMetadata, so its Width, Height and _qualifiedName values replace any
		/// same-named entries put in by the series viewer fill.
		/// </summary>
		private static void RegisterOtherMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			// Unlike the other entries, this value ends in a qualified class name rather than a
			// plain type string.
			metadata["_qualifiedName"] = "String:Infragistics.Win.DataVisualization.UltraGeographicMap";
			metadata["Width"] = "(w:Width/DimensionTransform,xam:Width/DimensionTransform)String";
			metadata["Height"] = "(w:Height/DimensionTransform,xam:Height/DimensionTransform)String";
		}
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
			GeographicMapImageryDescriptionMetadata.Register(context);
			ImageTilesReadyEventArgsDescriptionMetadata.Register(context);
		}
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			Infragistics.Win.Description.SeriesViewerDescriptionMetadata.FillMetadata(metadata);
			metadata["Zoomable"] = "Boolean";
			metadata["ResizeBehavior"] = "ExportedType:string:MapResizeBehavior";
			// The @names value holds three names separated by semicolons: Auto,
			// MaintainTopLeftPosition and MaintainCenterPosition.
			metadata["ResizeBehavior@names"] = "Auto;MaintainTopLeftPosition;MaintainCenterPosition";
			metadata["IsHorizontalWrappingEnabled"] = "Boolean";
			metadata["BackgroundTilingMode"] = "ExportedType:string:MapBackgroundTilingMode";
			metadata["BackgroundTilingMode@names"] = "Auto;NonWrapped;Wrapped";
			metadata["UseWorldRectForZoomBounds"] = "Boolean";
			metadata["SuppressZoomResetOnWorldRectChange"] = "Boolean";
			metadata["WorldRect"] = "Rect";
			metadata["ActualWorldRect"] = "Rect";
			metadata["BackgroundContent"] = "ExportedType:GeographicMapImagery";
			metadata["WindowScale"] = "Number:double";
			metadata["ActualWindowScale"] = "Number:double";
			metadata["ImageTilesReadyRef"] = "EventRef::imageTilesReady";
			RegisterOtherMetadata(metadata);
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// The factory and table are registered on every call, including calls where
			// EnsureMetadata skipped the dependent types.
			context.RegisterDescriptionConstructor("GeographicMap",()=>
			{
				return new GeographicMapDescription();
			});
			context.Register("GeographicMap", _metadata);
		}
	}
}

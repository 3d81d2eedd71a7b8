/*
 * Builds and registers the type metadata for the "SeriesViewer" description. The metadata maps
 * each description property name to a string giving its value kind, such as "Boolean",
 * "Number:double", "Brush" or "Rect". Register calls EnsureMetadata, which fills the static
 * dictionary through FillMetadata the first time it is needed. FillMetadata ends by calling
 * RegisterOtherMetadata. The first time a context sees that dictionary, EnsureMetadata also
 * registers the event-args metadata types. Register then hands the dictionary to the context under
 * the type name; no description constructor is registered here.
 */
using System;
using System.Collections.Generic;
namespace Infragistics.Win.Description
{
	/// <summary>
	/// This class provides description type meta data for the <see cref="SeriesViewerDescription"/> type.
	/// </summary>
	public class SeriesViewerDescriptionMetadata
	{
		#region Member Variables
		/// <summary>
		/// Shared by every context and never written again in this class once filled. HasMetadata
		/// and MarkSeen test against this same instance, so a key added to the fill methods reaches
		/// every context registered afterward.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, string> _metadata;
		#endregion Member Variables
        #region Methods

        #region RegisterOtherMetadata
		/// <summary>
		/// Each descriptor here starts with a parenthesized list of comma-separated prefix:name
		/// pairs. That list maps the description property onto a member for each prefix, sometimes
		/// with a suffix such as /FontFamilyTransform as part of the mapping.
		/// </summary>
		static void RegisterOtherMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
			// Only the wf prefix is mapped, to BackColor with a ColorTransform suffix, while the
			// value kind stays Brush.
			metadata["Background"] = "(wf:BackColor/ColorTransform)Brush";

			// Under the web prefix, all four title font keys map onto the same TitleTextStyle
			// member with different transforms. Under xam and wf, style and weight also go into
			// TitleTextStyle, while family and size keep members of their own.
			metadata["TitleFontFamily"] = "(w:TitleFontFamily/FontFamilyTransform,xam:TitleFontFamily,wf:TitleFontFamily,web:TitleTextStyle/FontFamilyTransform)String";
			// Size is a double and has no transform for w, xam or wf; only the web mapping carries
			// one.
			metadata["TitleFontSize"] = "(w:TitleFontSize,xam:TitleFontSize,wf:TitleFontSize,web:TitleTextStyle/FontSizeTransform)Number:double";
			metadata["TitleFontStyle"] = "(w:TitleFontStyle/FontStyleTransform,xam:TitleTextStyle/FontStyleTransform,wf:TitleTextStyle/FontStyleTransform,web:TitleTextStyle/FontStyleTransform)String";
			metadata["TitleFontWeight"] = "(w:TitleFontWeight/FontWeightTransform,xam:TitleTextStyle/FontWeightTransform,wf:TitleTextStyle/FontWeightTransform,web:TitleTextStyle/FontWeightTransform)String";

			// The subtitle keys mirror the four title font keys one for one, with Subtitle in
			// place of Title in every mapped member.
			metadata["SubtitleFontFamily"] = "(w:SubtitleFontFamily/FontFamilyTransform,xam:SubtitleFontFamily,wf:SubtitleFontFamily,web:SubtitleTextStyle/FontFamilyTransform)String";
			metadata["SubtitleFontSize"] = "(w:SubtitleFontSize,xam:SubtitleFontSize,wf:SubtitleFontSize,web:SubtitleTextStyle/FontSizeTransform)Number:double";
			metadata["SubtitleFontStyle"] = "(w:SubtitleFontStyle/FontStyleTransform,xam:SubtitleTextStyle/FontStyleTransform,wf:SubtitleTextStyle/FontStyleTransform,web:SubtitleTextStyle/FontStyleTransform)String";
			metadata["SubtitleFontWeight"] = "(w:SubtitleFontWeight/FontWeightTransform,xam:SubtitleTextStyle/FontWeightTransform,wf:SubtitleTextStyle/FontWeightTransform,web:SubtitleTextStyle/FontWeightTransform)String";
			metadata["SynchronizeHorizontally"] = "Boolean";
			metadata["SynchronizeVertically"] = "Boolean";
		} 
		#endregion //RegisterOtherMetadata	
		
        #region EnsureMetadata
        /// <summary>
        /// Works in two steps: build the static dictionary if it is still null, then, per context,
        /// register the dependent metadata only if that context has not already seen this
        /// dictionary.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // Later calls reuse the filled dictionary, so FillMetadata runs once however many
            // contexts are registered.
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // The check is keyed on this dictionary instance. A context that already has it skips
            // the nested registrations, so a repeated Register on that context only repeats the
            // final context.Register call.
            if (context.HasMetadata(_metadata))
                return;

            // This runs before the dependent registrations. If one of them leads back here for the
            // same context, and HasMetadata reports what MarkSeen recorded, the check above
            // returns early instead of recursing.
            context.MarkSeen(_metadata);

			// Brings eight event-args metadata types into the same context the first time the
			// viewer metadata is registered there.
			PlotAreaMouseButtonEventArgsDescriptionMetadata.Register(context);
			PlotAreaMouseEventArgsDescriptionMetadata.Register(context);
			ChartCursorEventArgsDescriptionMetadata.Register(context);
			DataChartMouseButtonEventArgsDescriptionMetadata.Register(context);
			ChartMouseEventArgsDescriptionMetadata.Register(context);
			SeriesViewerManipulationEventArgsDescriptionMetadata.Register(context);
			RectChangedEventArgsDescriptionMetadata.Register(context);
			RefreshCompletedEventArgsDescriptionMetadata.Register(context);



        }
        #endregion //EnsureMetadata
        #region FillMetadata
        /// <summary>
        /// Writes every entry through the indexer, so a repeated key keeps its last value rather
        /// than throwing. The descriptor forms used here are: a bare kind; a kind with a subtype
        /// such as Number:int; ExportedType:string:EnumName paired with a Key@names entry;
        /// EventRef::eventName; and DataRef::object. It starts from the given dictionary and calls
        /// no base FillMetadata.
        /// </summary>
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // Series is the only Collection entry in this map, and its descriptor carries three
            // colon-separated type names after the kind.
            metadata["Series"] = "Collection:Series:SeriesCollection:Series";
            // The palette keys are BrushCollection with string items, unlike single-brush keys
            // such as PlotAreaBackground, which are plain Brush.
            metadata["Brushes"] = "BrushCollection:string";
            metadata["Outlines"] = "BrushCollection:string";
            metadata["MarkerBrushes"] = "BrushCollection:string";
            metadata["MarkerOutlines"] = "BrushCollection:string";
            // Each ExportedType key is followed by a Key@names entry listing the allowed names
            // separated by semicolons. Splitting this list gives 14 names, from CircleSmart to
            // Hexagram.
            metadata["MarkerAutomaticBehavior"] = "ExportedType:string:MarkerAutomaticBehavior";
            metadata["MarkerAutomaticBehavior@names"] = "CircleSmart;None;SmartIndexed;Indexed;Circle;Triangle;Pyramid;Square;Diamond;Pentagon;Hexagon;Tetragram;Pentagram;Hexagram";
            metadata["CrosshairPoint"] = "Point";
            // The DataRef maps LegendRef to Legend for the w and wf prefixes only.
            metadata["LegendRef"] = "(w:Legend,wf:Legend)DataRef::object";
            metadata["AnimateSeriesWhenAxisRangeChanges"] = "Boolean";
            metadata["IsWindowSyncedToVisibleRange"] = "Boolean";
            metadata["ShouldSimulateHoverMoveCrosshairPoint"] = "Boolean";
            // HighlightingMode@names splits into six names, from Auto through FadeOthers.
            metadata["HighlightingMode"] = "ExportedType:string:SeriesHighlightingMode";
            metadata["HighlightingMode@names"] = "Auto;None;BrightenSpecific;Brighten;FadeOthersSpecific;FadeOthers";
            // The horizontal and vertical scrollbar modes share one exported type and the same
            // four names, but each property needs its own @names key.
            metadata["HorizontalViewScrollbarMode"] = "ExportedType:string:SeriesViewerScrollbarMode";
            metadata["HorizontalViewScrollbarMode@names"] = "None;Fading;FadeToLine;Persistent";
            metadata["VerticalViewScrollbarMode"] = "ExportedType:string:SeriesViewerScrollbarMode";
            metadata["VerticalViewScrollbarMode@names"] = "None;Fading;FadeToLine;Persistent";
            // The two scrollbar positions use different exported types: InsideBottom and InsideTop
            // for horizontal, InsideLeft and InsideRight for vertical.
            metadata["HorizontalViewScrollbarPosition"] = "ExportedType:string:SeriesViewerHorizontalScrollbarPosition";
            metadata["HorizontalViewScrollbarPosition@names"] = "Auto;InsideBottom;InsideTop";
            metadata["VerticalViewScrollbarPosition"] = "ExportedType:string:SeriesViewerVerticalScrollbarPosition";
            metadata["VerticalViewScrollbarPosition@names"] = "Auto;InsideLeft;InsideRight";
            metadata["HorizontalViewScrollbarFill"] = "Brush";
            metadata["HorizontalViewScrollbarOutline"] = "Brush";
            metadata["HorizontalViewScrollbarStrokeThickness"] = "Number:double";
            metadata["HorizontalViewScrollbarMaxOpacity"] = "Number:double";
            metadata["HorizontalViewScrollbarCornerRadius"] = "Number:double";
            // The horizontal group has Height where the vertical group has Width; the other nine
            // scrollbar keys pair up by name.
            metadata["HorizontalViewScrollbarHeight"] = "Number:double";
            metadata["HorizontalViewScrollbarInset"] = "Number:double";
            metadata["HorizontalViewScrollbarTrackStartInset"] = "Number:double";
            metadata["HorizontalViewScrollbarTrackEndInset"] = "Number:double";
            metadata["HorizontalViewScrollbarShouldAddAutoTrackInsets"] = "Boolean";
            metadata["VerticalViewScrollbarFill"] = "Brush";
            metadata["VerticalViewScrollbarOutline"] = "Brush";
            metadata["VerticalViewScrollbarStrokeThickness"] = "Number:double";
            metadata["VerticalViewScrollbarMaxOpacity"] = "Number:double";
            metadata["VerticalViewScrollbarCornerRadius"] = "Number:double";
            metadata["VerticalViewScrollbarWidth"] = "Number:double";
            metadata["VerticalViewScrollbarInset"] = "Number:double";
            metadata["VerticalViewScrollbarTrackStartInset"] = "Number:double";
            metadata["VerticalViewScrollbarTrackEndInset"] = "Number:double";
            metadata["VerticalViewScrollbarShouldAddAutoTrackInsets"] = "Boolean";
            metadata["HighlightingBehavior"] = "ExportedType:string:SeriesHighlightingBehavior";
            metadata["HighlightingBehavior@names"] = "Auto;DirectlyOver;NearestItems;NearestItemsRetainMainShapes;NearestItemsAndSeries";
            metadata["LegendHighlightingMode"] = "ExportedType:string:LegendHighlightingMode";
            metadata["LegendHighlightingMode@names"] = "Auto;None;MatchSeries";
            metadata["LegendItemBadgeShape"] = "ExportedType:string:LegendItemBadgeShape";
            metadata["LegendItemBadgeShape@names"] = "Automatic;Circle;Line;Square;Marker;Bar;Column;Hidden";
            metadata["LegendItemBadgeMode"] = "ExportedType:string:LegendItemBadgeMode";
            metadata["LegendItemBadgeMode@names"] = "Simplified;MatchSeries";
            metadata["EffectiveViewport"] = "Rect";
            metadata["WindowRect"] = "Rect";
            metadata["UseTiledZooming"] = "Boolean";
            metadata["PreferHigherResolutionTiles"] = "Boolean";
            // The cache size and the two durations are Number:int, not double like the sizes and
            // insets.
            metadata["ZoomTileCacheSize"] = "Number:int";
            metadata["HighlightingTransitionDuration"] = "Number:int";
            metadata["ScrollbarsAnimationDuration"] = "Number:int";
            metadata["IsPagePanningAllowed"] = "Boolean";
            metadata["ContentHitTestMode"] = "ExportedType:string:ChartHitTestMode";
            metadata["ContentHitTestMode@names"] = "Auto;Computational;ColorEncoded;Mixed;MixedFavoringComputational";
            metadata["ActualContentHitTestMode"] = "ExportedType:string:ChartHitTestMode";
            metadata["ActualContentHitTestMode@names"] = "Auto;Computational;ColorEncoded;Mixed;MixedFavoringComputational";
            metadata["IsSurfaceInteractionDisabled"] = "Boolean";
            metadata["WindowResponse"] = "ExportedType:string:WindowResponse";
            metadata["WindowResponse@names"] = "Deferred;Immediate";
            metadata["WindowRectMinWidth"] = "Number:double";
            metadata["WindowRectMinHeight"] = "Number:double";
            metadata["ActualWindowRectMinWidth"] = "Number:double";
            metadata["ActualWindowRectMinHeight"] = "Number:double";
            metadata["WindowSizeMinWidth"] = "Number:double";
            metadata["WindowSizeMinHeight"] = "Number:double";
            metadata["SyncChannel"] = "String";
            metadata["CrosshairVisibility"] = "ExportedType:string:Visibility";
            metadata["CrosshairVisibility@names"] = "Visible;Collapsed";
            metadata["HorizontalCrosshairBrush"] = "Brush";
            metadata["VerticalCrosshairBrush"] = "Brush";
            metadata["ZoomCoercionMode"] = "ExportedType:string:ZoomCoercionMode";
            metadata["ZoomCoercionMode@names"] = "Auto;AxisConstrained;Unconstrained";
            metadata["PlotAreaBackground"] = "Brush";
            metadata["DefaultInteraction"] = "ExportedType:string:InteractionState";
            metadata["DefaultInteraction@names"] = "None;DragZoom;DragPan;Auto";
            metadata["RightButtonDefaultInteraction"] = "ExportedType:string:InteractionState";
            metadata["RightButtonDefaultInteraction@names"] = "None;DragZoom;DragPan;Auto";
            metadata["DragModifier"] = "ExportedType:string:ModifierKeys";
            metadata["DragModifier@names"] = "None;Alt;Control;Shift;Windows;Apple";
            metadata["PanModifier"] = "ExportedType:string:ModifierKeys";
            metadata["PanModifier@names"] = "None;Alt;Control;Shift;Windows;Apple";
            metadata["PreviewRect"] = "Rect";
            metadata["WindowPositionHorizontal"] = "Number:double";
            metadata["WindowPositionVertical"] = "Number:double";
            // The description key is ChartTitle, but the prefix list maps it to a member named
            // Title for w, xam and wf.
            metadata["ChartTitle"] = "(w:Title,xam:Title,wf:Title)String";
            metadata["TitleHorizontalAlignment"] = "ExportedType:string:HorizontalAlignment";
            metadata["TitleHorizontalAlignment@names"] = "Left;Center;Right;Stretch";
            metadata["SubtitleHorizontalAlignment"] = "ExportedType:string:HorizontalAlignment";
            metadata["SubtitleHorizontalAlignment@names"] = "Left;Center;Right;Stretch";
            metadata["TitleTextStyle"] = "String";
            metadata["SubtitleTextStyle"] = "String";
            metadata["TitleTextColor"] = "Brush";
            metadata["SubtitleTextColor"] = "Brush";
            metadata["TitleTopMargin"] = "Number:double";
            metadata["TitleLeftMargin"] = "Number:double";
            metadata["TitleRightMargin"] = "Number:double";
            metadata["TitleBottomMargin"] = "Number:double";
            metadata["SubtitleTopMargin"] = "Number:double";
            metadata["SubtitleLeftMargin"] = "Number:double";
            metadata["SubtitleRightMargin"] = "Number:double";
            metadata["SubtitleBottomMargin"] = "Number:double";
            metadata["Subtitle"] = "String";
            metadata["TopMargin"] = "Number:double";
            metadata["LeftMargin"] = "Number:double";
            metadata["RightMargin"] = "Number:double";
            metadata["BottomMargin"] = "Number:double";
            metadata["AutoMarginWidth"] = "Number:double";
            metadata["AutoMarginHeight"] = "Number:double";
            metadata["IsAntiAliasingEnabledDuringInteraction"] = "Boolean";
            metadata["PixelScalingRatio"] = "Number:double";
            metadata["InteractionPixelScalingRatio"] = "Number:double";
            metadata["ActualPixelScalingRatio"] = "Number:double";
            metadata["ActualInteractionPixelScalingRatio"] = "Number:double";
            metadata["ShouldPanOnMaximumZoom"] = "Boolean";
            metadata["ActualWindowRect"] = "Rect";
            metadata["ActualWindowPositionHorizontal"] = "Number:double";
            metadata["ActualWindowPositionVertical"] = "Number:double";
            // From here down, each ...Ref key is an EventRef whose part after the double colon is
            // the camelCase event name. For example, PlotAreaClickedRef maps to plotAreaClicked;
            // there are 19 such entries.
            metadata["PlotAreaMouseLeftButtonDownRef"] = "EventRef::plotAreaMouseLeftButtonDown";
            metadata["PlotAreaMouseLeftButtonUpRef"] = "EventRef::plotAreaMouseLeftButtonUp";
            metadata["PlotAreaClickedRef"] = "EventRef::plotAreaClicked";
            metadata["PlotAreaMouseEnterRef"] = "EventRef::plotAreaMouseEnter";
            metadata["PlotAreaMouseLeaveRef"] = "EventRef::plotAreaMouseLeave";
            metadata["PlotAreaMouseOverRef"] = "EventRef::plotAreaMouseOver";
            metadata["SeriesCursorMouseMoveRef"] = "EventRef::seriesCursorMouseMove";
            metadata["SeriesMouseLeftButtonDownRef"] = "EventRef::seriesMouseLeftButtonDown";
            metadata["SeriesMouseLeftButtonUpRef"] = "EventRef::seriesMouseLeftButtonUp";
            metadata["SeriesMouseMoveRef"] = "EventRef::seriesMouseMove";
            metadata["SeriesMouseEnterRef"] = "EventRef::seriesMouseEnter";
            metadata["SeriesMouseLeaveRef"] = "EventRef::seriesMouseLeave";
            metadata["ViewerManipulationStartingRef"] = "EventRef::viewerManipulationStarting";
            metadata["ViewerManipulationEndingRef"] = "EventRef::viewerManipulationEnding";
            metadata["WindowRectChangedRef"] = "EventRef::windowRectChanged";
            metadata["SizeChangedRef"] = "EventRef::sizeChanged";
            metadata["ActualWindowRectChangedRef"] = "EventRef::actualWindowRectChanged";
            metadata["GridAreaRectChangedRef"] = "EventRef::gridAreaRectChanged";
            metadata["RefreshCompletedRef"] = "EventRef::refreshCompleted";


			// Called after all the other keys, so any entry it sets replaces an earlier key of the
			// same name.
			RegisterOtherMetadata(metadata);

		}
		#endregion //FillMetadata
		
		#region Register

		/// <summary>
		/// Registers the meta-data for a type by adding it to the context.
		/// </summary>
		/// <param name="context"></param>
        public static void Register(TypeDescriptionContext context)
        {

	
            // Must come before context.Register, because _metadata stays null until EnsureMetadata
            // has built it.
            EnsureMetadata(context);

            // Runs on every call, even when EnsureMetadata returned early because the context had
            // already seen this dictionary.
            context.Register("SeriesViewer", _metadata);
        }
		#endregion //Register
		
		#endregion //Methods
	}
}

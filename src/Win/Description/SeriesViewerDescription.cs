/*
 * Holds, as an abstract base, the settings a series viewer needs at render time: series
 * descriptions, color lists as strings, scrollbar, crosshair, title, margin, zoom and interaction
 * settings, and string references for event handlers. Every settable property wraps one private
 * field, and its setter stores the value and then calls MarkDirty, inherited from Description,
 * with that property's name, so changes recorded by the base class come only through setters. Most
 * properties carry a ClientName attribute giving a camelCase name; the handler reference
 * properties also carry NativeProperty, and their names end in Ref. No setter validates, clamps or
 * copies its value, so arrays and description objects are kept by reference. Type reports
 * "SeriesViewer" and is virtual, so subclasses can report another name.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Base Description for ChartCommon types. Provides a base for all collection of properties for a ChartCommon at render time.
    /// </summary>


    [DontObfuscate]
    [DontHide]
    public abstract class SeriesViewerDescription : Description
    {
        #region Members

        /// <summary>
        /// Backing store for Series, null until set. The setter keeps the caller's array itself
        /// rather than a copy, so replacing an element of that array later changes this description
        /// without going through MarkDirty("Series"); assign a new array to have the change
        /// reported.
        /// </summary>
        private SeriesDescription[] _series;
        /// <summary>
        /// Backing store for Brushes, colors held as strings. The same reference rule as _series
        /// applies: element edits after assignment are not reported, and null or an empty array is
        /// accepted as is.
        /// </summary>
        private String[] _brushes;
        /// <summary>
        /// Backing store for Outlines, a string array set independently of _brushes; nothing in
        /// this class checks that the two arrays have equal lengths or pairs their entries.
        /// </summary>
        private String[] _outlines;
        /// <summary>
        /// Backing store for MarkerBrushes; it stays null until the setter runs, and the setter
        /// reports "MarkerBrushes" even when the new array is the same reference as the old one.
        /// </summary>
        private String[] _markerBrushes;
        /// <summary>
        /// Backing store for MarkerOutlines; like the other string arrays, the stored reference is
        /// the caller's array, so sharing one array between two descriptions makes edits show in
        /// both.
        /// </summary>
        private String[] _markerOutlines;
        /// <summary>
        /// Backing store for MarkerAutomaticBehavior, kept as free text; the setter accepts any
        /// string, including null or an unknown value, without checking it.
        /// </summary>
        private String _markerAutomaticBehavior;
        /// <summary>
        /// Backing store for CrosshairPoint, a PointDescription held by reference; changing that
        /// object's members afterwards bypasses MarkDirty("CrosshairPoint") in this class.
        /// </summary>
        private PointDescription _crosshairPoint;
        /// <summary>
        /// Backing store for LegendRef: a legend is named here by a string, sent under the client
        /// name "legendRef", rather than held as an object.
        /// </summary>
        private String _legendRef;
        /// <summary>
        /// Backing store for AnimateSeriesWhenAxisRangeChanges; false until set, and this field
        /// alone cannot tell a default false from one assigned on purpose.
        /// </summary>
        private bool _animateSeriesWhenAxisRangeChanges;
        /// <summary>
        /// Backing store for IsWindowSyncedToVisibleRange; a plain flag whose change is reported
        /// under the key "IsWindowSyncedToVisibleRange".
        /// </summary>
        private bool _isWindowSyncedToVisibleRange;
        /// <summary>
        /// Backing store for ShouldSimulateHoverMoveCrosshairPoint; its name relates it to
        /// _crosshairPoint, but no code in this class reads one field when the other is set.
        /// </summary>
        private bool _shouldSimulateHoverMoveCrosshairPoint;
        /// <summary>
        /// Backing store for HighlightingMode; kept apart from _highlightingBehavior and
        /// _legendHighlightingMode, each with its own setter and dirty key, so setting one leaves
        /// the others untouched.
        /// </summary>
        private String _highlightingMode;
        /// <summary>
        /// Backing store for HorizontalViewScrollbarMode, a string; the horizontal scrollbar
        /// settings in this class come as a mode, a position and ten styling fields.
        /// </summary>
        private String _horizontalViewScrollbarMode;
        /// <summary>
        /// Backing store for VerticalViewScrollbarMode; set independently of the horizontal mode,
        /// so the two scrollbars can be given different modes.
        /// </summary>
        private String _verticalViewScrollbarMode;
        /// <summary>
        /// Backing store for HorizontalViewScrollbarPosition, free text with no check against a
        /// fixed set of values.
        /// </summary>
        private String _horizontalViewScrollbarPosition;
        /// <summary>
        /// Backing store for VerticalViewScrollbarPosition; the vertical counterpart of
        /// _horizontalViewScrollbarPosition, reported under its own key.
        /// </summary>
        private String _verticalViewScrollbarPosition;
        /// <summary>
        /// Backing store for HorizontalViewScrollbarFill, a color held as a string and null until
        /// set.
        /// </summary>
        private String _horizontalViewScrollbarFill;
        /// <summary>
        /// Backing store for HorizontalViewScrollbarOutline, a string color paired by name with
        /// _horizontalViewScrollbarFill but set separately.
        /// </summary>
        private String _horizontalViewScrollbarOutline;
        /// <summary>
        /// Backing store for HorizontalViewScrollbarStrokeThickness; 0 until set, and negative
        /// values are stored unchanged.
        /// </summary>
        private double _horizontalViewScrollbarStrokeThickness;
        /// <summary>
        /// Backing store for HorizontalViewScrollbarMaxOpacity; the setter does not keep the value
        /// within any range, so 1.5 or -1 is stored as given.
        /// </summary>
        private double _horizontalViewScrollbarMaxOpacity;
        /// <summary>
        /// Backing store for HorizontalViewScrollbarCornerRadius, a double with no clamping in this
        /// class.
        /// </summary>
        private double _horizontalViewScrollbarCornerRadius;
        /// <summary>
        /// Backing store for HorizontalViewScrollbarHeight; the horizontal bar is sized by height,
        /// while its vertical counterpart, _verticalViewScrollbarWidth, is sized by width.
        /// </summary>
        private double _horizontalViewScrollbarHeight;
        /// <summary>
        /// Backing store for HorizontalViewScrollbarInset; 0 until set, stored without validation.
        /// </summary>
        private double _horizontalViewScrollbarInset;
        /// <summary>
        /// Backing store for HorizontalViewScrollbarTrackStartInset; set separately from the end
        /// inset, and nothing here checks that the two together fit the track.
        /// </summary>
        private double _horizontalViewScrollbarTrackStartInset;
        /// <summary>
        /// Backing store for HorizontalViewScrollbarTrackEndInset, the end-side partner of
        /// _horizontalViewScrollbarTrackStartInset.
        /// </summary>
        private double _horizontalViewScrollbarTrackEndInset;
        /// <summary>
        /// Backing store for HorizontalViewScrollbarShouldAddAutoTrackInsets; a flag kept next to
        /// the two explicit inset fields, which this class never combines with it.
        /// </summary>
        private bool _horizontalViewScrollbarShouldAddAutoTrackInsets;
        /// <summary>
        /// Backing store for VerticalViewScrollbarFill; the vertical styling group mirrors the ten
        /// horizontal fields one for one, with width in place of height.
        /// </summary>
        private String _verticalViewScrollbarFill;
        /// <summary>
        /// Backing store for VerticalViewScrollbarOutline, a string color reported under
        /// "VerticalViewScrollbarOutline".
        /// </summary>
        private String _verticalViewScrollbarOutline;
        /// <summary>
        /// Backing store for VerticalViewScrollbarStrokeThickness; 0 until set, no range check.
        /// </summary>
        private double _verticalViewScrollbarStrokeThickness;
        /// <summary>
        /// Backing store for VerticalViewScrollbarMaxOpacity; as on the horizontal side, any double
        /// is stored without clamping.
        /// </summary>
        private double _verticalViewScrollbarMaxOpacity;
        /// <summary>
        /// Backing store for VerticalViewScrollbarCornerRadius, independent of the horizontal
        /// radius.
        /// </summary>
        private double _verticalViewScrollbarCornerRadius;
        /// <summary>
        /// Backing store for VerticalViewScrollbarWidth, the vertical counterpart of
        /// _horizontalViewScrollbarHeight.
        /// </summary>
        private double _verticalViewScrollbarWidth;
        /// <summary>
        /// Backing store for VerticalViewScrollbarInset, a double stored as given.
        /// </summary>
        private double _verticalViewScrollbarInset;
        /// <summary>
        /// Backing store for VerticalViewScrollbarTrackStartInset; set on its own, without
        /// reference to the end inset.
        /// </summary>
        private double _verticalViewScrollbarTrackStartInset;
        /// <summary>
        /// Backing store for VerticalViewScrollbarTrackEndInset, reported under
        /// "VerticalViewScrollbarTrackEndInset".
        /// </summary>
        private double _verticalViewScrollbarTrackEndInset;
        /// <summary>
        /// Backing store for VerticalViewScrollbarShouldAddAutoTrackInsets; false until set,
        /// independent of the horizontal flag.
        /// </summary>
        private bool _verticalViewScrollbarShouldAddAutoTrackInsets;
        /// <summary>
        /// Backing store for HighlightingBehavior, a string separate from _highlightingMode.
        /// </summary>
        private String _highlightingBehavior;
        /// <summary>
        /// Backing store for LegendHighlightingMode; although it shares a name root with
        /// _highlightingMode, the two fields are never read together here.
        /// </summary>
        private String _legendHighlightingMode;
        /// <summary>
        /// Backing store for LegendItemBadgeShape, free text with no check on its value.
        /// </summary>
        private String _legendItemBadgeShape;
        /// <summary>
        /// Backing store for LegendItemBadgeMode, set independently of _legendItemBadgeShape.
        /// </summary>
        private String _legendItemBadgeMode;
        /// <summary>
        /// Backing store for EffectiveViewport, a RectDescription held by reference; editing the
        /// rectangle's members after assignment is not reported through this setter.
        /// </summary>
        private RectDescription _effectiveViewport;
        /// <summary>
        /// Backing store for WindowRect; one of four separate rectangles here, with
        /// _actualWindowRect, _previewRect and _effectiveViewport, none of which is derived from
        /// another in this class.
        /// </summary>
        private RectDescription _windowRect;
        /// <summary>
        /// Backing store for UseTiledZooming; false until set, and setting it does not touch the
        /// other tile fields.
        /// </summary>
        private bool _useTiledZooming;
        /// <summary>
        /// Backing store for PreferHigherResolutionTiles, a flag stored alongside _useTiledZooming
        /// without any link enforced between them.
        /// </summary>
        private bool _preferHigherResolutionTiles;
        /// <summary>
        /// Backing store for ZoomTileCacheSize, an int that is 0 until set; the setter accepts
        /// negative values as given.
        /// </summary>
        private int _zoomTileCacheSize;
        /// <summary>
        /// Backing store for HighlightingTransitionDuration, an int whose unit is not fixed by this
        /// class; 0 until set.
        /// </summary>
        private int _highlightingTransitionDuration;
        /// <summary>
        /// Backing store for ScrollbarsAnimationDuration, an int stored as given with no lower
        /// bound.
        /// </summary>
        private int _scrollbarsAnimationDuration;
        /// <summary>
        /// Backing store for IsPagePanningAllowed, reported under "IsPagePanningAllowed".
        /// </summary>
        private bool _isPagePanningAllowed;
        /// <summary>
        /// Backing store for ContentHitTestMode, the requested mode; its actual counterpart is the
        /// next field.
        /// </summary>
        private String _contentHitTestMode;
        /// <summary>
        /// Backing store for ActualContentHitTestMode; it has a public setter like the requested
        /// value, and no code here keeps the two in step.
        /// </summary>
        private String _actualContentHitTestMode;
        /// <summary>
        /// Backing store for IsSurfaceInteractionDisabled; false until set.
        /// </summary>
        private bool _isSurfaceInteractionDisabled;
        /// <summary>
        /// Backing store for WindowResponse, free text with no check on its value.
        /// </summary>
        private String _windowResponse;
        /// <summary>
        /// Backing store for WindowRectMinWidth, the requested minimum; 0 until set.
        /// </summary>
        private double _windowRectMinWidth;
        /// <summary>
        /// Backing store for WindowRectMinHeight, set independently of the width minimum.
        /// </summary>
        private double _windowRectMinHeight;
        /// <summary>
        /// Backing store for ActualWindowRectMinWidth; settable directly, with no derivation from
        /// _windowRectMinWidth in this class.
        /// </summary>
        private double _actualWindowRectMinWidth;
        /// <summary>
        /// Backing store for ActualWindowRectMinHeight, the actual counterpart of
        /// _windowRectMinHeight, likewise set on its own.
        /// </summary>
        private double _actualWindowRectMinHeight;
        /// <summary>
        /// Backing store for WindowSizeMinWidth, a third minimum distinct from both window
        /// rectangle minimums above.
        /// </summary>
        private double _windowSizeMinWidth;
        /// <summary>
        /// Backing store for WindowSizeMinHeight, reported under "WindowSizeMinHeight".
        /// </summary>
        private double _windowSizeMinHeight;
        /// <summary>
        /// Backing store for SyncChannel, a string name; the synchronize flags it may work with are
        /// the last two fields of this class.
        /// </summary>
        private String _syncChannel;
        /// <summary>
        /// Backing store for CrosshairVisibility, kept as a string rather than a bool, so any text
        /// is accepted.
        /// </summary>
        private String _crosshairVisibility;
        /// <summary>
        /// Backing store for HorizontalCrosshairBrush, a string color set separately from the
        /// vertical one.
        /// </summary>
        private String _horizontalCrosshairBrush;
        /// <summary>
        /// Backing store for VerticalCrosshairBrush, reported under "VerticalCrosshairBrush".
        /// </summary>
        private String _verticalCrosshairBrush;
        /// <summary>
        /// Backing store for ZoomCoercionMode, free text stored without checking.
        /// </summary>
        private String _zoomCoercionMode;
        /// <summary>
        /// Backing store for PlotAreaBackground, distinct from _background, which, unlike this one,
        /// has no client name.
        /// </summary>
        private String _plotAreaBackground;
        /// <summary>
        /// Backing store for DefaultInteraction, the left-side counterpart of
        /// _rightButtonDefaultInteraction.
        /// </summary>
        private String _defaultInteraction;
        /// <summary>
        /// Backing store for RightButtonDefaultInteraction, set independently of
        /// _defaultInteraction.
        /// </summary>
        private String _rightButtonDefaultInteraction;
        /// <summary>
        /// Backing store for DragModifier, a string; nothing here stops it from equalling
        /// _panModifier.
        /// </summary>
        private String _dragModifier;
        /// <summary>
        /// Backing store for PanModifier, reported under "PanModifier".
        /// </summary>
        private String _panModifier;
        /// <summary>
        /// Backing store for PreviewRect, a RectDescription held by reference like the other
        /// rectangles.
        /// </summary>
        private RectDescription _previewRect;
        /// <summary>
        /// Backing store for WindowPositionHorizontal, the requested value; the actual one is
        /// _actualWindowPositionHorizontal.
        /// </summary>
        private double _windowPositionHorizontal;
        /// <summary>
        /// Backing store for WindowPositionVertical; 0 until set, no range check.
        /// </summary>
        private double _windowPositionVertical;
        /// <summary>
        /// Backing store for ChartTitle; the subtitle's text field, _subtitle, is declared apart
        /// from this one, after the subtitle margins.
        /// </summary>
        private String _chartTitle;
        /// <summary>
        /// Backing store for TitleHorizontalAlignment, free text stored as given.
        /// </summary>
        private String _titleHorizontalAlignment;
        /// <summary>
        /// Backing store for SubtitleHorizontalAlignment, independent of the title's alignment.
        /// </summary>
        private String _subtitleHorizontalAlignment;
        /// <summary>
        /// Backing store for TitleTextStyle, a single string kept apart from the title font fields
        /// that follow _background.
        /// </summary>
        private String _titleTextStyle;
        /// <summary>
        /// Backing store for SubtitleTextStyle, likewise separate from the subtitle font fields.
        /// </summary>
        private String _subtitleTextStyle;
        /// <summary>
        /// Backing store for TitleTextColor, a string color.
        /// </summary>
        private String _titleTextColor;
        /// <summary>
        /// Backing store for SubtitleTextColor, reported under "SubtitleTextColor".
        /// </summary>
        private String _subtitleTextColor;
        /// <summary>
        /// Backing store for TitleTopMargin; the title has four margins, each a separate double
        /// with its own setter.
        /// </summary>
        private double _titleTopMargin;
        /// <summary>
        /// Backing store for TitleLeftMargin; 0 until set, negative values stored as given.
        /// </summary>
        private double _titleLeftMargin;
        /// <summary>
        /// Backing store for TitleRightMargin.
        /// </summary>
        private double _titleRightMargin;
        /// <summary>
        /// Backing store for TitleBottomMargin, the last of the four title margins.
        /// </summary>
        private double _titleBottomMargin;
        /// <summary>
        /// Backing store for SubtitleTopMargin, first of the subtitle's four margins, independent
        /// of the title's.
        /// </summary>
        private double _subtitleTopMargin;
        /// <summary>
        /// Backing store for SubtitleLeftMargin.
        /// </summary>
        private double _subtitleLeftMargin;
        /// <summary>
        /// Backing store for SubtitleRightMargin.
        /// </summary>
        private double _subtitleRightMargin;
        /// <summary>
        /// Backing store for SubtitleBottomMargin.
        /// </summary>
        private double _subtitleBottomMargin;
        /// <summary>
        /// Backing store for Subtitle, the subtitle text; null until set.
        /// </summary>
        private String _subtitle;
        /// <summary>
        /// Backing store for TopMargin, one of four overall margins separate from the title and
        /// subtitle margins.
        /// </summary>
        private double _topMargin;
        /// <summary>
        /// Backing store for LeftMargin; 0 until set.
        /// </summary>
        private double _leftMargin;
        /// <summary>
        /// Backing store for RightMargin.
        /// </summary>
        private double _rightMargin;
        /// <summary>
        /// Backing store for BottomMargin.
        /// </summary>
        private double _bottomMargin;
        /// <summary>
        /// Backing store for AutoMarginWidth, set independently of the four explicit margins; no
        /// code here adds the two kinds together.
        /// </summary>
        private double _autoMarginWidth;
        /// <summary>
        /// Backing store for AutoMarginHeight, reported under "AutoMarginHeight".
        /// </summary>
        private double _autoMarginHeight;
        /// <summary>
        /// Backing store for IsAntiAliasingEnabledDuringInteraction; false until set.
        /// </summary>
        private bool _isAntiAliasingEnabledDuringInteraction;
        /// <summary>
        /// Backing store for PixelScalingRatio, the requested ratio; 0 until set.
        /// </summary>
        private double _pixelScalingRatio;
        /// <summary>
        /// Backing store for InteractionPixelScalingRatio, a ratio kept apart from
        /// _pixelScalingRatio.
        /// </summary>
        private double _interactionPixelScalingRatio;
        /// <summary>
        /// Backing store for ActualPixelScalingRatio; settable directly, not computed from
        /// _pixelScalingRatio in this class.
        /// </summary>
        private double _actualPixelScalingRatio;
        /// <summary>
        /// Backing store for ActualInteractionPixelScalingRatio, the actual partner of
        /// _interactionPixelScalingRatio.
        /// </summary>
        private double _actualInteractionPixelScalingRatio;
        /// <summary>
        /// Backing store for ShouldPanOnMaximumZoom; false until set.
        /// </summary>
        private bool _shouldPanOnMaximumZoom;
        /// <summary>
        /// Backing store for ActualWindowRect, a RectDescription with its own setter, never derived
        /// from _windowRect here.
        /// </summary>
        private RectDescription _actualWindowRect;
        /// <summary>
        /// Backing store for ActualWindowPositionHorizontal, set directly, not copied from
        /// _windowPositionHorizontal.
        /// </summary>
        private double _actualWindowPositionHorizontal;
        /// <summary>
        /// Backing store for ActualWindowPositionVertical, reported under
        /// "ActualWindowPositionVertical".
        /// </summary>
        private double _actualWindowPositionVertical;
        // special function refs
        private String _plotAreaMouseLeftButtonDown;
        /// <summary>
        /// Backing store for PlotAreaMouseLeftButtonUpRef. In this group the field names drop the
        /// Ref suffix that each property, client name and MarkDirty key carries, so search by the
        /// property name when tracing one.
        /// </summary>
        private String _plotAreaMouseLeftButtonUp;
        /// <summary>
        /// Backing store for PlotAreaClickedRef, a handler reference held as a string, null until
        /// set.
        /// </summary>
        private String _plotAreaClicked;
        /// <summary>
        /// Backing store for PlotAreaMouseEnterRef; the setter stores any string, with no check
        /// that it names an existing handler.
        /// </summary>
        private String _plotAreaMouseEnter;
        /// <summary>
        /// Backing store for PlotAreaMouseLeaveRef.
        /// </summary>
        private String _plotAreaMouseLeave;
        /// <summary>
        /// Backing store for PlotAreaMouseOverRef, reported under "PlotAreaMouseOverRef".
        /// </summary>
        private String _plotAreaMouseOver;
        /// <summary>
        /// Backing store for SeriesCursorMouseMoveRef, distinct from _seriesMouseMove.
        /// </summary>
        private String _seriesCursorMouseMove;
        /// <summary>
        /// Backing store for SeriesMouseLeftButtonDownRef, paired by name with the button-up
        /// reference below but set on its own.
        /// </summary>
        private String _seriesMouseLeftButtonDown;
        /// <summary>
        /// Backing store for SeriesMouseLeftButtonUpRef.
        /// </summary>
        private String _seriesMouseLeftButtonUp;
        /// <summary>
        /// Backing store for SeriesMouseMoveRef.
        /// </summary>
        private String _seriesMouseMove;
        /// <summary>
        /// Backing store for SeriesMouseEnterRef.
        /// </summary>
        private String _seriesMouseEnter;
        /// <summary>
        /// Backing store for SeriesMouseLeaveRef.
        /// </summary>
        private String _seriesMouseLeave;
        /// <summary>
        /// Backing store for ViewerManipulationStartingRef; its ending partner is the next field,
        /// and nothing here requires both to be set.
        /// </summary>
        private String _viewerManipulationStarting;
        /// <summary>
        /// Backing store for ViewerManipulationEndingRef.
        /// </summary>
        private String _viewerManipulationEnding;
        /// <summary>
        /// Backing store for WindowRectChangedRef; setting _windowRect does not touch this field,
        /// as each property is reported on its own.
        /// </summary>
        private String _windowRectChanged;
        /// <summary>
        /// Backing store for SizeChangedRef.
        /// </summary>
        private String _sizeChanged;
        /// <summary>
        /// Backing store for ActualWindowRectChangedRef.
        /// </summary>
        private String _actualWindowRectChanged;
        /// <summary>
        /// Backing store for GridAreaRectChangedRef.
        /// </summary>
        private String _gridAreaRectChanged;
        /// <summary>
        /// Backing store for RefreshCompletedRef, the last handler reference in this group.
        /// </summary>
        private String _refreshCompleted;
        /// <summary>
        /// Backing store for Background. From here to the end, the properties have no ClientName
        /// attribute, unlike those above, yet their setters still call MarkDirty with the property
        /// name.
        /// </summary>
        private String _background;
        /// <summary>
        /// Backing store for TitleFontFamily, one of four title font fields set separately from
        /// _titleTextStyle.
        /// </summary>
        private String _titleFontFamily;
        /// <summary>
        /// Backing store for TitleFontSize; 0 until set, and negative values are stored as given.
        /// </summary>
        private double _titleFontSize;
        /// <summary>
        /// Backing store for TitleFontWeight, kept as a string.
        /// </summary>
        private String _titleFontWeight;
        /// <summary>
        /// Backing store for TitleFontStyle.
        /// </summary>
        private String _titleFontStyle;
        /// <summary>
        /// Backing store for SubtitleFontFamily, first of the four subtitle font fields mirroring
        /// the title's.
        /// </summary>
        private String _subtitleFontFamily;
        /// <summary>
        /// Backing store for SubtitleFontSize; 0 until set.
        /// </summary>
        private double _subtitleFontSize;
        /// <summary>
        /// Backing store for SubtitleFontWeight.
        /// </summary>
        private String _subtitleFontWeight;
        /// <summary>
        /// Backing store for SubtitleFontStyle.
        /// </summary>
        private String _subtitleFontStyle;
        /// <summary>
        /// Backing store for SynchronizeHorizontally; false until set, independent of _syncChannel
        /// in this class.
        /// </summary>
        private bool _synchronizeHorizontally;
        /// <summary>
        /// Backing store for SynchronizeVertically, set separately from the horizontal flag, so
        /// either axis can be enabled alone.
        /// </summary>
        private bool _synchronizeVertically;
        #endregion //Members

        /// <summary>
        /// Names this description's kind as "SeriesViewer"; it has no setter, no backing field and
        /// no MarkDirty call, and it is virtual so a derived description can return its own name
        /// instead.
        /// </summary>
        public virtual String Type { get { return "SeriesViewer"; } }

        #region Constructor
        #region SeriesViewerDescription
        /// <summary>
        /// Creates a new SeriesViewerDescription.
        /// </summary>
        public SeriesViewerDescription()
        {
        }

        #endregion //SeriesViewerDescription

        #endregion //Constructor

        #region Properties

        #region Public Properties
        /// <summary>
        /// returns/sets _series.
        /// </summary>
        [ClientName("series")]
        public SeriesDescription[] Series { get { return _series; } set { _series = value; MarkDirty("Series"); } }

        /// <summary>
        /// returns/sets _brushes.
        /// </summary>
        [ClientName("brushes")]
        public String[] Brushes { get { return _brushes; } set { _brushes = value; MarkDirty("Brushes"); } }

        /// <summary>
        /// returns/sets _outlines.
        /// </summary>
        [ClientName("outlines")]
        public String[] Outlines { get { return _outlines; } set { _outlines = value; MarkDirty("Outlines"); } }

        /// <summary>
        /// returns/sets _markerBrushes.
        /// </summary>
        [ClientName("markerBrushes")]
        public String[] MarkerBrushes { get { return _markerBrushes; } set { _markerBrushes = value; MarkDirty("MarkerBrushes"); } }

        /// <summary>
        /// returns/sets _markerOutlines.
        /// </summary>
        [ClientName("markerOutlines")]
        public String[] MarkerOutlines { get { return _markerOutlines; } set { _markerOutlines = value; MarkDirty("MarkerOutlines"); } }

        /// <summary>
        /// returns/sets _markerAutomaticBehavior.
        /// </summary>
        [ClientName("markerAutomaticBehavior")]
        public String MarkerAutomaticBehavior { get { return _markerAutomaticBehavior; } set { _markerAutomaticBehavior = value; MarkDirty("MarkerAutomaticBehavior"); } }

        /// <summary>
        /// returns/sets _crosshairPoint.
        /// </summary>
        [ClientName("crosshairPoint")]
        public PointDescription CrosshairPoint { get { return _crosshairPoint; } set { _crosshairPoint = value; MarkDirty("CrosshairPoint"); } }

        /// <summary>
        /// returns/sets _legendRef.
        /// </summary>
        [ClientName("legendRef")]
        public String LegendRef { get { return _legendRef; } set { _legendRef = value; MarkDirty("LegendRef"); } }

        /// <summary>
        /// returns/sets _animateSeriesWhenAxisRangeChanges.
        /// </summary>
        [ClientName("animateSeriesWhenAxisRangeChanges")]
        public bool AnimateSeriesWhenAxisRangeChanges { get { return _animateSeriesWhenAxisRangeChanges; } set { _animateSeriesWhenAxisRangeChanges = value; MarkDirty("AnimateSeriesWhenAxisRangeChanges"); } }

        /// <summary>
        /// returns/sets _isWindowSyncedToVisibleRange.
        /// </summary>
        [ClientName("isWindowSyncedToVisibleRange")]
        public bool IsWindowSyncedToVisibleRange { get { return _isWindowSyncedToVisibleRange; } set { _isWindowSyncedToVisibleRange = value; MarkDirty("IsWindowSyncedToVisibleRange"); } }

        /// <summary>
        /// returns/sets _shouldSimulateHoverMoveCrosshairPoint.
        /// </summary>
        [ClientName("shouldSimulateHoverMoveCrosshairPoint")]
        public bool ShouldSimulateHoverMoveCrosshairPoint { get { return _shouldSimulateHoverMoveCrosshairPoint; } set { _shouldSimulateHoverMoveCrosshairPoint = value; MarkDirty("ShouldSimulateHoverMoveCrosshairPoint"); } }

        /// <summary>
        /// returns/sets _highlightingMode.
        /// </summary>
        [ClientName("highlightingMode")]
        public String HighlightingMode { get { return _highlightingMode; } set { _highlightingMode = value; MarkDirty("HighlightingMode"); } }

        /// <summary>
        /// returns/sets _horizontalViewScrollbarMode.
        /// </summary>
        [ClientName("horizontalViewScrollbarMode")]
        public String HorizontalViewScrollbarMode { get { return _horizontalViewScrollbarMode; } set { _horizontalViewScrollbarMode = value; MarkDirty("HorizontalViewScrollbarMode"); } }

        /// <summary>
        /// returns/sets _verticalViewScrollbarMode.
        /// </summary>
        [ClientName("verticalViewScrollbarMode")]
        public String VerticalViewScrollbarMode { get { return _verticalViewScrollbarMode; } set { _verticalViewScrollbarMode = value; MarkDirty("VerticalViewScrollbarMode"); } }

        /// <summary>
        /// returns/sets _horizontalViewScrollbarPosition.
        /// </summary>
        [ClientName("horizontalViewScrollbarPosition")]
        public String HorizontalViewScrollbarPosition { get { return _horizontalViewScrollbarPosition; } set { _horizontalViewScrollbarPosition = value; MarkDirty("HorizontalViewScrollbarPosition"); } }

        /// <summary>
        /// returns/sets _verticalViewScrollbarPosition.
        /// </summary>
        [ClientName("verticalViewScrollbarPosition")]
        public String VerticalViewScrollbarPosition { get { return _verticalViewScrollbarPosition; } set { _verticalViewScrollbarPosition = value; MarkDirty("VerticalViewScrollbarPosition"); } }

        /// <summary>
        /// returns/sets _horizontalViewScrollbarFill.
        /// </summary>
        [ClientName("horizontalViewScrollbarFill")]
        public String HorizontalViewScrollbarFill { get { return _horizontalViewScrollbarFill; } set { _horizontalViewScrollbarFill = value; MarkDirty("HorizontalViewScrollbarFill"); } }

        /// <summary>
        /// returns/sets _horizontalViewScrollbarOutline.
        /// </summary>
        [ClientName("horizontalViewScrollbarOutline")]
        public String HorizontalViewScrollbarOutline { get { return _horizontalViewScrollbarOutline; } set { _horizontalViewScrollbarOutline = value; MarkDirty("HorizontalViewScrollbarOutline"); } }

        /// <summary>
        /// returns/sets _horizontalViewScrollbarStrokeThickness.
        /// </summary>
        [ClientName("horizontalViewScrollbarStrokeThickness")]
        public double HorizontalViewScrollbarStrokeThickness { get { return _horizontalViewScrollbarStrokeThickness; } set { _horizontalViewScrollbarStrokeThickness = value; MarkDirty("HorizontalViewScrollbarStrokeThickness"); } }

        /// <summary>
        /// returns/sets _horizontalViewScrollbarMaxOpacity.
        /// </summary>
        [ClientName("horizontalViewScrollbarMaxOpacity")]
        public double HorizontalViewScrollbarMaxOpacity { get { return _horizontalViewScrollbarMaxOpacity; } set { _horizontalViewScrollbarMaxOpacity = value; MarkDirty("HorizontalViewScrollbarMaxOpacity"); } }

        /// <summary>
        /// returns/sets _horizontalViewScrollbarCornerRadius.
        /// </summary>
        [ClientName("horizontalViewScrollbarCornerRadius")]
        public double HorizontalViewScrollbarCornerRadius { get { return _horizontalViewScrollbarCornerRadius; } set { _horizontalViewScrollbarCornerRadius = value; MarkDirty("HorizontalViewScrollbarCornerRadius"); } }

        /// <summary>
        /// returns/sets _horizontalViewScrollbarHeight.
        /// </summary>
        [ClientName("horizontalViewScrollbarHeight")]
        public double HorizontalViewScrollbarHeight { get { return _horizontalViewScrollbarHeight; } set { _horizontalViewScrollbarHeight = value; MarkDirty("HorizontalViewScrollbarHeight"); } }

        /// <summary>
        /// returns/sets _horizontalViewScrollbarInset.
        /// </summary>
        [ClientName("horizontalViewScrollbarInset")]
        public double HorizontalViewScrollbarInset { get { return _horizontalViewScrollbarInset; } set { _horizontalViewScrollbarInset = value; MarkDirty("HorizontalViewScrollbarInset"); } }

        /// <summary>
        /// returns/sets _horizontalViewScrollbarTrackStartInset.
        /// </summary>
        [ClientName("horizontalViewScrollbarTrackStartInset")]
        public double HorizontalViewScrollbarTrackStartInset { get { return _horizontalViewScrollbarTrackStartInset; } set { _horizontalViewScrollbarTrackStartInset = value; MarkDirty("HorizontalViewScrollbarTrackStartInset"); } }

        /// <summary>
        /// returns/sets _horizontalViewScrollbarTrackEndInset.
        /// </summary>
        [ClientName("horizontalViewScrollbarTrackEndInset")]
        public double HorizontalViewScrollbarTrackEndInset { get { return _horizontalViewScrollbarTrackEndInset; } set { _horizontalViewScrollbarTrackEndInset = value; MarkDirty("HorizontalViewScrollbarTrackEndInset"); } }

        /// <summary>
        /// returns/sets _horizontalViewScrollbarShouldAddAutoTrackInsets.
        /// </summary>
        [ClientName("horizontalViewScrollbarShouldAddAutoTrackInsets")]
        public bool HorizontalViewScrollbarShouldAddAutoTrackInsets { get { return _horizontalViewScrollbarShouldAddAutoTrackInsets; } set { _horizontalViewScrollbarShouldAddAutoTrackInsets = value; MarkDirty("HorizontalViewScrollbarShouldAddAutoTrackInsets"); } }

        /// <summary>
        /// returns/sets _verticalViewScrollbarFill.
        /// </summary>
        [ClientName("verticalViewScrollbarFill")]
        public String VerticalViewScrollbarFill { get { return _verticalViewScrollbarFill; } set { _verticalViewScrollbarFill = value; MarkDirty("VerticalViewScrollbarFill"); } }

        /// <summary>
        /// returns/sets _verticalViewScrollbarOutline.
        /// </summary>
        [ClientName("verticalViewScrollbarOutline")]
        public String VerticalViewScrollbarOutline { get { return _verticalViewScrollbarOutline; } set { _verticalViewScrollbarOutline = value; MarkDirty("VerticalViewScrollbarOutline"); } }

        /// <summary>
        /// returns/sets _verticalViewScrollbarStrokeThickness.
        /// </summary>
        [ClientName("verticalViewScrollbarStrokeThickness")]
        public double VerticalViewScrollbarStrokeThickness { get { return _verticalViewScrollbarStrokeThickness; } set { _verticalViewScrollbarStrokeThickness = value; MarkDirty("VerticalViewScrollbarStrokeThickness"); } }

        /// <summary>
        /// returns/sets _verticalViewScrollbarMaxOpacity.
        /// </summary>
        [ClientName("verticalViewScrollbarMaxOpacity")]
        public double VerticalViewScrollbarMaxOpacity { get { return _verticalViewScrollbarMaxOpacity; } set { _verticalViewScrollbarMaxOpacity = value; MarkDirty("VerticalViewScrollbarMaxOpacity"); } }

        /// <summary>
        /// returns/sets _verticalViewScrollbarCornerRadius.
        /// </summary>
        [ClientName("verticalViewScrollbarCornerRadius")]
        public double VerticalViewScrollbarCornerRadius { get { return _verticalViewScrollbarCornerRadius; } set { _verticalViewScrollbarCornerRadius = value; MarkDirty("VerticalViewScrollbarCornerRadius"); } }

        /// <summary>
        /// returns/sets _verticalViewScrollbarWidth.
        /// </summary>
        [ClientName("verticalViewScrollbarWidth")]
        public double VerticalViewScrollbarWidth { get { return _verticalViewScrollbarWidth; } set { _verticalViewScrollbarWidth = value; MarkDirty("VerticalViewScrollbarWidth"); } }

        /// <summary>
        /// returns/sets _verticalViewScrollbarInset.
        /// </summary>
        [ClientName("verticalViewScrollbarInset")]
        public double VerticalViewScrollbarInset { get { return _verticalViewScrollbarInset; } set { _verticalViewScrollbarInset = value; MarkDirty("VerticalViewScrollbarInset"); } }

        /// <summary>
        /// returns/sets _verticalViewScrollbarTrackStartInset.
        /// </summary>
        [ClientName("verticalViewScrollbarTrackStartInset")]
        public double VerticalViewScrollbarTrackStartInset { get { return _verticalViewScrollbarTrackStartInset; } set { _verticalViewScrollbarTrackStartInset = value; MarkDirty("VerticalViewScrollbarTrackStartInset"); } }

        /// <summary>
        /// returns/sets _verticalViewScrollbarTrackEndInset.
        /// </summary>
        [ClientName("verticalViewScrollbarTrackEndInset")]
        public double VerticalViewScrollbarTrackEndInset { get { return _verticalViewScrollbarTrackEndInset; } set { _verticalViewScrollbarTrackEndInset = value; MarkDirty("VerticalViewScrollbarTrackEndInset"); } }

        /// <summary>
        /// returns/sets _verticalViewScrollbarShouldAddAutoTrackInsets.
        /// </summary>
        [ClientName("verticalViewScrollbarShouldAddAutoTrackInsets")]
        public bool VerticalViewScrollbarShouldAddAutoTrackInsets { get { return _verticalViewScrollbarShouldAddAutoTrackInsets; } set { _verticalViewScrollbarShouldAddAutoTrackInsets = value; MarkDirty("VerticalViewScrollbarShouldAddAutoTrackInsets"); } }

        /// <summary>
        /// returns/sets _highlightingBehavior.
        /// </summary>
        [ClientName("highlightingBehavior")]
        public String HighlightingBehavior { get { return _highlightingBehavior; } set { _highlightingBehavior = value; MarkDirty("HighlightingBehavior"); } }

        /// <summary>
        /// returns/sets _legendHighlightingMode.
        /// </summary>
        [ClientName("legendHighlightingMode")]
        public String LegendHighlightingMode { get { return _legendHighlightingMode; } set { _legendHighlightingMode = value; MarkDirty("LegendHighlightingMode"); } }

        /// <summary>
        /// returns/sets _legendItemBadgeShape.
        /// </summary>
        [ClientName("legendItemBadgeShape")]
        public String LegendItemBadgeShape { get { return _legendItemBadgeShape; } set { _legendItemBadgeShape = value; MarkDirty("LegendItemBadgeShape"); } }

        /// <summary>
        /// returns/sets _legendItemBadgeMode.
        /// </summary>
        [ClientName("legendItemBadgeMode")]
        public String LegendItemBadgeMode { get { return _legendItemBadgeMode; } set { _legendItemBadgeMode = value; MarkDirty("LegendItemBadgeMode"); } }

        /// <summary>
        /// returns/sets _effectiveViewport.
        /// </summary>
        [ClientName("effectiveViewport")]
        public RectDescription EffectiveViewport { get { return _effectiveViewport; } set { _effectiveViewport = value; MarkDirty("EffectiveViewport"); } }

        /// <summary>
        /// returns/sets _windowRect.
        /// </summary>
        [ClientName("windowRect")]
        public RectDescription WindowRect { get { return _windowRect; } set { _windowRect = value; MarkDirty("WindowRect"); } }

        /// <summary>
        /// returns/sets _useTiledZooming.
        /// </summary>
        [ClientName("useTiledZooming")]
        public bool UseTiledZooming { get { return _useTiledZooming; } set { _useTiledZooming = value; MarkDirty("UseTiledZooming"); } }

        /// <summary>
        /// returns/sets _preferHigherResolutionTiles.
        /// </summary>
        [ClientName("preferHigherResolutionTiles")]
        public bool PreferHigherResolutionTiles { get { return _preferHigherResolutionTiles; } set { _preferHigherResolutionTiles = value; MarkDirty("PreferHigherResolutionTiles"); } }

        /// <summary>
        /// returns/sets _zoomTileCacheSize.
        /// </summary>
        [ClientName("zoomTileCacheSize")]
        public int ZoomTileCacheSize { get { return _zoomTileCacheSize; } set { _zoomTileCacheSize = value; MarkDirty("ZoomTileCacheSize"); } }

        /// <summary>
        /// returns/sets _highlightingTransitionDuration.
        /// </summary>
        [ClientName("highlightingTransitionDuration")]
        public int HighlightingTransitionDuration { get { return _highlightingTransitionDuration; } set { _highlightingTransitionDuration = value; MarkDirty("HighlightingTransitionDuration"); } }

        /// <summary>
        /// returns/sets _scrollbarsAnimationDuration.
        /// </summary>
        [ClientName("scrollbarsAnimationDuration")]
        public int ScrollbarsAnimationDuration { get { return _scrollbarsAnimationDuration; } set { _scrollbarsAnimationDuration = value; MarkDirty("ScrollbarsAnimationDuration"); } }

        /// <summary>
        /// returns/sets _isPagePanningAllowed.
        /// </summary>
        [ClientName("isPagePanningAllowed")]
        public bool IsPagePanningAllowed { get { return _isPagePanningAllowed; } set { _isPagePanningAllowed = value; MarkDirty("IsPagePanningAllowed"); } }

        /// <summary>
        /// returns/sets _contentHitTestMode.
        /// </summary>
        [ClientName("contentHitTestMode")]
        public String ContentHitTestMode { get { return _contentHitTestMode; } set { _contentHitTestMode = value; MarkDirty("ContentHitTestMode"); } }

        /// <summary>
        /// returns/sets _actualContentHitTestMode.
        /// </summary>
        [ClientName("actualContentHitTestMode")]
        public String ActualContentHitTestMode { get { return _actualContentHitTestMode; } set { _actualContentHitTestMode = value; MarkDirty("ActualContentHitTestMode"); } }

        /// <summary>
        /// returns/sets _isSurfaceInteractionDisabled.
        /// </summary>
        [ClientName("isSurfaceInteractionDisabled")]
        public bool IsSurfaceInteractionDisabled { get { return _isSurfaceInteractionDisabled; } set { _isSurfaceInteractionDisabled = value; MarkDirty("IsSurfaceInteractionDisabled"); } }

        /// <summary>
        /// returns/sets _windowResponse.
        /// </summary>
        [ClientName("windowResponse")]
        public String WindowResponse { get { return _windowResponse; } set { _windowResponse = value; MarkDirty("WindowResponse"); } }

        /// <summary>
        /// returns/sets _windowRectMinWidth.
        /// </summary>
        [ClientName("windowRectMinWidth")]
        public double WindowRectMinWidth { get { return _windowRectMinWidth; } set { _windowRectMinWidth = value; MarkDirty("WindowRectMinWidth"); } }

        /// <summary>
        /// returns/sets _windowRectMinHeight.
        /// </summary>
        [ClientName("windowRectMinHeight")]
        public double WindowRectMinHeight { get { return _windowRectMinHeight; } set { _windowRectMinHeight = value; MarkDirty("WindowRectMinHeight"); } }

        /// <summary>
        /// returns/sets _actualWindowRectMinWidth.
        /// </summary>
        [ClientName("actualWindowRectMinWidth")]
        public double ActualWindowRectMinWidth { get { return _actualWindowRectMinWidth; } set { _actualWindowRectMinWidth = value; MarkDirty("ActualWindowRectMinWidth"); } }

        /// <summary>
        /// returns/sets _actualWindowRectMinHeight.
        /// </summary>
        [ClientName("actualWindowRectMinHeight")]
        public double ActualWindowRectMinHeight { get { return _actualWindowRectMinHeight; } set { _actualWindowRectMinHeight = value; MarkDirty("ActualWindowRectMinHeight"); } }

        /// <summary>
        /// returns/sets _windowSizeMinWidth.
        /// </summary>
        [ClientName("windowSizeMinWidth")]
        public double WindowSizeMinWidth { get { return _windowSizeMinWidth; } set { _windowSizeMinWidth = value; MarkDirty("WindowSizeMinWidth"); } }

        /// <summary>
        /// returns/sets _windowSizeMinHeight.
        /// </summary>
        [ClientName("windowSizeMinHeight")]
        public double WindowSizeMinHeight { get { return _windowSizeMinHeight; } set { _windowSizeMinHeight = value; MarkDirty("WindowSizeMinHeight"); } }

        /// <summary>
        /// returns/sets _syncChannel.
        /// </summary>
        [ClientName("syncChannel")]
        public String SyncChannel { get { return _syncChannel; } set { _syncChannel = value; MarkDirty("SyncChannel"); } }

        /// <summary>
        /// returns/sets _crosshairVisibility.
        /// </summary>
        [ClientName("crosshairVisibility")]
        public String CrosshairVisibility { get { return _crosshairVisibility; } set { _crosshairVisibility = value; MarkDirty("CrosshairVisibility"); } }

        /// <summary>
        /// returns/sets _horizontalCrosshairBrush.
        /// </summary>
        [ClientName("horizontalCrosshairBrush")]
        public String HorizontalCrosshairBrush { get { return _horizontalCrosshairBrush; } set { _horizontalCrosshairBrush = value; MarkDirty("HorizontalCrosshairBrush"); } }

        /// <summary>
        /// returns/sets _verticalCrosshairBrush.
        /// </summary>
        [ClientName("verticalCrosshairBrush")]
        public String VerticalCrosshairBrush { get { return _verticalCrosshairBrush; } set { _verticalCrosshairBrush = value; MarkDirty("VerticalCrosshairBrush"); } }

        /// <summary>
        /// returns/sets _zoomCoercionMode.
        /// </summary>
        [ClientName("zoomCoercionMode")]
        public String ZoomCoercionMode { get { return _zoomCoercionMode; } set { _zoomCoercionMode = value; MarkDirty("ZoomCoercionMode"); } }

        /// <summary>
        /// returns/sets _plotAreaBackground.
        /// </summary>
        [ClientName("plotAreaBackground")]
        public String PlotAreaBackground { get { return _plotAreaBackground; } set { _plotAreaBackground = value; MarkDirty("PlotAreaBackground"); } }

        /// <summary>
        /// returns/sets _defaultInteraction.
        /// </summary>
        [ClientName("defaultInteraction")]
        public String DefaultInteraction { get { return _defaultInteraction; } set { _defaultInteraction = value; MarkDirty("DefaultInteraction"); } }

        /// <summary>
        /// returns/sets _rightButtonDefaultInteraction.
        /// </summary>
        [ClientName("rightButtonDefaultInteraction")]
        public String RightButtonDefaultInteraction { get { return _rightButtonDefaultInteraction; } set { _rightButtonDefaultInteraction = value; MarkDirty("RightButtonDefaultInteraction"); } }

        /// <summary>
        /// returns/sets _dragModifier.
        /// </summary>
        [ClientName("dragModifier")]
        public String DragModifier { get { return _dragModifier; } set { _dragModifier = value; MarkDirty("DragModifier"); } }

        /// <summary>
        /// returns/sets _panModifier.
        /// </summary>
        [ClientName("panModifier")]
        public String PanModifier { get { return _panModifier; } set { _panModifier = value; MarkDirty("PanModifier"); } }

        /// <summary>
        /// returns/sets _previewRect.
        /// </summary>
        [ClientName("previewRect")]
        public RectDescription PreviewRect { get { return _previewRect; } set { _previewRect = value; MarkDirty("PreviewRect"); } }

        /// <summary>
        /// returns/sets _windowPositionHorizontal.
        /// </summary>
        [ClientName("windowPositionHorizontal")]
        public double WindowPositionHorizontal { get { return _windowPositionHorizontal; } set { _windowPositionHorizontal = value; MarkDirty("WindowPositionHorizontal"); } }

        /// <summary>
        /// returns/sets _windowPositionVertical.
        /// </summary>
        [ClientName("windowPositionVertical")]
        public double WindowPositionVertical { get { return _windowPositionVertical; } set { _windowPositionVertical = value; MarkDirty("WindowPositionVertical"); } }

        /// <summary>
        /// returns/sets _chartTitle.
        /// </summary>
        [ClientName("chartTitle")]
        public String ChartTitle { get { return _chartTitle; } set { _chartTitle = value; MarkDirty("ChartTitle"); } }

        /// <summary>
        /// returns/sets _titleHorizontalAlignment.
        /// </summary>
        [ClientName("titleHorizontalAlignment")]
        public String TitleHorizontalAlignment { get { return _titleHorizontalAlignment; } set { _titleHorizontalAlignment = value; MarkDirty("TitleHorizontalAlignment"); } }

        /// <summary>
        /// returns/sets _subtitleHorizontalAlignment.
        /// </summary>
        [ClientName("subtitleHorizontalAlignment")]
        public String SubtitleHorizontalAlignment { get { return _subtitleHorizontalAlignment; } set { _subtitleHorizontalAlignment = value; MarkDirty("SubtitleHorizontalAlignment"); } }

        /// <summary>
        /// returns/sets _titleTextStyle.
        /// </summary>
        [ClientName("titleTextStyle")]
        public String TitleTextStyle { get { return _titleTextStyle; } set { _titleTextStyle = value; MarkDirty("TitleTextStyle"); } }

        /// <summary>
        /// returns/sets _subtitleTextStyle.
        /// </summary>
        [ClientName("subtitleTextStyle")]
        public String SubtitleTextStyle { get { return _subtitleTextStyle; } set { _subtitleTextStyle = value; MarkDirty("SubtitleTextStyle"); } }

        /// <summary>
        /// returns/sets _titleTextColor.
        /// </summary>
        [ClientName("titleTextColor")]
        public String TitleTextColor { get { return _titleTextColor; } set { _titleTextColor = value; MarkDirty("TitleTextColor"); } }

        /// <summary>
        /// returns/sets _subtitleTextColor.
        /// </summary>
        [ClientName("subtitleTextColor")]
        public String SubtitleTextColor { get { return _subtitleTextColor; } set { _subtitleTextColor = value; MarkDirty("SubtitleTextColor"); } }

        /// <summary>
        /// returns/sets _titleTopMargin.
        /// </summary>
        [ClientName("titleTopMargin")]
        public double TitleTopMargin { get { return _titleTopMargin; } set { _titleTopMargin = value; MarkDirty("TitleTopMargin"); } }

        /// <summary>
        /// returns/sets _titleLeftMargin.
        /// </summary>
        [ClientName("titleLeftMargin")]
        public double TitleLeftMargin { get { return _titleLeftMargin; } set { _titleLeftMargin = value; MarkDirty("TitleLeftMargin"); } }

        /// <summary>
        /// returns/sets _titleRightMargin.
        /// </summary>
        [ClientName("titleRightMargin")]
        public double TitleRightMargin { get { return _titleRightMargin; } set { _titleRightMargin = value; MarkDirty("TitleRightMargin"); } }

        /// <summary>
        /// returns/sets _titleBottomMargin.
        /// </summary>
        [ClientName("titleBottomMargin")]
        public double TitleBottomMargin { get { return _titleBottomMargin; } set { _titleBottomMargin = value; MarkDirty("TitleBottomMargin"); } }

        /// <summary>
        /// returns/sets _subtitleTopMargin.
        /// </summary>
        [ClientName("subtitleTopMargin")]
        public double SubtitleTopMargin { get { return _subtitleTopMargin; } set { _subtitleTopMargin = value; MarkDirty("SubtitleTopMargin"); } }

        /// <summary>
        /// returns/sets _subtitleLeftMargin.
        /// </summary>
        [ClientName("subtitleLeftMargin")]
        public double SubtitleLeftMargin { get { return _subtitleLeftMargin; } set { _subtitleLeftMargin = value; MarkDirty("SubtitleLeftMargin"); } }

        /// <summary>
        /// returns/sets _subtitleRightMargin.
        /// </summary>
        [ClientName("subtitleRightMargin")]
        public double SubtitleRightMargin { get { return _subtitleRightMargin; } set { _subtitleRightMargin = value; MarkDirty("SubtitleRightMargin"); } }

        /// <summary>
        /// returns/sets _subtitleBottomMargin.
        /// </summary>
        [ClientName("subtitleBottomMargin")]
        public double SubtitleBottomMargin { get { return _subtitleBottomMargin; } set { _subtitleBottomMargin = value; MarkDirty("SubtitleBottomMargin"); } }

        /// <summary>
        /// returns/sets _subtitle.
        /// </summary>
        [ClientName("subtitle")]
        public String Subtitle { get { return _subtitle; } set { _subtitle = value; MarkDirty("Subtitle"); } }

        /// <summary>
        /// returns/sets _topMargin.
        /// </summary>
        [ClientName("topMargin")]
        public double TopMargin { get { return _topMargin; } set { _topMargin = value; MarkDirty("TopMargin"); } }

        /// <summary>
        /// returns/sets _leftMargin.
        /// </summary>
        [ClientName("leftMargin")]
        public double LeftMargin { get { return _leftMargin; } set { _leftMargin = value; MarkDirty("LeftMargin"); } }

        /// <summary>
        /// returns/sets _rightMargin.
        /// </summary>
        [ClientName("rightMargin")]
        public double RightMargin { get { return _rightMargin; } set { _rightMargin = value; MarkDirty("RightMargin"); } }

        /// <summary>
        /// returns/sets _bottomMargin.
        /// </summary>
        [ClientName("bottomMargin")]
        public double BottomMargin { get { return _bottomMargin; } set { _bottomMargin = value; MarkDirty("BottomMargin"); } }

        /// <summary>
        /// returns/sets _autoMarginWidth.
        /// </summary>
        [ClientName("autoMarginWidth")]
        public double AutoMarginWidth { get { return _autoMarginWidth; } set { _autoMarginWidth = value; MarkDirty("AutoMarginWidth"); } }

        /// <summary>
        /// returns/sets _autoMarginHeight.
        /// </summary>
        [ClientName("autoMarginHeight")]
        public double AutoMarginHeight { get { return _autoMarginHeight; } set { _autoMarginHeight = value; MarkDirty("AutoMarginHeight"); } }

        /// <summary>
        /// returns/sets _isAntiAliasingEnabledDuringInteraction.
        /// </summary>
        [ClientName("isAntiAliasingEnabledDuringInteraction")]
        public bool IsAntiAliasingEnabledDuringInteraction { get { return _isAntiAliasingEnabledDuringInteraction; } set { _isAntiAliasingEnabledDuringInteraction = value; MarkDirty("IsAntiAliasingEnabledDuringInteraction"); } }

        /// <summary>
        /// returns/sets _pixelScalingRatio.
        /// </summary>
        [ClientName("pixelScalingRatio")]
        public double PixelScalingRatio { get { return _pixelScalingRatio; } set { _pixelScalingRatio = value; MarkDirty("PixelScalingRatio"); } }

        /// <summary>
        /// returns/sets _interactionPixelScalingRatio.
        /// </summary>
        [ClientName("interactionPixelScalingRatio")]
        public double InteractionPixelScalingRatio { get { return _interactionPixelScalingRatio; } set { _interactionPixelScalingRatio = value; MarkDirty("InteractionPixelScalingRatio"); } }

        /// <summary>
        /// returns/sets _actualPixelScalingRatio.
        /// </summary>
        [ClientName("actualPixelScalingRatio")]
        public double ActualPixelScalingRatio { get { return _actualPixelScalingRatio; } set { _actualPixelScalingRatio = value; MarkDirty("ActualPixelScalingRatio"); } }

        /// <summary>
        /// returns/sets _actualInteractionPixelScalingRatio.
        /// </summary>
        [ClientName("actualInteractionPixelScalingRatio")]
        public double ActualInteractionPixelScalingRatio { get { return _actualInteractionPixelScalingRatio; } set { _actualInteractionPixelScalingRatio = value; MarkDirty("ActualInteractionPixelScalingRatio"); } }

        /// <summary>
        /// returns/sets _shouldPanOnMaximumZoom.
        /// </summary>
        [ClientName("shouldPanOnMaximumZoom")]
        public bool ShouldPanOnMaximumZoom { get { return _shouldPanOnMaximumZoom; } set { _shouldPanOnMaximumZoom = value; MarkDirty("ShouldPanOnMaximumZoom"); } }

        /// <summary>
        /// returns/sets _actualWindowRect.
        /// </summary>
        [ClientName("actualWindowRect")]
        public RectDescription ActualWindowRect { get { return _actualWindowRect; } set { _actualWindowRect = value; MarkDirty("ActualWindowRect"); } }

        /// <summary>
        /// returns/sets _actualWindowPositionHorizontal.
        /// </summary>
        [ClientName("actualWindowPositionHorizontal")]
        public double ActualWindowPositionHorizontal { get { return _actualWindowPositionHorizontal; } set { _actualWindowPositionHorizontal = value; MarkDirty("ActualWindowPositionHorizontal"); } }

        /// <summary>
        /// returns/sets _actualWindowPositionVertical.
        /// </summary>
        [ClientName("actualWindowPositionVertical")]
        public double ActualWindowPositionVertical { get { return _actualWindowPositionVertical; } set { _actualWindowPositionVertical = value; MarkDirty("ActualWindowPositionVertical"); } }

        /// <summary>
        /// returns/sets _plotAreaMouseLeftButtonDown.
        /// </summary>
        [NativeProperty]
        [ClientName("plotAreaMouseLeftButtonDownRef")]
        public String PlotAreaMouseLeftButtonDownRef { get { return _plotAreaMouseLeftButtonDown; } set { _plotAreaMouseLeftButtonDown = value; MarkDirty("PlotAreaMouseLeftButtonDownRef"); } }

        /// <summary>
        /// returns/sets _plotAreaMouseLeftButtonUp.
        /// </summary>
        [NativeProperty]
        [ClientName("plotAreaMouseLeftButtonUpRef")]
        public String PlotAreaMouseLeftButtonUpRef { get { return _plotAreaMouseLeftButtonUp; } set { _plotAreaMouseLeftButtonUp = value; MarkDirty("PlotAreaMouseLeftButtonUpRef"); } }

        /// <summary>
        /// returns/sets _plotAreaClicked.
        /// </summary>
        [NativeProperty]
        [ClientName("plotAreaClickedRef")]
        public String PlotAreaClickedRef { get { return _plotAreaClicked; } set { _plotAreaClicked = value; MarkDirty("PlotAreaClickedRef"); } }

        /// <summary>
        /// returns/sets _plotAreaMouseEnter.
        /// </summary>
        [NativeProperty]
        [ClientName("plotAreaMouseEnterRef")]
        public String PlotAreaMouseEnterRef { get { return _plotAreaMouseEnter; } set { _plotAreaMouseEnter = value; MarkDirty("PlotAreaMouseEnterRef"); } }

        /// <summary>
        /// returns/sets _plotAreaMouseLeave.
        /// </summary>
        [NativeProperty]
        [ClientName("plotAreaMouseLeaveRef")]
        public String PlotAreaMouseLeaveRef { get { return _plotAreaMouseLeave; } set { _plotAreaMouseLeave = value; MarkDirty("PlotAreaMouseLeaveRef"); } }

        /// <summary>
        /// returns/sets _plotAreaMouseOver.
        /// </summary>
        [NativeProperty]
        [ClientName("plotAreaMouseOverRef")]
        public String PlotAreaMouseOverRef { get { return _plotAreaMouseOver; } set { _plotAreaMouseOver = value; MarkDirty("PlotAreaMouseOverRef"); } }

        /// <summary>
        /// returns/sets _seriesCursorMouseMove.
        /// </summary>
        [NativeProperty]
        [ClientName("seriesCursorMouseMoveRef")]
        public String SeriesCursorMouseMoveRef { get { return _seriesCursorMouseMove; } set { _seriesCursorMouseMove = value; MarkDirty("SeriesCursorMouseMoveRef"); } }

        /// <summary>
        /// returns/sets _seriesMouseLeftButtonDown.
        /// </summary>
        [NativeProperty]
        [ClientName("seriesMouseLeftButtonDownRef")]
        public String SeriesMouseLeftButtonDownRef { get { return _seriesMouseLeftButtonDown; } set { _seriesMouseLeftButtonDown = value; MarkDirty("SeriesMouseLeftButtonDownRef"); } }

        /// <summary>
        /// returns/sets _seriesMouseLeftButtonUp.
        /// </summary>
        [NativeProperty]
        [ClientName("seriesMouseLeftButtonUpRef")]
        public String SeriesMouseLeftButtonUpRef { get { return _seriesMouseLeftButtonUp; } set { _seriesMouseLeftButtonUp = value; MarkDirty("SeriesMouseLeftButtonUpRef"); } }

        /// <summary>
        /// returns/sets _seriesMouseMove.
        /// </summary>
        [NativeProperty]
        [ClientName("seriesMouseMoveRef")]
        public String SeriesMouseMoveRef { get { return _seriesMouseMove; } set { _seriesMouseMove = value; MarkDirty("SeriesMouseMoveRef"); } }

        /// <summary>
        /// returns/sets _seriesMouseEnter.
        /// </summary>
        [NativeProperty]
        [ClientName("seriesMouseEnterRef")]
        public String SeriesMouseEnterRef { get { return _seriesMouseEnter; } set { _seriesMouseEnter = value; MarkDirty("SeriesMouseEnterRef"); } }

        /// <summary>
        /// returns/sets _seriesMouseLeave.
        /// </summary>
        [NativeProperty]
        [ClientName("seriesMouseLeaveRef")]
        public String SeriesMouseLeaveRef { get { return _seriesMouseLeave; } set { _seriesMouseLeave = value; MarkDirty("SeriesMouseLeaveRef"); } }

        /// <summary>
        /// returns/sets _viewerManipulationStarting.
        /// </summary>
        [NativeProperty]
        [ClientName("viewerManipulationStartingRef")]
        public String ViewerManipulationStartingRef { get { return _viewerManipulationStarting; } set { _viewerManipulationStarting = value; MarkDirty("ViewerManipulationStartingRef"); } }

        /// <summary>
        /// returns/sets _viewerManipulationEnding.
        /// </summary>
        [NativeProperty]
        [ClientName("viewerManipulationEndingRef")]
        public String ViewerManipulationEndingRef { get { return _viewerManipulationEnding; } set { _viewerManipulationEnding = value; MarkDirty("ViewerManipulationEndingRef"); } }

        /// <summary>
        /// returns/sets _windowRectChanged.
        /// </summary>
        [NativeProperty]
        [ClientName("windowRectChangedRef")]
        public String WindowRectChangedRef { get { return _windowRectChanged; } set { _windowRectChanged = value; MarkDirty("WindowRectChangedRef"); } }

        /// <summary>
        /// returns/sets _sizeChanged.
        /// </summary>
        [NativeProperty]
        [ClientName("sizeChangedRef")]
        public String SizeChangedRef { get { return _sizeChanged; } set { _sizeChanged = value; MarkDirty("SizeChangedRef"); } }

        /// <summary>
        /// returns/sets _actualWindowRectChanged.
        /// </summary>
        [NativeProperty]
        [ClientName("actualWindowRectChangedRef")]
        public String ActualWindowRectChangedRef { get { return _actualWindowRectChanged; } set { _actualWindowRectChanged = value; MarkDirty("ActualWindowRectChangedRef"); } }

        /// <summary>
        /// returns/sets _gridAreaRectChanged.
        /// </summary>
        [NativeProperty]
        [ClientName("gridAreaRectChangedRef")]
        public String GridAreaRectChangedRef { get { return _gridAreaRectChanged; } set { _gridAreaRectChanged = value; MarkDirty("GridAreaRectChangedRef"); } }

        /// <summary>
        /// returns/sets _refreshCompleted.
        /// </summary>
        [NativeProperty]
        [ClientName("refreshCompletedRef")]
        public String RefreshCompletedRef { get { return _refreshCompleted; } set { _refreshCompleted = value; MarkDirty("RefreshCompletedRef"); } }

        /// <summary>
        /// returns/sets _background.
        /// </summary>
        public String Background { get { return _background; } set { _background = value; MarkDirty("Background"); } }

        /// <summary>
        /// returns/sets _titleFontFamily.
        /// </summary>
        public String TitleFontFamily { get { return _titleFontFamily; } set { _titleFontFamily = value; MarkDirty("TitleFontFamily"); } }

        /// <summary>
        /// returns/sets _titleFontSize.
        /// </summary>
        public double TitleFontSize { get { return _titleFontSize; } set { _titleFontSize = value; MarkDirty("TitleFontSize"); } }

        /// <summary>
        /// returns/sets _titleFontWeight.
        /// </summary>
        public String TitleFontWeight { get { return _titleFontWeight; } set { _titleFontWeight = value; MarkDirty("TitleFontWeight"); } }

        /// <summary>
        /// returns/sets _titleFontStyle.
        /// </summary>
        public String TitleFontStyle { get { return _titleFontStyle; } set { _titleFontStyle = value; MarkDirty("TitleFontStyle"); } }

        /// <summary>
        /// returns/sets _subtitleFontFamily.
        /// </summary>
        public String SubtitleFontFamily { get { return _subtitleFontFamily; } set { _subtitleFontFamily = value; MarkDirty("SubtitleFontFamily"); } }

        /// <summary>
        /// returns/sets _subtitleFontSize.
        /// </summary>
        public double SubtitleFontSize { get { return _subtitleFontSize; } set { _subtitleFontSize = value; MarkDirty("SubtitleFontSize"); } }

        /// <summary>
        /// returns/sets _subtitleFontWeight.
        /// </summary>
        public String SubtitleFontWeight { get { return _subtitleFontWeight; } set { _subtitleFontWeight = value; MarkDirty("SubtitleFontWeight"); } }

        /// <summary>
        /// returns/sets _subtitleFontStyle.
        /// </summary>
        public String SubtitleFontStyle { get { return _subtitleFontStyle; } set { _subtitleFontStyle = value; MarkDirty("SubtitleFontStyle"); } }

        /// <summary>
        /// returns/sets _synchronizeHorizontally.
        /// </summary>
        public bool SynchronizeHorizontally { get { return _synchronizeHorizontally; } set { _synchronizeHorizontally = value; MarkDirty("SynchronizeHorizontally"); } }

        /// <summary>
        /// returns/sets _synchronizeVertically.
        /// </summary>
        public bool SynchronizeVertically { get { return _synchronizeVertically; } set { _synchronizeVertically = value; MarkDirty("SynchronizeVertically"); } }
        #endregion //Public Properties
        #endregion //Properties
    }
}

using System.ComponentModel;
using Infragistics.Portable.Runtime;



namespace Infragistics.Win.Description
{
    /// <summary>
    /// ![DataVisualization Enterprise](media://enterprise_2.gif)
    /// Gets or sets describes the look and feel of [UltraCategoryChart](DataVisualization_UltraCategoryChart.html)
    /// </summary>
    [DontHideAttribute]
    [DontObfuscateAttribute()]
    public class CategoryChartDescription : XYChartDescription
    {
        #region Variables

        /// <summary>
        /// Nothing is initialised here. Strings and arrays start as null, numbers as 0 and bools as
        /// false, and stay so until their setter runs.
        /// </summary>
        private string _tooltipTemplateRef;
        private string _width;
        private string _height;
        private string _background;
        private int _transitionInDuration;
        private string _transitionInEasingFunctionRef;
        private string _chartType;
        private string _markerCollisionAvoidance;
        private bool _isSplineShapePartOfRange;
        private bool _isTransitionInEnabled;
        private string _transitionInMode;
        private string _transitionInSpeedType;
        private double _xAxisInterval;
        private double _xAxisMinorInterval;
        private double _xAxisGap;
        private double _xAxisMinimumGapSize;
        private double _xAxisMaximumGap;
        private double _xAxisOverlap;
        private double _yAxisInterval;
        private string _autoMarginAndAngleUpdateMode;
        private bool _shouldAutoExpandMarginForInitialLabels;
        private bool _shouldConsiderAutoRotationForInitialLabels;
        private double _autoExpandMarginExtraPadding;
        private double _autoExpandMarginMaximumValue;
        private bool _yAxisFavorLabellingScaleEnd;
        private bool _xAxisEnhancedIntervalPreferMoreCategoryLabels;
        private bool _yAxisEnhancedIntervalPreferMoreCategoryLabels;
        private string _yAxisAutoRangeBufferMode;
        private bool _yAxisIsLogarithmic;
        private int _yAxisLogarithmBase;
        private double _yAxisMinimumValue;
        private double _yAxisMaximumValue;
        private double _yAxisMinorInterval;
        /// <summary>
        /// Arrays are stored by reference. Changing an element in place after assignment alters
        /// what this description holds without calling MarkDirty.
        /// </summary>
        private string[] _negativeBrushes;
        private string[] _negativeOutlines;
        private bool _yAxisAbbreviateLargeNumbers;
        private double _xAxisZoomMaximumCategoryRange;
        private double _xAxisZoomMaximumItemSpan;
        private double _xAxisZoomToCategoryRange;
        private double _xAxisZoomToCategoryStart;
        private double _xAxisZoomToItemSpan;
        private bool _isCategoryHighlightingEnabled;
        private bool _isItemHighlightingEnabled;
        #endregion //Variables


        #region Properties

        #region Public Properties

        #region TooltipTemplateRef

        /// <summary>
        /// ![DataVisualization Enterprise](media://enterprise_2.gif)
        /// Gets or sets the reference to markup template used to display the tooltip.
        /// </summary>       
        [ClientName("tooltipTemplateRef")]
        public string TooltipTemplateRef
        {
            get
            {
                return _tooltipTemplateRef;
            }
            set
            {
                // The field is written before MarkDirty, so anything that reads the property
                // during that call sees the new value. There is no equality check, so assigning
                // the same value again still marks it dirty.
                _tooltipTemplateRef = value;
                // This string is also the "TooltipTemplateRef" key in
                // CategoryChartDescriptionMetadata. Rename the property, the MarkDirty name and
                // the key together, or the dirty name no longer matches any metadata entry.
                MarkDirty("TooltipTemplateRef");
            }
        }

        #endregion//TooltipTemplateRef

        #region Width
        /// <summary>
        /// ![DataVisualization Enterprise](media://enterprise_2.gif)
        /// Gets or sets the width of the chart's control area.
        /// </summary>
        public string Width
        {
            get
            {
                return this._width;
            }
            set
            {
                // Width has no ClientName attribute, unlike the properties added later. Its
                // metadata entry comes from RegisterOtherMetadata, not from the main FillMetadata
                // list.
                this._width = value;
                this.MarkDirty("Width");
            }
        }
        #endregion //Width

        #region Height
        /// <summary>
        /// ![DataVisualization Enterprise](media://enterprise_2.gif)
        /// Gets or sets the height of the chart's control area.
        /// </summary>
        public string Height
        {
            get
            {
                return this._height;
            }
            set
            {
                // As with Width, there is no ClientName attribute and the entry comes from
                // RegisterOtherMetadata. Null or any free-form text is stored unchanged.
                this._height = value;
                this.MarkDirty("Height");
            }
        }
        #endregion //Height

        #region Background

        /// <summary>
        /// ![DataVisualization Enterprise](media://enterprise_2.gif)
        /// Gets or sets the background color of the chart control.
        /// </summary>
        public string Background
        {
            get
            {
                return this._background;
            }
            set
            {
                // The value is kept as a string, although the metadata entry describes it as a
                // Brush. No conversion or validation happens here.
                this._background = value;
                this.MarkDirty("Background");
            }
        }

        #endregion //Background

        #endregion //Public Properties

        #region Overrides

        /// <summary>
        /// ![DataVisualization Enterprise](media://enterprise_2.gif)
        /// <para class="body">Returns string that identifies the component the description represents.</para>
        /// <para class="body">Should be overridden in derived classes.</para>
        /// </summary>
        public override string Type { get { return "CategoryChart"; } }

        #endregion //Overrides

        #endregion //Properties

        #region Constructors
        /// <summary>
        /// ![DataVisualization Enterprise](media://enterprise_2.gif)
        /// CategoryChartDescription entity
        /// </summary>
        public CategoryChartDescription() { }


        #region TransitionInDuration

        /// <summary>
        /// ![DataVisualization Enterprise](media://enterprise_2.gif)
        /// Gets or sets the duration of the transitionIn animation in milliseconds.
        /// </summary>    
        [ClientName("transitionInDuration")]
        public int TransitionInDuration
        {
            get
            {
                return _transitionInDuration;
            }
            set
            {
                // Any int is stored, including zero and negative values. The documented unit is
                // milliseconds, but no range is enforced.
                _transitionInDuration = value;
                MarkDirty("TransitionInDuration");
            }
        }

        #endregion//TransitionInDuration

        #region TransitionInEasingFunctionRef

        /// <summary>
        /// ![DataVisualization Enterprise](media://enterprise_2.gif)
        /// Gets or sets the method to use to calculate the easing animation curve for TransitionIn animations.
        /// </summary>    
        [ClientName("transitionInEasingFunctionRef")]
        public string TransitionInEasingFunctionRef
        {
            get
            {
                return _transitionInEasingFunctionRef;
            }
            set
            {
                // This holds a reference name, not a callable. The metadata types it as a
                // MethodRef.
                _transitionInEasingFunctionRef = value;
                MarkDirty("TransitionInEasingFunctionRef");
            }
        }

        #endregion//TransitionInEasingFunctionRef

        #region ChartType

        /// <summary>
        /// ![DataVisualization Enterprise](media://enterprise_2.gif)
        /// Gets or sets Determines the visualization (type of the SeriesViewer element) used to display the series.
        /// </summary>    
        [ClientName("chartType")]
        public string ChartType
        {
            get
            {
                return _chartType;
            }
            set
            {
                // Any string is accepted here. The metadata lists ten names, from "Line" to
                // "Auto", and a misspelled name is stored as given.
                _chartType = value;
                MarkDirty("ChartType");
            }
        }

        #endregion//ChartType

        #region MarkerCollisionAvoidance

        /// <summary>
        /// ![DataVisualization Enterprise](media://enterprise_2.gif)
        /// Gets or sets describes whether markers are removed when they are too close to each other.
        /// </summary>    
        [ClientName("markerCollisionAvoidance")]
        public string MarkerCollisionAvoidance
        {
            get
            {
                return _markerCollisionAvoidance;
            }
            set
            {
                // The metadata lists only "None" and "Omit" for this setting.
                _markerCollisionAvoidance = value;
                MarkDirty("MarkerCollisionAvoidance");
            }
        }

        #endregion//MarkerCollisionAvoidance

        #region IsSplineShapePartOfRange

        /// <summary>
        /// ![DataVisualization Enterprise](media://enterprise_2.gif)
        /// Gets or sets whether the spline shape will extend past the first and last data points.
        /// </summary>    
        [ClientName("isSplineShapePartOfRange")]
        public bool IsSplineShapePartOfRange
        {
            get
            {
                return _isSplineShapePartOfRange;
            }
            set
            {
                _isSplineShapePartOfRange = value;
                MarkDirty("IsSplineShapePartOfRange");
            }
        }

        #endregion//IsSplineShapePartOfRange

        #region IsTransitionInEnabled

        /// <summary>
        /// ![DataVisualization Enterprise](media://enterprise_2.gif)
        /// Gets or sets if the rendering animation should run the first time the chart is rendered.
        /// </summary>    
        [ClientName("isTransitionInEnabled")]
        public bool IsTransitionInEnabled
        {
            get
            {
                return _isTransitionInEnabled;
            }
            set
            {
                // This flag and TransitionInDuration are independent. Setting a duration does not
                // turn this on, and turning this on does not supply a duration.
                _isTransitionInEnabled = value;
                MarkDirty("IsTransitionInEnabled");
            }
        }

        #endregion//IsTransitionInEnabled

        #region TransitionInMode

        /// <summary>
        /// ![DataVisualization Enterprise](media://enterprise_2.gif)
        /// Gets or sets the type of the transition when an item enters the chart.
        /// </summary>    
        [ClientName("transitionInMode")]
        public string TransitionInMode
        {
            get
            {
                return _transitionInMode;
            }
            set
            {
                // The metadata lists twenty accepted names for this string, starting with "Auto".
                _transitionInMode = value;
                MarkDirty("TransitionInMode");
            }
        }

        #endregion//TransitionInMode

        #region TransitionInSpeedType

        /// <summary>
        /// ![DataVisualization Enterprise](media://enterprise_2.gif)
        /// Gets or sets the method of determining the animation duration.
        /// </summary>    
        [ClientName("transitionInSpeedType")]
        public string TransitionInSpeedType
        {
            get
            {
                return _transitionInSpeedType;
            }
            set
            {
                // The metadata lists "Auto", "Normal", "ValueScaled", "IndexScaled" and "Random".
                _transitionInSpeedType = value;
                MarkDirty("TransitionInSpeedType");
            }
        }

        #endregion//TransitionInSpeedType

        #region XAxisInterval

        /// <summary>
        /// ![DataVisualization Enterprise](media://enterprise_2.gif)
        /// Gets or sets the desired difference between the values represented by two adjacent labels.
        /// </summary>    
        [ClientName("xAxisInterval")]
        public double XAxisInterval
        {
            get
            {
                return _xAxisInterval;
            }
            set
            {
                // The default is 0 and there is no sign check. A negative interval is stored as
                // given.
                _xAxisInterval = value;
                MarkDirty("XAxisInterval");
            }
        }

        #endregion//XAxisInterval

        #region XAxisMinorInterval

        /// <summary>
        /// ![DataVisualization Enterprise](media://enterprise_2.gif)
        /// Gets or sets how often minor ticks and minor gridlines are displayed.
        /// </summary>    
        [ClientName("xAxisMinorInterval")]
        public double XAxisMinorInterval
        {
            get
            {
                return _xAxisMinorInterval;
            }
            set
            {
                // Nothing ties this to XAxisInterval. A minor interval larger than the major one
                // is accepted.
                _xAxisMinorInterval = value;
                MarkDirty("XAxisMinorInterval");
            }
        }

        #endregion//XAxisMinorInterval

        #region XAxisGap

        /// <summary>
        /// ![DataVisualization Enterprise](media://enterprise_2.gif)
        /// Gets or sets the size of the gaps between adjacent data points relative to the size of the data points.
        /// </summary>    
        [ClientName("xAxisGap")]
        public double XAxisGap
        {
            get
            {
                return _xAxisGap;
            }
            set
            {
                // XAxisGap, XAxisMinimumGapSize and XAxisMaximumGap are stored independently. For
                // example, a gap of 2 with a maximum gap of 1 is kept exactly as set.
                _xAxisGap = value;
                MarkDirty("XAxisGap");
            }
        }

        #endregion//XAxisGap

        #region XAxisMinimumGapSize

        /// <summary>
        /// ![DataVisualization Enterprise](media://enterprise_2.gif)
        /// Gets or sets the minimum width of the gaps in pixels.
        /// </summary>    
        [ClientName("xAxisMinimumGapSize")]
        public double XAxisMinimumGapSize
        {
            get
            {
                return _xAxisMinimumGapSize;
            }
            set
            {
                _xAxisMinimumGapSize = value;
                MarkDirty("XAxisMinimumGapSize");
            }
        }

        #endregion//XAxisMinimumGapSize

        #region XAxisMaximumGap

        /// <summary>
        /// ![DataVisualization Enterprise](media://enterprise_2.gif)
        /// Gets or sets the maximum value for Gap.
        /// </summary>    
        [ClientName("xAxisMaximumGap")]
        public double XAxisMaximumGap
        {
            get
            {
                return _xAxisMaximumGap;
            }
            set
            {
                // Setting the maximum does not clamp the XAxisGap value already stored.
                _xAxisMaximumGap = value;
                MarkDirty("XAxisMaximumGap");
            }
        }

        #endregion//XAxisMaximumGap

        #region XAxisOverlap

        /// <summary>
        /// ![DataVisualization Enterprise](media://enterprise_2.gif)
        /// Gets or sets the relative amount that clustered columns overlap each other.
        /// </summary>    
        [ClientName("xAxisOverlap")]
        public double XAxisOverlap
        {
            get
            {
                return _xAxisOverlap;
            }
            set
            {
                // The value is stored without range checks. Fractions and negative values are kept
                // as given.
                _xAxisOverlap = value;
                MarkDirty("XAxisOverlap");
            }
        }

        #endregion//XAxisOverlap

        #region YAxisInterval

        /// <summary>
        /// ![DataVisualization Enterprise](media://enterprise_2.gif)
        /// Gets or sets the  desired difference between the data values represented by two adjacent y-axis plot labels.
        /// </summary>    
        [ClientName("yAxisInterval")]
        public double YAxisInterval
        {
            get
            {
                return _yAxisInterval;
            }
            set
            {
                _yAxisInterval = value;
                MarkDirty("YAxisInterval");
            }
        }

        #endregion//YAxisInterval

        #region AutoMarginAndAngleUpdateMode

        /// <summary>
        /// ![DataVisualization Enterprise](media://enterprise_2.gif)
        /// Gets or sets the mode that determines when the axis margins and label angles are updated or recalculated automatically due to the size or zoom change.
        /// </summary>    
        [ClientName("autoMarginAndAngleUpdateMode")]
        public string AutoMarginAndAngleUpdateMode
        {
            get
            {
                return _autoMarginAndAngleUpdateMode;
            }
            set
            {
                // In the metadata the exported type is spelled "AutoMarginsAndAngleUpdateMode",
                // with an extra s. The dictionary key and this MarkDirty name still use the
                // property's own spelling.
                _autoMarginAndAngleUpdateMode = value;
                MarkDirty("AutoMarginAndAngleUpdateMode");
            }
        }

        #endregion//AutoMarginAndAngleUpdateMode

        #region ShouldAutoExpandMarginForInitialLabels

        /// <summary>
        /// ![DataVisualization Enterprise](media://enterprise_2.gif)
        /// Gets or sets a boolean value indicating whether the axis margin is expanded automatically after the initial labeling to handle any axis labels that do not fit within the current axis margin space.
        /// </summary>    
        [ClientName("shouldAutoExpandMarginForInitialLabels")]
        public bool ShouldAutoExpandMarginForInitialLabels
        {
            get
            {
                return _shouldAutoExpandMarginForInitialLabels;
            }
            set
            {
                _shouldAutoExpandMarginForInitialLabels = value;
                MarkDirty("ShouldAutoExpandMarginForInitialLabels");
            }
        }

        #endregion//ShouldAutoExpandMarginForInitialLabels

        #region ShouldConsiderAutoRotationForInitialLabels

        /// <summary>
        /// ![DataVisualization Enterprise](media://enterprise_2.gif)
        /// Gets or sets a boolean value indicating whether the auto rotated axis labels are considered automatically after the initial labeling.
        /// </summary>    
        [ClientName("shouldConsiderAutoRotationForInitialLabels")]
        public bool ShouldConsiderAutoRotationForInitialLabels
        {
            get
            {
                return _shouldConsiderAutoRotationForInitialLabels;
            }
            set
            {
                _shouldConsiderAutoRotationForInitialLabels = value;
                MarkDirty("ShouldConsiderAutoRotationForInitialLabels");
            }
        }

        #endregion//ShouldConsiderAutoRotationForInitialLabels

        #region AutoExpandMarginExtraPadding

        /// <summary>
        /// ![DataVisualization Enterprise](media://enterprise_2.gif)
        /// Gets or sets an extra padding in pixels added by the auto expand axis margins logic to handle any axis labels that do not fit within the current axis margins.
        /// </summary>    
        [ClientName("autoExpandMarginExtraPadding")]
        public double AutoExpandMarginExtraPadding
        {
            get
            {
                return _autoExpandMarginExtraPadding;
            }
            set
            {
                // Padding and AutoExpandMarginMaximumValue are independent. Neither setter checks
                // the other.
                _autoExpandMarginExtraPadding = value;
                MarkDirty("AutoExpandMarginExtraPadding");
            }
        }

        #endregion//AutoExpandMarginExtraPadding

        #region AutoExpandMarginMaximumValue

        /// <summary>
        /// ![DataVisualization Enterprise](media://enterprise_2.gif)
        /// Gets or sets the maximum margin value that can be assigned when axis margins are automatically expanded to handle any axis labels that do not fit within the current axis margins.
        /// </summary>    
        [ClientName("autoExpandMarginMaximumValue")]
        public double AutoExpandMarginMaximumValue
        {
            get
            {
                return _autoExpandMarginMaximumValue;
            }
            set
            {
                _autoExpandMarginMaximumValue = value;
                MarkDirty("AutoExpandMarginMaximumValue");
            }
        }

        #endregion//AutoExpandMarginMaximumValue

        #region YAxisFavorLabellingScaleEnd

        /// <summary>
        /// ![DataVisualization Enterprise](media://enterprise_2.gif)
        /// Gets or sets a boolean value that specifies whether a labeling algorithm should favor labelling the axis end values.
        /// </summary>    
        [ClientName("yAxisFavorLabellingScaleEnd")]
        public bool YAxisFavorLabellingScaleEnd
        {
            get
            {
                return _yAxisFavorLabellingScaleEnd;
            }
            set
            {
                _yAxisFavorLabellingScaleEnd = value;
                MarkDirty("YAxisFavorLabellingScaleEnd");
            }
        }

        #endregion//YAxisFavorLabellingScaleEnd

        #region XAxisEnhancedIntervalPreferMoreCategoryLabels

        /// <summary>
        /// ![DataVisualization Enterprise](media://enterprise_2.gif)
        /// Gets or sets a boolean value indicating whether the category axis interval labelling mode prefers more circle labels.
        /// </summary>    
        [ClientName("xAxisEnhancedIntervalPreferMoreCategoryLabels")]
        public bool XAxisEnhancedIntervalPreferMoreCategoryLabels
        {
            get
            {
                return _xAxisEnhancedIntervalPreferMoreCategoryLabels;
            }
            set
            {
                _xAxisEnhancedIntervalPreferMoreCategoryLabels = value;
                MarkDirty("XAxisEnhancedIntervalPreferMoreCategoryLabels");
            }
        }

        #endregion//XAxisEnhancedIntervalPreferMoreCategoryLabels

        #region YAxisEnhancedIntervalPreferMoreCategoryLabels

        /// <summary>
        /// ![DataVisualization Enterprise](media://enterprise_2.gif)
        /// Gets or sets a boolean value indicating whether the value axis interval labelling mode prefers more value labels.
        /// </summary>    
        [ClientName("yAxisEnhancedIntervalPreferMoreCategoryLabels")]
        public bool YAxisEnhancedIntervalPreferMoreCategoryLabels
        {
            get
            {
                return _yAxisEnhancedIntervalPreferMoreCategoryLabels;
            }
            set
            {
                // The ClientName, the MarkDirty name and the metadata key all use this exact
                // spelling, so they must change together.
                _yAxisEnhancedIntervalPreferMoreCategoryLabels = value;
                MarkDirty("YAxisEnhancedIntervalPreferMoreCategoryLabels");
            }
        }

        #endregion//YAxisEnhancedIntervalPreferMoreCategoryLabels

        #region YAxisAutoRangeBufferMode

        /// <summary>
        /// ![DataVisualization Enterprise](media://enterprise_2.gif)
        /// Gets or sets whether and how any buffer is added to an auto-ranged axis.
        /// </summary>    
        [ClientName("yAxisAutoRangeBufferMode")]
        public string YAxisAutoRangeBufferMode
        {
            get
            {
                return _yAxisAutoRangeBufferMode;
            }
            set
            {
                // The metadata lists "Auto", "Series", "SeriesMinimum", "SeriesMaximum" and
                // "None".
                _yAxisAutoRangeBufferMode = value;
                MarkDirty("YAxisAutoRangeBufferMode");
            }
        }

        #endregion//YAxisAutoRangeBufferMode

        #region YAxisIsLogarithmic

        /// <summary>
        /// ![DataVisualization Enterprise](media://enterprise_2.gif)
        /// Gets or sets a boolean value indicating whether the value axis uses the logarithmic intervals.
        /// </summary>    
        [ClientName("yAxisIsLogarithmic")]
        public bool YAxisIsLogarithmic
        {
            get
            {
                return _yAxisIsLogarithmic;
            }
            set
            {
                _yAxisIsLogarithmic = value;
                MarkDirty("YAxisIsLogarithmic");
            }
        }

        #endregion//YAxisIsLogarithmic

        #region YAxisLogarithmBase

        /// <summary>
        /// ![DataVisualization Enterprise](media://enterprise_2.gif)
        /// Gets or sets the base at which logarithmic interval is calculated.
        /// </summary>    
        [ClientName("yAxisLogarithmBase")]
        public int YAxisLogarithmBase
        {
            get
            {
                return _yAxisLogarithmBase;
            }
            set
            {
                // The default is 0 until set. This value is stored whether or not
                // YAxisIsLogarithmic is true, and no base is validated.
                _yAxisLogarithmBase = value;
                MarkDirty("YAxisLogarithmBase");
            }
        }

        #endregion//YAxisLogarithmBase

        #region YAxisMinimumValue

        /// <summary>
        /// ![DataVisualization Enterprise](media://enterprise_2.gif)
        /// Gets or sets the minimum value for the axis, which is displayed at the minimum end of the axis.
        /// </summary>    
        [ClientName("yAxisMinimumValue")]
        public double YAxisMinimumValue
        {
            get
            {
                return _yAxisMinimumValue;
            }
            set
            {
                // The minimum and maximum are not compared. For example, a minimum of 10 with a
                // maximum of 5 is stored as given.
                _yAxisMinimumValue = value;
                MarkDirty("YAxisMinimumValue");
            }
        }

        #endregion//YAxisMinimumValue

        #region YAxisMaximumValue

        /// <summary>
        /// ![DataVisualization Enterprise](media://enterprise_2.gif)
        /// Gets or sets the maximum value for the axis, which is displayed at the maximum end of the axis.
        /// </summary>    
        [ClientName("yAxisMaximumValue")]
        public double YAxisMaximumValue
        {
            get
            {
                return _yAxisMaximumValue;
            }
            set
            {
                // Setting the maximum leaves YAxisMinimumValue untouched, even when the maximum is
                // lower.
                _yAxisMaximumValue = value;
                MarkDirty("YAxisMaximumValue");
            }
        }

        #endregion//YAxisMaximumValue

        #region YAxisMinorInterval

        /// <summary>
        /// ![DataVisualization Enterprise](media://enterprise_2.gif)
        /// Gets or sets how often minor ticks and minor gridlines are displayed.
        /// </summary>    
        [ClientName("yAxisMinorInterval")]
        public double YAxisMinorInterval
        {
            get
            {
                return _yAxisMinorInterval;
            }
            set
            {
                // This is independent of YAxisInterval, and no ordering between the two is
                // enforced.
                _yAxisMinorInterval = value;
                MarkDirty("YAxisMinorInterval");
            }
        }

        #endregion//YAxisMinorInterval

        #region NegativeBrushes

        /// <summary>
        /// ![DataVisualization Enterprise](media://enterprise_2.gif)
        /// Gets or sets brushes used to fill markers and framed shapes that represent negative data values.
        /// </summary>    
        [ClientName("negativeBrushes")]
        public string[] NegativeBrushes
        {
            get
            {
                return _negativeBrushes;
            }
            set
            {
                // Null is accepted and marked dirty like any other value. The metadata types this
                // as a BrushCollection of strings.
                _negativeBrushes = value;
                MarkDirty("NegativeBrushes");
            }
        }

        #endregion//NegativeBrushes

        #region NegativeOutlines

        /// <summary>
        /// ![DataVisualization Enterprise](media://enterprise_2.gif)
        /// Gets or sets outline brushes used to draw markers and framed shapes that represent negative data values.
        /// </summary>    
        [ClientName("negativeOutlines")]
        public string[] NegativeOutlines
        {
            get
            {
                return _negativeOutlines;
            }
            set
            {
                // This is kept apart from NegativeBrushes. The two arrays may differ in length,
                // and nothing pairs their elements.
                _negativeOutlines = value;
                MarkDirty("NegativeOutlines");
            }
        }

        #endregion//NegativeOutlines

        #region YAxisAbbreviateLargeNumbers

        /// <summary>
        /// ![DataVisualization Enterprise](media://enterprise_2.gif)
        /// Gets or sets a boolean value indicating whether the large numbers are abbreviated on the axis labels.
        /// </summary>    
        [ClientName("yAxisAbbreviateLargeNumbers")]
        public bool YAxisAbbreviateLargeNumbers
        {
            get
            {
                return _yAxisAbbreviateLargeNumbers;
            }
            set
            {
                _yAxisAbbreviateLargeNumbers = value;
                MarkDirty("YAxisAbbreviateLargeNumbers");
            }
        }

        #endregion//YAxisAbbreviateLargeNumbers

        #region XAxisZoomMaximumCategoryRange

        /// <summary>
        /// ![DataVisualization Enterprise](media://enterprise_2.gif)
        /// Gets or sets The maximum number of categories to show when zooming or panning.
        /// </summary>    
        [ClientName("xAxisZoomMaximumCategoryRange")]
        public double XAxisZoomMaximumCategoryRange
        {
            get
            {
                return _xAxisZoomMaximumCategoryRange;
            }
            set
            {
                // These zoom values are doubles, so fractional category counts are stored
                // unchanged.
                _xAxisZoomMaximumCategoryRange = value;
                MarkDirty("XAxisZoomMaximumCategoryRange");
            }
        }

        #endregion//XAxisZoomMaximumCategoryRange

        #region XAxisZoomMaximumItemSpan

        /// <summary>
        /// ![DataVisualization Enterprise](media://enterprise_2.gif)
        /// Gets or sets The maximum number of items per category to show when zooming or panning.
        /// </summary>    
        [ClientName("xAxisZoomMaximumItemSpan")]
        public double XAxisZoomMaximumItemSpan
        {
            get
            {
                return _xAxisZoomMaximumItemSpan;
            }
            set
            {
                _xAxisZoomMaximumItemSpan = value;
                MarkDirty("XAxisZoomMaximumItemSpan");
            }
        }

        #endregion//XAxisZoomMaximumItemSpan

        #region XAxisZoomToCategoryRange

        /// <summary>
        /// ![DataVisualization Enterprise](media://enterprise_2.gif)
        /// Gets or sets The number of categories to initially zoom in on when zooming or panning.
        /// </summary>    
        [ClientName("xAxisZoomToCategoryRange")]
        public double XAxisZoomToCategoryRange
        {
            get
            {
                return _xAxisZoomToCategoryRange;
            }
            set
            {
                _xAxisZoomToCategoryRange = value;
                MarkDirty("XAxisZoomToCategoryRange");
            }
        }

        #endregion//XAxisZoomToCategoryRange

        #region XAxisZoomToCategoryStart

        /// <summary>
        /// ![DataVisualization Enterprise](media://enterprise_2.gif)
        /// Gets or sets The number of categories to initially skip over when zooming or panning.
        /// </summary>    
        [ClientName("xAxisZoomToCategoryStart")]
        public double XAxisZoomToCategoryStart
        {
            get
            {
                return _xAxisZoomToCategoryStart;
            }
            set
            {
                // The start and XAxisZoomToCategoryRange are not checked against each other or
                // against any category count.
                _xAxisZoomToCategoryStart = value;
                MarkDirty("XAxisZoomToCategoryStart");
            }
        }

        #endregion//XAxisZoomToCategoryStart

        #region XAxisZoomToItemSpan

        /// <summary>
        /// ![DataVisualization Enterprise](media://enterprise_2.gif)
        /// Gets or sets Gets or sets The number of items per category to initially zoom in on when zooming or panning.
        /// </summary>    
        [ClientName("xAxisZoomToItemSpan")]
        public double XAxisZoomToItemSpan
        {
            get
            {
                return _xAxisZoomToItemSpan;
            }
            set
            {
                _xAxisZoomToItemSpan = value;
                MarkDirty("XAxisZoomToItemSpan");
            }
        }

        #endregion//XAxisZoomToItemSpan

        #region IsCategoryHighlightingEnabled

        /// <summary>
        /// ![DataVisualization Enterprise](media://enterprise_2.gif)
        /// Gets or sets a boolean value indicating if the chart highlights the entire category, or just a single item, when the user hovers the mouse pointer over it.
        /// </summary>    
        [ClientName("isCategoryHighlightingEnabled")]
        public bool IsCategoryHighlightingEnabled
        {
            get
            {
                return _isCategoryHighlightingEnabled;
            }
            set
            {
                // This flag and IsItemHighlightingEnabled are independent, so both may be true at
                // once.
                _isCategoryHighlightingEnabled = value;
                MarkDirty("IsCategoryHighlightingEnabled");
            }
        }

        #endregion//IsCategoryHighlightingEnabled

        #region IsItemHighlightingEnabled

        /// <summary>
        /// ![DataVisualization Enterprise](media://enterprise_2.gif)
        /// Gets or sets a boolean value indicating if the chart highlights the current item (specific marker under mouse cursor.
        /// </summary>    
        [ClientName("isItemHighlightingEnabled")]
        public bool IsItemHighlightingEnabled
        {
            get
            {
                return _isItemHighlightingEnabled;
            }
            set
            {
                _isItemHighlightingEnabled = value;
                MarkDirty("IsItemHighlightingEnabled");
            }
        }

        #endregion//IsItemHighlightingEnabled

        #endregion //Constructors

    }

}

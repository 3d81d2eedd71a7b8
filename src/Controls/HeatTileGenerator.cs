namespace Infragistics.Controls
{
    using Infragistics.Portable.Graphics.Media;
    using Infragistics.Portable.Runtime;
    using System.Collections.Generic;
    using System.Linq;
    using Infragistics.Portable;
    using System;

    /// <summary>
    /// Builds heat-map tiles of TileSize pixels square. Tile work runs through the worker manager
    /// and results come back via callbacks. Scaling can use the whole data set (UseGlobalMinMax) or
    /// bounds worked out per zoom level (UseGlobalMinMaxAdjustedForZoom). Both sets of bounds are
    /// found by rendering "test run" tiles and reading the extremes those renders report.
    /// </summary>
    [Widget]
    [HybridJavaWidget]
    [JsonAPIWidget]
    public class HeatTileGenerator : ITileGenerator
    {
        #region Constants 

        private const int TileSize = 256;

        /// <summary>
        /// The name of the YValues property.
        /// </summary>
        private const string YValuesPropertyName = "YValues";

        /// <summary>
        /// The name of the XValues property.
        /// </summary>
        private const string XValuesPropertyName = "XValues";

        /// <summary>
        /// The name of the Values property.
        /// </summary>
        private const string ValuesPropertyName = "Values";

        /// <summary>
        /// The name of the MinimumColor property.
        /// </summary>
        private const string MinimumColorPropertyName = "MinimumColor";

        /// <summary>
        /// The name of the MaximumColor property.
        /// </summary>
        private const string MaximumColorPropertyName = "MaximumColor";

        /// <summary>
        /// The name of the ScaleColors property.
        /// </summary>
        private const string ScaleColorsPropertyName = "ScaleColors";

        /// <summary>
        /// The name of the ScaleColorOffsets property.
        /// </summary>
        private const string ScaleColorOffsetsPropertyName = "ScaleColorOffsets";

        /// <summary>
        /// The name of the BlurRadius property.
        /// </summary>
        private const string BlurRadiusPropertyName = "BlurRadius";

        /// <summary>
        /// The name of the MaxBlurRadius property.
        /// </summary>
        private const string MaxBlurRadiusPropertyName = "MaxBlurRadius";

        /// <summary>
        /// The name of the UseBlurRadiusAdjustedForZoom property.
        /// </summary>
        private const string UseBlurRadiusAdjustedForZoomPropertyName = "UseBlurRadiusAdjustedForZoom";

        /// <summary>
        /// The name of the UseGlobalMinMax property.
        /// </summary>
        private const string UseGlobalMinMaxPropertyName = "UseGlobalMinMax";

        /// <summary>
        /// The name of the UseGlobalMinMaxAdjustedForZoom property.
        /// </summary>
        private const string UseGlobalMinMaxAdjustedForZoomPropertyName = "UseGlobalMinMaxAdjustedForZoom";

        /// <summary>
        /// The name of the MinimumValue property.
        /// </summary>
        private const string MinimumValuePropertyName = "MinimumValue";

        /// <summary>
        /// The name of the MaximumValue property.
        /// </summary>
        private const string MaximumValuePropertyName = "MaximumValue";

        /// <summary>
        /// The name of the LogarithmBase property.
        /// </summary>
        private const string LogarithmBasePropertyName = "LogarithmBase";

        /// <summary>
        /// The name of the UseLogarithmicScale property.
        /// </summary>
        private const string UseLogarithmicScalePropertyName = "UseLogarithmicScale";
        #endregion 

        #region Fields

        HeatTileScaler _scaler = new HeatTileScaler();
        Rect _tileViewport = new Rect(0, 0, TileSize, TileSize);

        double[] _yValues;
        double[] _xValues;
        double[] _values;

        Color _minimumColor;
        Color _maximumColor;

        Color[] _scaleColors;
        double[] _scaleColorOffsets;

        HeatTileGeneratorWorkerManager _manager = new HeatTileGeneratorWorkerManager();
        
        /// <summary>
        /// The backing store for the BlurRadius property.
        /// </summary>
        private double _blurRadius;

        /// <summary>
        /// The backing store for the MaxBlurRadius property.
        /// </summary>
        private double _maxBlurRadius = double.NaN;

        /// <summary>
        /// The backing store for the UseBlurRadiusAdjustedForZoom property.
        /// </summary>
        private bool _useBlurRadiusAdjustedForZoom;

        /// <summary>
        /// The backing store for the UseGlobalMinMax property.
        /// </summary>
        private bool _useGlobalMinMax;

        bool _calculatingGlobals = false;

        /// <summary>
        /// The backing store for the UseGlobalMinMaxAdjustedForZoom property.
        /// </summary>
        private bool _useGlobalMinMaxAdjustedForZoom;

        /// <summary>
        /// The backing store for the MinimumValue property.
        /// </summary>
        private double _minimumValue = double.NaN;

        /// <summary>
        /// The backing store for the MaximumValue property.
        /// </summary>
        private double _maximumValue = double.NaN;

        /// <summary>
        /// The backing store for the LogarithmBase property.
        /// </summary>
        private double _logarithmBase = 10;

        /// <summary>
        /// The backing store for the UseLogarithmicScale property.
        /// </summary>
        private bool _useLogarithmicScale;
        
        double _individualMinimum;
        double _individualMaximum;

        double _globalMax = double.NaN;
        double _globalMin = double.NaN;
        double _globalMinLat = 0;
        double _globalMinLon = 0;
        double _globalMaxLat = 0;
        double _globalMaxLon = 0;

        object _globalLock = new object();
        List<System.Action> _globalWaiters = new List<System.Action>();

        bool _sentNewData = false;

        int _previousZ = -1;
        object _zLock = new object();

        Dictionary<string, Tuple<double, double>> _zBounds = new Dictionary<string, Tuple<double, double>>(); //TFS#454539
        Dictionary<string, List<System.Action>> _zWaiters = new Dictionary<string, List<System.Action>>();
        #endregion

        #region Constructor
        /// <summary>
        /// Constructs an instance of <see cref="HeatTileGenerator"/>. 
        /// </summary>
        public HeatTileGenerator() { _scaler = new HeatTileScaler(); }
        #endregion

        #region Public Properties

        /// <summary>
        /// An array of y value information corrolated to the Values array. 
        /// </summary>
        public double[] YValues
        {
            get
            {
                return this._yValues;
            }
            set
            {
                var oldValue = this._yValues;
                this._yValues = value;
                if (this._yValues != oldValue)
                {
                    this.OnPropertyChanged(YValuesPropertyName, oldValue, this._yValues);
                }
            }
        }

        /// <summary>
        /// An array of x value information corrolated to the Values array. 
        /// </summary>
        public double[] XValues
        {
            get
            {
                return this._xValues;
            }
            set
            {
                var oldValue = this._xValues;
                this._xValues = value;
                if (this._xValues != oldValue)
                {
                    this.OnPropertyChanged(XValuesPropertyName, oldValue, this._xValues);
                }
            }
        }

        /// <summary>
        /// An array of values. 
        /// </summary>
        public double[] Values
        {
            get
            {
                return this._values;
            }
            set
            {
                var oldValue = this._values;
                this._values = value;
                if (this._values != oldValue)
                {
                    this.OnPropertyChanged(ValuesPropertyName, oldValue, this._values);
                }
            }
        }

        /// <summary>
        /// Minimum color of the range the color will be plotted from. 
        /// </summary>
        public Color MinimumColor
        {
            get
            {
                return this._minimumColor;
            }
            set
            {
                var oldValue = this._minimumColor;
                this._minimumColor = value;
                if (this._minimumColor != oldValue)
                {
                    this.OnPropertyChanged(MinimumColorPropertyName, oldValue, this._minimumColor);
                }
            }
        }

        /// <summary>
        /// Maximum color of the range the color will be plotted from. 
        /// </summary>
        public Color MaximumColor
        {
            get
            {
                return this._maximumColor;
            }
            set
            {
                var oldValue = this._maximumColor;
                this._maximumColor = value;
                if (this._maximumColor != oldValue)
                {
                    this.OnPropertyChanged(MaximumColorPropertyName, oldValue, this._maximumColor);
                }
            }
        }

        /// <summary>
        /// Array of colors used in creating the heat map and making it look more colorful. 
        /// </summary>
        [JsonAPIIncludeMember]
        [TSSuppressWidgetMember]
        [DontObfuscate]
        public Color[] ScaleColors
        {
            get
            {
                return this._scaleColors;
            }
            set
            {
                var oldValue = this._scaleColors;
                this._scaleColors = value;
                if (this._scaleColors != oldValue)
                {
                    this.OnPropertyChanged(ScaleColorsPropertyName, oldValue, this._scaleColors);
                }
            }
        }

        /// <summary>
        /// Array of the offsets for scale colors. 
        /// </summary>
        public double[] ScaleColorOffsets
        {
            get
            {
                return this._scaleColorOffsets;
            }
            set
            {
                var oldValue = this._scaleColorOffsets;
                this._scaleColorOffsets = value;
                if (this._scaleColorOffsets != oldValue)
                {
                    this.OnPropertyChanged(ScaleColorOffsetsPropertyName, oldValue, this._scaleColorOffsets);
                }
            }
        }

        /// <summary>
        /// Initial blur radius for the filter that smooths our the heat map. 
        /// </summary>
        public double BlurRadius
        {
            get
            {
                return this._blurRadius;
            }
            set
            {
                var oldValue = this._blurRadius;
                this._blurRadius = value;
                if (this._blurRadius != oldValue)
                {
                    this.OnPropertyChanged(BlurRadiusPropertyName, oldValue, this._blurRadius);
                }
            }
        }

        /// <summary>
        /// Max possible blur radius. 
        /// </summary>
        public double MaxBlurRadius
        {
            get
            {
                return this._maxBlurRadius;
            }
            set
            {
                var oldValue = this._maxBlurRadius;
                this._maxBlurRadius = value;
                if (this._maxBlurRadius != oldValue)
                {
                    this.OnPropertyChanged(MaxBlurRadiusPropertyName, oldValue, this._maxBlurRadius);
                }
            }
        }


        /// <summary>
        /// Use the blur radius defined after being adjusted for current zoom level. If used set the BlurRadius to be the desired behavior at current zoom level.
        /// </summary>
        public bool UseBlurRadiusAdjustedForZoom
        {
            get
            {
                return this._useBlurRadiusAdjustedForZoom;
            }
            set
            {
                var oldValue = this._useBlurRadiusAdjustedForZoom;
                this._useBlurRadiusAdjustedForZoom = value;
                if (this._useBlurRadiusAdjustedForZoom != oldValue)
                {
                    this.OnPropertyChanged(UseBlurRadiusAdjustedForZoomPropertyName, oldValue, this._useBlurRadiusAdjustedForZoom);
                }
            }
        }

        /// <summary>
        /// Use the minimum of all values in the entire data set.(global) 
        /// </summary>
        public bool UseGlobalMinMax
        {
            get
            {
                return this._useGlobalMinMax;
            }
            set
            {
                var oldValue = this._useGlobalMinMax;
                this._useGlobalMinMax = value;
                if (this._useGlobalMinMax != oldValue)
                {
                    this.OnPropertyChanged(UseGlobalMinMaxPropertyName, oldValue, this._useGlobalMinMax);
                }
            }
        }

        /// <summary>
        /// Use the minimum of all values within the current viewport of the map.(global) 
        /// </summary>
        public bool UseGlobalMinMaxAdjustedForZoom
        {
            get
            {
                return this._useGlobalMinMaxAdjustedForZoom;
            }
            set
            {
                var oldValue = this._useGlobalMinMaxAdjustedForZoom;
                this._useGlobalMinMaxAdjustedForZoom = value;
                if (this._useGlobalMinMaxAdjustedForZoom != oldValue)
                {
                    this.OnPropertyChanged(UseGlobalMinMaxAdjustedForZoomPropertyName, oldValue, this._useGlobalMinMaxAdjustedForZoom);
                }
            }
        }


        /// <summary> 
        /// Overrides minimumvalue on data and any global or zoomed min max calculations. 
        /// </summary>
        public double MinimumValue
        {
            get
            {
                return this._minimumValue;
            }

            set
            {
                var oldValue = this._minimumValue;
                this._minimumValue = value;
                if (this._minimumValue != oldValue)
                {
                    this.OnPropertyChanged(MinimumValuePropertyName, oldValue, this._minimumValue);
                }
            }
        }

        /// <summary> 
        /// Overrides maximum value in data and any global or zoomed min max calculations. 
        /// </summary>
        public double MaximumValue
        {
            get
            {
                return this._maximumValue;
            }

            set
            {
                var oldValue = this._maximumValue;
                this._maximumValue = value;
                if (this._maximumValue != oldValue)
                {
                    this.OnPropertyChanged(MaximumValuePropertyName, oldValue, this._maximumValue);
                }
            }
        }

        /// <summary>
        /// The Logarithm base used if UseLogarithmicScale is true => base greater than or equal to 2. 
        /// </summary>
        public double LogarithmBase
        {
            get
            {
                return this._logarithmBase;
            }

            set
            {
                var oldValue = this._logarithmBase;
                this._logarithmBase = value;
                if (this._logarithmBase != oldValue)
                {
                    this.OnPropertyChanged(LogarithmBasePropertyName, oldValue, this._logarithmBase);
                }
            }
        }

        /// <summary>
        /// If LogarithmBase is used.
        /// </summary>
        public bool UseLogarithmicScale
        {
            get
            {
                return this._useLogarithmicScale;
            }
            set
            {
                var oldValue = this._useLogarithmicScale;
                this._useLogarithmicScale = value;
                if (this._useLogarithmicScale != oldValue)
                {
                    this.OnPropertyChanged(UseLogarithmicScalePropertyName, oldValue, this._useLogarithmicScale);
                }
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Handles any cleanup and dereferencing. 
        /// </summary>
        public void Destroy()
        {
            this._yValues = null;
            this._xValues = null;
            this._values = null;
            this._manager.Destroy();
        }
        #endregion

        protected void OnPropertyChanged(string propertyName, object oldValue, object newValue)
        {
            this.PropertyChangedOverride(propertyName, oldValue, newValue);
        }

        /// <summary> 
        /// Called when a property of the control changes. 
        /// </summary>
        /// <param name="propertyName">The name of the property that was changed.</param>
        /// <param name="oldValue">The old value of the property.</param>
        /// <param name="newValue">The new value of the property.</param>
        protected virtual void PropertyChangedOverride(string propertyName,
                                                       object oldValue,
                                                       object newValue)
        {
            if (propertyName == XValuesPropertyName || propertyName == YValuesPropertyName || propertyName == ValuesPropertyName)
            {
                this.OnDataChanged();
            }
        }

        /// <summary>
        /// Returns a <see cref="ImageTile"/> for a tile requested.
        /// </summary>
        /// <param name="z">The zoom level.</param>
        /// <param name="x">The horizontal tile.</param>
        /// <param name="y">The vertical tile.</param>
        /// <param name="onCreated">A handler that will handle the callback of the tile being asynchronously created.</param>
        /// <param name="onCreating">A handler that will handle the callback before the tile has been asynchronously created.</param>
        [JsonAPISuppressWidgetMember]
        public void GetTile(int z, int x, int y, TileImageCreated onCreated, TileImageCreating onCreating, TileImageZoomChanging zoomChanging)
        {
            this.GetTile(z, x, y, onCreated, onCreating, zoomChanging, false);
        }

        /// <summary>
        /// The testRun flag marks internal measuring renders. They skip the global min/max step and
        /// the zoom-level wait, so measuring can never queue behind itself.
        /// </summary>
        void GetTile(int z, int x, int y, TileImageCreated onCreated, TileImageCreating onCreating, TileImageZoomChanging zoomChanging, bool testRun)
        {
            double globalMin = double.NaN;
            double globalMax = double.NaN;
            if (!testRun && this.UseGlobalMinMax)
            {
                // This is double-checked locking. The unlocked NaN test keeps the common path
                // cheap once the globals are known. The test is repeated under _globalLock because
                // another caller may have finished or started the calculation in between.
                if (double.IsNaN(this._globalMin) || double.IsNaN(this._globalMax))
                {
                    bool isCalculator = false;
                    lock (this._globalLock)
                    {
                        if (double.IsNaN(this._globalMin) || double.IsNaN(this._globalMax))
                        {
                            // Only the first caller becomes the calculator. Later callers park a
                            // continuation in _globalWaiters and return right away, so tile 0/0/0
                            // is measured only once per set of globals.
                            if (!this._calculatingGlobals)
                            {
                                isCalculator = true;
                                this._calculatingGlobals = true;
                            }
                            else
                            {
                                this._globalWaiters.Add(() =>
                                {
                                    this.ContinueTileGeneration(z, x, y, testRun, this._globalMax, this._globalMin, onCreated, onCreating, zoomChanging);
                                });
                                return;
                            }
                        }
                    }

                    if (isCalculator)
                    {
                        var level0Min = double.MaxValue;
                        var level0Max = double.MinValue;

                        var level0MinX = 0.0;
                        var level0MinY = 0.0;
                        var level0MaxX = 0.0;
                        var level0MaxY = 0.0;
                        // Renders the single zoom-0 tile, which covers the whole map, as a test
                        // run. Its reported minimum and maximum, and their locations, become the
                        // global values. StoreZBounds later uses those locations to pick which
                        // tiles to measure at deeper zooms.
                        this.GetTile(0, 0, 0, (o, e) =>
                        {
                            var args = (HeatTileImageCreatedEventArgs)e;
                            level0Min = args.GlobalMinimumValue;
                            level0Max = args.GlobalMaximumValue;
                            level0MinX = args.GlobalMinimumValueLongitude;
                            level0MinY = args.GlobalMinimumValueLatitude;
                            level0MaxX = args.GlobalMaximumValueLongitude;
                            level0MaxY = args.GlobalMaximumValueLatitude;

                            globalMin = level0Min;
                            globalMax = level0Max;

                            // The waiters are copied and cleared under the lock, then run after it
                            // is released. This means no continuation runs while _globalLock is
                            // held.
                            var waiters = new List<System.Action>();
                            lock (this._globalLock)
                            {
                                this._globalMin = globalMin;
                                this._globalMax = globalMax;
                                this._globalMinLat = level0MinY;
                                this._globalMinLon = level0MinX;
                                this._globalMaxLat = level0MaxY;
                                this._globalMaxLon = level0MaxX;
                                this._calculatingGlobals = false;

                                for (int i = 0; i < this._globalWaiters.Count; i++)
                                {
                                    waiters.Add(this._globalWaiters[i]);
                                }

                                this._globalWaiters.Clear();
                            }

                            // The calculator's own tile is continued before the queued waiters.
                            this.ContinueTileGeneration(z, x, y, testRun, globalMax, globalMin, onCreated, onCreating, zoomChanging);

                            for (int i = 0; i < waiters.Count; i++)
                            {
                                waiters[i]();
                            }
                        }, (o, e) => { }, (o, e) => { }, true);
                        return;
                    }
                    else
                    {
                        // Another caller finished the calculation between the unlocked test and
                        // the lock, so the stored values are read here.
                        lock (this._globalLock)
                        {
                            globalMin = this._globalMin;
                            globalMax = this._globalMax;
                        }
                    }
                }
                else
                {
                    lock (this._globalLock)
                    {
                        globalMin = this._globalMin;
                        globalMax = this._globalMax;
                    }
                }
            }
            else
            {
                // The globals are read even when UseGlobalMinMax is off. They stay NaN until a
                // calculation has run.
                lock (this._globalLock)
                {
                    globalMin = this._globalMin;
                    globalMax = this._globalMax;
                }
            }

            this.ContinueTileGeneration(z, x, y, testRun, globalMax, globalMin, onCreated, onCreating, zoomChanging);
        }

        /// <summary>
        /// Cancels the generation of a tile if it has not been created. Should be used when a tile is determined as obsolete.
        /// </summary>
        /// <param name="z">The z level to cancel.</param>
        /// <param name="x">The horizontal tile to cancel.</param>
        /// <param name="y">The vertical tile to cancel.</param>
        [JsonAPISuppressWidgetMember]
        public void CancelTile(int z, int x, int y)
        {
            this._manager.CancelTile(z, x, y);
        }

        //TFS#454539
        void ContinueTileGeneration(int z, int x, int y, bool testRun, double globalMax, double globalMin, TileImageCreated onCreated, TileImageCreating onCreating, TileImageZoomChanging zoomChanging)
        {
            // Work that needs per-zoom bounds is deferred until ContinueWhenZLevelReady decides
            // that level is ready.
            this.ContinueWhenZLevelReady(z, x, y, testRun, zoomChanging, () =>
            {
                // Per-zoom bounds replace the global ones only above zoom 0 and only when an entry
                // for this level exists. _zBounds stores the maximum in Item1 and the minimum in
                // Item2.
                if (this.UseGlobalMinMaxAdjustedForZoom && !testRun && z > 0)
                {
                    if (this._zBounds.ContainsKey(z.ToString()))
                    {
                        var zHeight = this._zBounds[z.ToString()];
                        globalMax = zHeight.Item1;
                        globalMin = zHeight.Item2;

                    }
                }

                var window = this.CalculateWindow(z, x, y);

                TileWorkSettings wrkst = new TileWorkSettings();
                wrkst.Window = window;
                wrkst.Z = z;
                wrkst.X = x;
                wrkst.Y = y;
                wrkst.GlobalMinimum = globalMin;
                wrkst.GlobalMaximum = globalMax;
                wrkst.UseGlobalMinMax = this.UseGlobalMinMax;
                wrkst.MinimumValue = this.MinimumValue;
                wrkst.MaximumValue = this.MaximumValue;
                wrkst.UseLogarithmicScale = this.UseLogarithmicScale;
                wrkst.LogarithmBase = this.LogarithmBase;
                // A base of zero or below falls back to 10. Values above zero, including those
                // between 0 and 2, pass through unchanged.
                if (wrkst.LogarithmBase <= 0)
                {
                    wrkst.LogarithmBase = 10;
                }
                wrkst.TileViewport = this._tileViewport;
                wrkst.MaximumColor = this.MaximumColor;
                wrkst.MinimumColor = this.MinimumColor;
                wrkst.Scaler = this._scaler;
                wrkst.Values = this._values;
                wrkst.BlurRadius = this.BlurRadius;
                // Blur radii of zero or below become 1, so the settings passed on always hold a
                // positive radius.
                if (wrkst.BlurRadius <= 0)
                {
                    wrkst.BlurRadius = 1;
                }
                wrkst.UseBlurRadiusAdjustedForZoom = this.UseBlurRadiusAdjustedForZoom;
                wrkst.MaxBlurRadius = this.MaxBlurRadius;
                if (wrkst.MaxBlurRadius <= 0)
                {
                    wrkst.MaxBlurRadius = 1;
                }

                wrkst.Values = this.Values;
                wrkst.ScaleColors = this.ScaleColors;
                wrkst.ScaleColorOffsets = this.ScaleColorOffsets;
                wrkst.MinimumVisibleLatitude = this._scaler.GetMinimumVisibleLatitude(window, this._tileViewport);
                wrkst.MaximumVisibleLatitude = this._scaler.GetMaximumVisibleLatitude(window, this._tileViewport);
                wrkst.MinimumVisibleLongitude = this._scaler.GetMinimumVisibleLongitude(window, this._tileViewport);
                wrkst.MaximumVisibleLongitude = this._scaler.GetMaximumVisibleLongitude(window, this._tileViewport);
                wrkst.YValues = this._yValues;
                wrkst.XValues = this._xValues;
                // When no Values are given, each point gets weight 1, so the heat reflects point
                // density alone. The weights are built for each tile from the current points and
                // are not stored on the field.
                if (this._values == null)
                {
                    if (this._yValues != null)
                    {
                        wrkst.Values = new double[this._yValues.Length];
                        for (int i = 0; i < this._yValues.Length; i++)
                        {
                            wrkst.Values[i] = 1;
                        }
                    }
                }
                // Only the first tile after a data change carries IsNewData. OnDataChanged resets
                // the flag.
                if (!this._sentNewData)
                {
                    this._sentNewData = true;
                    wrkst.IsNewData = true;
                }

                wrkst.TestRun = testRun;
                // The completion handler is wrapped so image bytes go through PrepareData, and the
                // sender becomes this generator.
                this._manager.GetTile(wrkst, (o, e) =>
                {
                    e.ImageData = this.PrepareData(e.ImageData);
                    onCreated(this, e);
                }, onCreating);
            });
        }

        
        /// <summary>
        /// Runs the action at once when the zoom level is unchanged or for test runs. On a new
        /// level it either uses per-zoom bounds already computed, queues behind a calculation in
        /// progress, starts one, or, when the level needs no per-zoom bounds, runs it at once.
        /// </summary>
        void ContinueWhenZLevelReady(int z, int x, int y, bool testRun, TileImageZoomChanging zoomChanging, System.Action action)
        {
            bool zCreated = false;
            lock (this._zLock)
            {
                // _previousZ starts at -1, so the first tile at any level, zoom 0 included, is
                // treated as a new level.
                zCreated = this._previousZ != z;
            }

            if (!zCreated || testRun)
            {
                action();
                return;
            }

            bool sendZChange = false;
            bool calculate = false;
            lock (this._zLock)
            {
                if (z != this._previousZ) //if we are on a new z level wait for zoom bounds to be calculated.
                {
                    // Bounds are complete only when neither value is NaN. An entry holding NaN/NaN
                    // marks a calculation still in progress.
                    if (this._zBounds.ContainsKey(z.ToString()) && !double.IsNaN(this._zBounds[z.ToString()].Item1) && !double.IsNaN(this._zBounds[z.ToString()].Item2))
                    {
                        //create the zoom changing and continue async of lock using return
                        this._previousZ = z;
                        // zoomChanging is raised while _zLock is held. The action itself runs
                        // after the lock is released.
                        zoomChanging(this, new TileImageZoomChangingEventArgs { Z = z, X = x, Y = y });
                        sendZChange = true;
                    }
                    else if (this._zBounds.ContainsKey(z.ToString())) //already calculating. so wait for finished
                    {
                        if (z > 0 && this.UseGlobalMinMaxAdjustedForZoom)
                        {
                            List<System.Action> zWaiters;
                            if (this._zWaiters.ContainsKey(z.ToString()))
                            {
                                zWaiters = this._zWaiters[z.ToString()];
                            }
                            else
                            {
                                zWaiters = new List<System.Action>();
                                this._zWaiters.Add(z.ToString(), zWaiters);
                            }

                            zWaiters.Add(action);
                        }
                    }
                    else if (z > 0 && this.UseGlobalMinMaxAdjustedForZoom)
                    {
                        // The NaN placeholder is added under the lock, so concurrent requests
                        // for the same level see a calculation in progress and queue instead
                        // of starting another.
                        this._zBounds.Add(z.ToString(), new Tuple<double, double>(double.NaN, double.NaN));
                        calculate = true;
                    }
                    else
                    {
                        // No per-zoom bounds are used at zoom 0 or without
                        // UseGlobalMinMaxAdjustedForZoom, so the new level is ready at once.
                        this._previousZ = z;
                        zoomChanging(this, new TileImageZoomChangingEventArgs { Z = z, X = x, Y = y });
                        sendZChange = true;
                    }
                }
            }

            if (calculate && z > 0 && this.UseGlobalMinMaxAdjustedForZoom)
            {
                this.StoreZBounds(z, action);
            }

            if (sendZChange)
            {
                action();
            }
        }

        /// <summary>
        /// Returns the image data as given. A null stays null.
        /// </summary>
        byte[] PrepareData(byte[] imageData)
        {
            if (imageData == null)
            {
                return null;
            }
            else
            {
                return imageData;
            }
        }

        //TFS#454539
        void StoreZBounds(int z, System.Action action)
        {
            var minTileX = 0;
            var minTileY = 0;
            var maxTileX = 0;
            var maxTileY = 0;

            // This is the pixel size of the whole map at zoom z. For example, z = 2 gives 256 * 4
            // = 1024 pixels on each side.
            var zeroTileWindow = new Rect(0.0, 0.0, TileSize * Math.Pow(2, z), TileSize * Math.Pow(2, z));
            var zommedIntoWindow = new Rect(0.0, 0.0, 1.0, 1.0);

            var maxX = this._scaler.ScaleLongitude(this._globalMaxLon, zommedIntoWindow, zeroTileWindow);
            var maxY = this._scaler.ScaleLatitude(this._globalMaxLat, zommedIntoWindow, zeroTileWindow);

            var minX = this._scaler.ScaleLongitude(this._globalMinLon, zommedIntoWindow, zeroTileWindow);
            var minY = this._scaler.ScaleLatitude(this._globalMinLat, zommedIntoWindow, zeroTileWindow);

            // Converts pixel positions to tile indices. For example, a pixel x of 700 gives
            // floor(700 / 256) = 2.
            minTileX = (int)Math.Floor(minX / TileSize);
            minTileY = (int)Math.Floor(minY / TileSize);

            maxTileX = (int)Math.Floor(maxX / TileSize);
            maxTileY = (int)Math.Floor(maxY / TileSize);

            double zGlobalMin = 0;
            double zGlobalMax = 0;
            this.GetTile(z, minTileX, minTileY, (o, e) =>
            {
                var args = (HeatTileImageCreatedEventArgs)e;
                zGlobalMin = args.GlobalMinimumValue;
                zGlobalMax = args.GlobalMaximumValue;
                // The second tile is rendered only when it differs in both column and row.
                // Otherwise the first tile supplies both the minimum and the maximum.
                if (maxTileX != minTileX && maxTileY != minTileY)
                {
                    this.GetTile(z, maxTileX, maxTileY, (o1, e1) =>
                    {
                        var args1 = (HeatTileImageCreatedEventArgs)e1;
                        zGlobalMax = args1.GlobalMaximumValue;

                        this.UpdateZBounds(z, zGlobalMax, zGlobalMin, action);
                    }, (o1, e1) => { }, (o1, e1) => { }, true);
                }
                else
                {
                    this.UpdateZBounds(z, zGlobalMax, zGlobalMin, action);
                }
            }, (o, e) => { }, (o, e) => { }, true);
        }

        //TFS#454539
        void UpdateZBounds(int z, double zGlobalMax, double zGlobalMin, System.Action action)
        {
            if (zGlobalMax < this._individualMaximum)
            {
                zGlobalMax = this._individualMaximum;
            }

            if (double.IsNaN(zGlobalMin) || zGlobalMin > this._individualMinimum)
            {
                zGlobalMin = this._individualMinimum;
            }

            //TFS#454539 - NOTE: copy waiters outside of lock so that we do not introduce any chance of deadlock when redrawing things. and add them after the completion of the action.
            var waiters = new List<System.Action>();
            // Stores the bounds and takes the queued actions under _zLock. Everything is invoked
            // after the lock is released.
            lock (this._zLock)
            {
                this._zBounds[z.ToString()] = new Tuple<double, double>(zGlobalMax, zGlobalMin);
                if (this._zWaiters.ContainsKey(z.ToString()))
                {
                    var tempWaiters = this._zWaiters[z.ToString()];

                    //NOTE: copy waiters outside of lock so that we do not introduce any chance of deadlock when redrawing things. and add them after the completion of the action.
                    for (int i = 0; i < tempWaiters.Count; i++)
                    {
                        waiters.Add(tempWaiters[i]);
                    }
                }

                this._zWaiters.Remove(z.ToString());
                // _previousZ is set only here and when bounds are found ready, so a level counts
                // as current only once its bounds exist.
                this._previousZ = z; //set the zoom level at the end of the calc so that we do not ever think we are at another zoom level. if an async changes occurs
            }

            // The action that started the calculation runs before the actions that queued behind
            // it.
            action();

            for (int i = 0; i < waiters.Count; i++)
            {
                waiters[i]();
            }
        }

        /// <summary>
        /// Returns the tile's window as fractions of the whole map, 0 to 1. For example, z = 1, x =
        /// 1, y = 0 gives scale 512, left 0.5, top 0, and width and height 0.5.
        /// </summary>
        Rect CalculateWindow(int z, int x, int y)
        {
            var scale = (int)Math.Pow(2, z) * HeatTileGenerator.TileSize;
            var left = x * (double)TileSize / scale;
            var top = y * (double)TileSize / scale;
            var width = TileSize / (double)scale;
            var height = TileSize / (double)scale;

            return new Rect(left, top, width, height);
        }

        /// <summary>
        /// Recomputes the data-wide extremes used by UpdateZBounds. With null or empty Values, max
        /// stays Double.MinValue and min stays Double.MaxValue before scaling. The global and
        /// per-zoom bounds of the old data are dropped, so the next tiles measure them again.
        /// </summary>
        void OnDataChanged()
        {
            lock (this._globalLock)
            {
                this._globalMin = double.NaN;
                this._globalMax = double.NaN;
            }

            lock (this._zLock)
            {
                this._zBounds.Clear();
                this._previousZ = -1;
            }

            var max = Double.MinValue;
            var min = Double.MaxValue;

            if (this._values != null)
            {
                for (int i = 0; i < this._values.Length; i++)
                {
                    var value = this._values[i];
                    max = value > max ? value : max;
                    min = value < min ? value : min;
                }
            }

            // The minimum is stored at one hundredth of the data minimum. For example, a smallest
            // value of 50 gives 0.5.
            this._individualMinimum = min * 0.01;
            this._individualMaximum = max;
            this._sentNewData = false;
        }
    }
}

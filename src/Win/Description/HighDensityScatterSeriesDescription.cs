/*
 * Serializable description of a high-density scatter series. It holds X and Y axis references and
 * member paths, legend label and unit strings, brute-force and progressive loading flags, a heat
 * range with its two colors, point extent, progressive status and an event reference. Every
 * property is a plain field-backed value whose setter calls MarkDirty with the property name,
 * which matches the key in HighDensityScatterSeriesDescriptionMetadata. The type ID returned by
 * Type is the string under which that metadata and the constructor are registered.
 */
using Infragistics.Portable.Runtime;
using IG = Infragistics.Win.Description;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Type Description for <see cref="HighDensityScatterSeries"/>
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class HighDensityScatterSeriesDescription : SeriesDescription
    {
		/// <summary>
        /// Gets the Type ID for this description
        /// </summary>
        public override string Type
        {
            // Must equal the ID passed to RegisterDescriptionConstructor and Register in the
            // metadata class.
            get  { return "HighDensityScatterSeries"; }
        }

        #region Members

        /// <summary>
        /// Axis references are stored as strings; the metadata marks them as name-bound DataRef
        /// values rather than nested descriptions.
        /// </summary>
        private string _xAxisRef;

        private string _yAxisRef;

        /// <summary>
        /// Member paths are passed through unchanged, with no validation here.
        /// </summary>
        private string _xMemberPath;

        private string _xMemberAsLegendLabel;

        private string _yMemberAsLegendLabel;

        private string _xMemberAsLegendUnit;

        private string _yMemberAsLegendUnit;

        private string _yMemberPath;

        /// <summary>
        /// Both flags default to false until set.
        /// </summary>
        private bool _useBruteForce;

        private bool _progressiveLoad;

        /// <summary>
        /// The heat bounds default to 0.0, and the setters accept any double, including NaN or a
        /// minimum above the maximum.
        /// </summary>
        private double _heatMinimum;

        private double _heatMaximum;

        /// <summary>
        /// Colors are strings described as Color in the metadata, unlike header colors, which use
        /// Brush.
        /// </summary>
        private string _heatMinimumColor;

        private string _heatMaximumColor;

        /// <summary>
        /// Defaults to 0 and is stored as an int to match the Number:int descriptor.
        /// </summary>
        private int _pointExtent;

        private int _progressiveStatus;

        /// <summary>
        /// Backs ProgressiveLoadStatusChangedRef; the field name lacks the Ref suffix, but the
        /// dirty name and metadata key both use the property name.
        /// </summary>
        private string _progressiveLoadStatusChanged;

        #endregion // Members

		/// <summary>
		/// Initializes a new instance of the <see cref="HighDensityScatterSeriesDescription"/> class.
		/// </summary>
		public HighDensityScatterSeriesDescription()
        {
			
        }
        /// <summary>
        /// Gets/sets XAxisRef
        /// </summary>
        [ClientName("xAxisRef")]
        public string XAxisRef
        {
            get { return this._xAxisRef; }
            set 
            {
                // Stores first, then marks dirty; assigning the same value again still marks the
                // property.
                this._xAxisRef = value;
                // The string passed here is the metadata key, not the camel-case client name.
                MarkDirty( "XAxisRef" );
            }
        }
        /// <summary>
        /// Gets/sets YAxisRef
        /// </summary>
        [ClientName("yAxisRef")]
        public string YAxisRef
        {
            get { return this._yAxisRef; }
            set 
            {
                this._yAxisRef = value;
                MarkDirty( "YAxisRef" );
            }
        }
        /// <summary>
        /// Gets/sets XMemberPath
        /// </summary>
        [ClientName("xMemberPath")]
        public string XMemberPath
        {
            get { return this._xMemberPath; }
            set 
            {
                this._xMemberPath = value;
                MarkDirty( "XMemberPath" );
            }
        }
        /// <summary>
        /// Gets/sets XMemberAsLegendLabel
        /// </summary>
        [ClientName("xMemberAsLegendLabel")]
        public string XMemberAsLegendLabel
        {
            get { return this._xMemberAsLegendLabel; }
            set 
            {
                this._xMemberAsLegendLabel = value;
                // Legend label and unit strings for X and Y are four independent values with
                // separate dirty names.
                MarkDirty( "XMemberAsLegendLabel" );
            }
        }
        /// <summary>
        /// Gets/sets YMemberAsLegendLabel
        /// </summary>
        [ClientName("yMemberAsLegendLabel")]
        public string YMemberAsLegendLabel
        {
            get { return this._yMemberAsLegendLabel; }
            set 
            {
                this._yMemberAsLegendLabel = value;
                MarkDirty( "YMemberAsLegendLabel" );
            }
        }
        /// <summary>
        /// Gets/sets XMemberAsLegendUnit
        /// </summary>
        [ClientName("xMemberAsLegendUnit")]
        public string XMemberAsLegendUnit
        {
            get { return this._xMemberAsLegendUnit; }
            set 
            {
                this._xMemberAsLegendUnit = value;
                MarkDirty( "XMemberAsLegendUnit" );
            }
        }
        /// <summary>
        /// Gets/sets YMemberAsLegendUnit
        /// </summary>
        [ClientName("yMemberAsLegendUnit")]
        public string YMemberAsLegendUnit
        {
            get { return this._yMemberAsLegendUnit; }
            set 
            {
                this._yMemberAsLegendUnit = value;
                MarkDirty( "YMemberAsLegendUnit" );
            }
        }
        /// <summary>
        /// Gets/sets YMemberPath
        /// </summary>
        [ClientName("yMemberPath")]
        public string YMemberPath
        {
            get { return this._yMemberPath; }
            set 
            {
                this._yMemberPath = value;
                MarkDirty( "YMemberPath" );
            }
        }
        /// <summary>
        /// Gets/sets UseBruteForce
        /// </summary>
        [ClientName("useBruteForce")]
        public bool UseBruteForce
        {
            get { return this._useBruteForce; }
            set 
            {
                this._useBruteForce = value;
                MarkDirty( "UseBruteForce" );
            }
        }
        /// <summary>
        /// Gets/sets ProgressiveLoad
        /// </summary>
        [ClientName("progressiveLoad")]
        public bool ProgressiveLoad
        {
            get { return this._progressiveLoad; }
            set 
            {
                this._progressiveLoad = value;
                // Toggling ProgressiveLoad changes no other property here, and ProgressiveStatus
                // is not reset.
                MarkDirty( "ProgressiveLoad" );
            }
        }
        /// <summary>
        /// Gets/sets HeatMinimum
        /// </summary>
        [ClientName("heatMinimum")]
        public double HeatMinimum
        {
            get { return this._heatMinimum; }
            set 
            {
                // No comparison with HeatMaximum is made, so the two bounds can be set in either
                // order.
                this._heatMinimum = value;
                MarkDirty( "HeatMinimum" );
            }
        }
        /// <summary>
        /// Gets/sets HeatMaximum
        /// </summary>
        [ClientName("heatMaximum")]
        public double HeatMaximum
        {
            get { return this._heatMaximum; }
            set 
            {
                this._heatMaximum = value;
                MarkDirty( "HeatMaximum" );
            }
        }
        /// <summary>
        /// Gets/sets HeatMinimumColor
        /// </summary>
        [ClientName("heatMinimumColor")]
        public string HeatMinimumColor
        {
            get { return this._heatMinimumColor; }
            set 
            {
                this._heatMinimumColor = value;
                MarkDirty( "HeatMinimumColor" );
            }
        }
        /// <summary>
        /// Gets/sets HeatMaximumColor
        /// </summary>
        [ClientName("heatMaximumColor")]
        public string HeatMaximumColor
        {
            get { return this._heatMaximumColor; }
            set 
            {
                this._heatMaximumColor = value;
                MarkDirty( "HeatMaximumColor" );
            }
        }
        /// <summary>
        /// Gets/sets PointExtent
        /// </summary>
        [ClientName("pointExtent")]
        public int PointExtent
        {
            get { return this._pointExtent; }
            set 
            {
                // Any int is stored, including zero or negative extents.
                this._pointExtent = value;
                MarkDirty( "PointExtent" );
            }
        }
        /// <summary>
        /// Gets/sets ProgressiveStatus
        /// </summary>
        [ClientName("progressiveStatus")]
        public int ProgressiveStatus
        {
            get { return this._progressiveStatus; }
            set 
            {
                // Held as an int alongside the ProgressiveLoad flag; the two are set
                // independently.
                this._progressiveStatus = value;
                MarkDirty( "ProgressiveStatus" );
            }
        }
        /// <summary>
        /// Gets/sets ProgressiveLoadStatusChangedRef
        /// </summary>
        [NativeProperty]
        [ClientName("progressiveLoadStatusChangedRef")]
        public string ProgressiveLoadStatusChangedRef
        {
            // Returns the differently named backing field; the metadata describes this value as an
            // event reference rather than a plain string.
            get { return this._progressiveLoadStatusChanged; }
            set 
            {
                this._progressiveLoadStatusChanged = value;
                // The dirty name keeps the Ref suffix, matching the metadata key rather than the
                // field.
                MarkDirty( "ProgressiveLoadStatusChangedRef" );
            }
        }
    }
}

/*
 * Serializable description of highlighting information: an index range, a state name, a progress
 * value, three flags and the series the highlight belongs to. Unlike the reference strings in the
 * series descriptions, Series holds a nested SeriesDescription object. Each setter stores its
 * value and calls MarkDirty with the property name used as the metadata key.
 */
using Infragistics.Portable.Runtime;
using IG = Infragistics.Win.Description;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Type Description for <see cref="HighlightingInfo"/>
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class HighlightingInfoDescription : Description
    {
		/// <summary>
        /// Gets the Type ID for this description
        /// </summary>
        public virtual string Type
        {
            // Declared virtual here; the string matches the ID used by
            // HighlightingInfoDescriptionMetadata.
            get  { return "HighlightingInfo"; }
        }

        #region Members

        /// <summary>
        /// Start and end indexes default to 0 and are independent; nothing enforces StartIndex
        /// &lt;= EndIndex.
        /// </summary>
        private int _startIndex;

        private int _endIndex;

        /// <summary>
        /// One of the state names listed in the metadata, stored as a string without checking.
        /// </summary>
        private string _state;

        /// <summary>
        /// Defaults to 0.0, and any double is stored with no clamping to a range.
        /// </summary>
        private double _progress;

        private bool _isMarker;

        private bool _isFullRange;

        private bool _isExclusive;

        /// <summary>
        /// A nested description object, not a string reference; null until assigned.
        /// </summary>
        private SeriesDescription _series;

        #endregion // Members

		/// <summary>
		/// Initializes a new instance of the <see cref="HighlightingInfoDescription"/> class.
		/// </summary>
		public HighlightingInfoDescription()
        {
			
        }
        /// <summary>
        /// Gets/sets StartIndex
        /// </summary>
        [ClientName("startIndex")]
        public int StartIndex
        {
            get { return this._startIndex; }
            set 
            {
                // Each setter stores first and marks dirty after, even if the value did not
                // change.
                this._startIndex = value;
                MarkDirty( "StartIndex" );
            }
        }
        /// <summary>
        /// Gets/sets EndIndex
        /// </summary>
        [ClientName("endIndex")]
        public int EndIndex
        {
            get { return this._endIndex; }
            set 
            {
                this._endIndex = value;
                MarkDirty( "EndIndex" );
            }
        }
        /// <summary>
        /// Gets/sets State
        /// </summary>
        [ClientName("state")]
        public string State
        {
            get { return this._state; }
            set 
            {
                this._state = value;
                MarkDirty( "State" );
            }
        }
        /// <summary>
        /// Gets/sets Progress
        /// </summary>
        [ClientName("progress")]
        public double Progress
        {
            get { return this._progress; }
            set 
            {
                this._progress = value;
                MarkDirty( "Progress" );
            }
        }
        /// <summary>
        /// Gets/sets IsMarker
        /// </summary>
        [ClientName("isMarker")]
        public bool IsMarker
        {
            get { return this._isMarker; }
            set 
            {
                // The three flags are stored separately, so setting one leaves the others
                // unchanged.
                this._isMarker = value;
                MarkDirty( "IsMarker" );
            }
        }
        /// <summary>
        /// Gets/sets IsFullRange
        /// </summary>
        [ClientName("isFullRange")]
        public bool IsFullRange
        {
            get { return this._isFullRange; }
            set 
            {
                this._isFullRange = value;
                MarkDirty( "IsFullRange" );
            }
        }
        /// <summary>
        /// Gets/sets IsExclusive
        /// </summary>
        [ClientName("isExclusive")]
        public bool IsExclusive
        {
            get { return this._isExclusive; }
            set 
            {
                this._isExclusive = value;
                MarkDirty( "IsExclusive" );
            }
        }
        /// <summary>
        /// Gets/sets Series
        /// </summary>
        [ClientName("series")]
        public SeriesDescription Series
        {
            get { return this._series; }
            set 
            {
                // Stores the reference itself, so later changes made inside the series description
                // do not pass through this setter or mark this property dirty.
                this._series = value;
                MarkDirty( "Series" );
            }
        }
    }
}

/*
 * Abstract description for horizontal range category series. It adds X and Y axis references, plus
 * legend label and unit strings for the low and high members, to the range category base. Each
 * property stores into its own field and reports its name through MarkDirty; that name is the
 * metadata key in HorizontalRangeCategorySeriesDescriptionMetadata.
 */
using Infragistics.Portable.Runtime;
using IG = Infragistics.Win.Description;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Type Description for <see cref="HorizontalRangeCategorySeries"/>
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public abstract class HorizontalRangeCategorySeriesDescription : RangeCategorySeriesDescription
    {
		/// <summary>
        /// Gets the Type ID for this description
        /// </summary>
        public override string Type
        {
            // Overrides the inherited ID; the metadata class registers under this same string.
            get  { return "HorizontalRangeCategorySeries"; }
        }

        #region Members

        /// <summary>
        /// Axis references are held as strings and described in the metadata as name-bound DataRef
        /// values.
        /// </summary>
        private string _xAxisRef;

        private string _yAxisRef;

        /// <summary>
        /// Low and high legend labels and units are four independent strings, null until set.
        /// </summary>
        private string _lowMemberAsLegendLabel;

        private string _highMemberAsLegendLabel;

        private string _lowMemberAsLegendUnit;

        private string _highMemberAsLegendUnit;

        #endregion // Members

		/// <summary>
		/// Initializes a new instance of the <see cref="HorizontalRangeCategorySeriesDescription"/> class.
		/// </summary>
		public HorizontalRangeCategorySeriesDescription()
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
                // Stores, then marks; assigning the same value twice still marks the property
                // dirty.
                this._xAxisRef = value;
                // The dirty name must stay identical to the metadata key for this property.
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
        /// Gets/sets LowMemberAsLegendLabel
        /// </summary>
        [ClientName("lowMemberAsLegendLabel")]
        public string LowMemberAsLegendLabel
        {
            get { return this._lowMemberAsLegendLabel; }
            set 
            {
                // Setting the low label does not touch the high label; each member of the pair is
                // marked separately.
                this._lowMemberAsLegendLabel = value;
                MarkDirty( "LowMemberAsLegendLabel" );
            }
        }
        /// <summary>
        /// Gets/sets HighMemberAsLegendLabel
        /// </summary>
        [ClientName("highMemberAsLegendLabel")]
        public string HighMemberAsLegendLabel
        {
            get { return this._highMemberAsLegendLabel; }
            set 
            {
                this._highMemberAsLegendLabel = value;
                MarkDirty( "HighMemberAsLegendLabel" );
            }
        }
        /// <summary>
        /// Gets/sets LowMemberAsLegendUnit
        /// </summary>
        [ClientName("lowMemberAsLegendUnit")]
        public string LowMemberAsLegendUnit
        {
            get { return this._lowMemberAsLegendUnit; }
            set 
            {
                // Units follow the same pattern as labels, with their own dirty names.
                this._lowMemberAsLegendUnit = value;
                MarkDirty( "LowMemberAsLegendUnit" );
            }
        }
        /// <summary>
        /// Gets/sets HighMemberAsLegendUnit
        /// </summary>
        [ClientName("highMemberAsLegendUnit")]
        public string HighMemberAsLegendUnit
        {
            get { return this._highMemberAsLegendUnit; }
            set 
            {
                this._highMemberAsLegendUnit = value;
                MarkDirty( "HighMemberAsLegendUnit" );
            }
        }
    }
}

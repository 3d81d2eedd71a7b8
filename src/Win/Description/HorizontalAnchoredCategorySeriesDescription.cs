using Infragistics.Portable.Runtime;
using IG = Infragistics.Win.Description;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Type Description for <see cref="HorizontalAnchoredCategorySeries"/>
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public abstract class HorizontalAnchoredCategorySeriesDescription : AnchoredCategorySeriesDescription
    {
		/// <summary>
        /// Gets the Type ID for this description
        /// </summary>
        public override string Type
        {
            // The class is abstract, so this ID is only used where a concrete subclass does not
            // override Type.
            get  { return "HorizontalAnchoredCategorySeries"; }
        }

        #region Members

        /// <summary>
        /// The axis references are names, bound by name according to the metadata.
        /// </summary>
        private string _xAxisRef;

        private string _yAxisRef;

        #endregion // Members

		/// <summary>
		/// Initializes a new instance of the <see cref="HorizontalAnchoredCategorySeriesDescription"/> class.
		/// </summary>
		public HorizontalAnchoredCategorySeriesDescription()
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
                this._xAxisRef = value;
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
    }
}

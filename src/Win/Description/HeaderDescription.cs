/*
 * Abstract serializable description of a header, holding sort indicator color and style settings
 * and four integer paddings. Each property stores its value in a private field and reports its own
 * name through MarkDirty. Derived descriptions inherit these properties. HeaderDescriptionMetadata
 * supplies the matching descriptor keys but registers no constructor, since this class cannot be
 * instantiated.
 */
using Infragistics.Portable.Runtime;
namespace Infragistics.Win.Description
{
    /// <summary>
    /// Type Description for <see cref="Header"/>
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public abstract class HeaderDescription : DefinitionBaseDescription
    {
		/// <summary>
        /// Gets the Type ID for this description
        /// </summary> 
        public override string Type
        {
            // Overrides the base type ID; the string equals the key that
            // HeaderDescriptionMetadata.Register uses, so changing one requires changing the
            // other.
            get  { return "Header"; }
        }

        #region Members

        /// <summary>
        /// Sort indicator color, held as a string; the metadata describes it as a Brush.
        /// </summary>
        private string _sortIndicatorColor;

        /// <summary>
        /// The Actual variants are separate stored values with their own dirty names; nothing here
        /// derives them from the non-Actual properties.
        /// </summary>
        private string _actualSortIndicatorColor;

        /// <summary>
        /// Holds one of the names listed for SortIndicatorStyle in the metadata, as a string; the
        /// setter does not check it against that list.
        /// </summary>
        private string _sortIndicatorStyle;

        private string _actualSortIndicatorStyle;

        /// <summary>
        /// Paddings default to 0 until set, and any int, including negatives, is accepted.
        /// </summary>
        private int _paddingLeft;

        private int _paddingTop;

        private int _paddingRight;

        private int _paddingBottom;

        #endregion // Members

		#region Properties

        /// <summary>
        /// Gets whether object should be marshaled by value
        /// </summary>
        [DontObfuscate]
        private static bool __canMarshalByValue = true;

        /// <summary>
        /// Gets marshal by value alias for the type
        /// </summary>
        [DontObfuscate]
        private static string __marshalByValueAlias = "Header";
        #endregion // Properties

		/// <summary>
		/// Initializes a new instance of the <see cref="HeaderDescription"/> class.
		/// </summary>
		public HeaderDescription()
        {
			
        }
        /// <summary>
        /// Gets/sets SortIndicatorColor
        /// </summary>
        [ClientName("sortIndicatorColor")]
        public string SortIndicatorColor
        {
            get { return this._sortIndicatorColor; }
            set 
            {
                // Every setter stores the value first and then calls MarkDirty with the property
                // name, even when the new value equals the old one.
                this._sortIndicatorColor = value;
                // The name passed here must match the metadata key exactly, which differs from the
                // camel-case ClientName.
                MarkDirty( "SortIndicatorColor" );
            }
        }
        /// <summary>
        /// Gets/sets ActualSortIndicatorColor
        /// </summary>
        [ClientName("actualSortIndicatorColor")]
        public string ActualSortIndicatorColor
        {
            get { return this._actualSortIndicatorColor; }
            set 
            {
                this._actualSortIndicatorColor = value;
                // Marked under its own name, so a change here does not mark SortIndicatorColor
                // dirty.
                MarkDirty( "ActualSortIndicatorColor" );
            }
        }
        /// <summary>
        /// Gets/sets SortIndicatorStyle
        /// </summary>
        [ClientName("sortIndicatorStyle")]
        public string SortIndicatorStyle
        {
            get { return this._sortIndicatorStyle; }
            set 
            {
                this._sortIndicatorStyle = value;
                MarkDirty( "SortIndicatorStyle" );
            }
        }
        /// <summary>
        /// Gets/sets ActualSortIndicatorStyle
        /// </summary>
        [ClientName("actualSortIndicatorStyle")]
        public string ActualSortIndicatorStyle
        {
            get { return this._actualSortIndicatorStyle; }
            set 
            {
                this._actualSortIndicatorStyle = value;
                MarkDirty( "ActualSortIndicatorStyle" );
            }
        }
        /// <summary>
        /// Gets/sets PaddingLeft
        /// </summary>
        [ClientName("paddingLeft")]
        public int PaddingLeft
        {
            get { return this._paddingLeft; }
            set 
            {
                // Padding setters follow the same store-then-mark pattern as the others; the four
                // sides are independent values.
                this._paddingLeft = value;
                MarkDirty( "PaddingLeft" );
            }
        }
        /// <summary>
        /// Gets/sets PaddingTop
        /// </summary>
        [ClientName("paddingTop")]
        public int PaddingTop
        {
            get { return this._paddingTop; }
            set 
            {
                this._paddingTop = value;
                MarkDirty( "PaddingTop" );
            }
        }
        /// <summary>
        /// Gets/sets PaddingRight
        /// </summary>
        [ClientName("paddingRight")]
        public int PaddingRight
        {
            get { return this._paddingRight; }
            set 
            {
                this._paddingRight = value;
                MarkDirty( "PaddingRight" );
            }
        }
        /// <summary>
        /// Gets/sets PaddingBottom
        /// </summary>
        [ClientName("paddingBottom")]
        public int PaddingBottom
        {
            get { return this._paddingBottom; }
            set 
            {
                this._paddingBottom = value;
                MarkDirty( "PaddingBottom" );
            }
        }
    }
}

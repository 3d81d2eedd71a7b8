using Infragistics.Portable.Runtime;
using IG = Infragistics.Win.Description;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Type Description for <see cref="HierarchicalRingSeries"/>
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class HierarchicalRingSeriesDescription : RingSeriesBaseDescription
    {
		/// <summary>
        /// Gets the Type ID for this description
        /// </summary>
        public override string Type
        {
            get  { return "HierarchicalRingSeries"; }
        }

        #region Members

        /// <summary>
        /// The value names a member path, not the children themselves.
        /// </summary>
        private string _childrenMemberPath;

        #endregion // Members

		/// <summary>
		/// Initializes a new instance of the <see cref="HierarchicalRingSeriesDescription"/> class.
		/// </summary>
		public HierarchicalRingSeriesDescription()
        {
			
        }
        /// <summary>
        /// Gets/sets ChildrenMemberPath
        /// </summary>
        [ClientName("childrenMemberPath")]
        public string ChildrenMemberPath
        {
            get { return this._childrenMemberPath; }
            set 
            {
                this._childrenMemberPath = value;
                MarkDirty( "ChildrenMemberPath" );
            }
        }
    }
}

using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Internal class used to carry information between the diff and apply tree aldogrithms.
    /// </summary>
	internal class DiffApplyInfo
    {
        /// <summary>
        /// Creates an instance of the class.
        /// </summary>
        public DiffApplyInfo()
        {
            // All collections start empty and never null, so consumers can add to them without
            // checks.
            this.RemovedIds = new HashSet<long>();
            this.NewPropertyValues = new List<DescriptionTreeAction>();
            this.NewCollectionContent = new List<DescriptionTreeAction>();
            this.NewRootContent = new List<DescriptionTreeAction>();
        }

        /// <summary>
        /// Nodes that need to be removed (Ids).
        /// </summary>
        public HashSet<long> RemovedIds { get; set; }

        /// <summary>
        /// New properties to be incorporated.
        /// </summary>
        public List<DescriptionTreeAction> NewPropertyValues { get; set; }

        /// <summary>
        /// New collection members to be incorporated.
        /// </summary>
        public List<DescriptionTreeAction> NewCollectionContent { get; set; }

        /// <summary>
        /// New root content to be incorporated.
        /// </summary>
        public List<DescriptionTreeAction> NewRootContent { get; set; }
    }
}

using Infragistics.Portable.Runtime;
using Infragistics.Win.DataVisualization.DataAdapters;

namespace Infragistics.Win.DataVisualization.DataAdapters.Rules
{
    /// <summary>
    /// A rule to identify collections of collections to use and iterate the data set to dig for sub collections
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class SubCollectionsRule : IDataSeriesAdapterRule
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SubCollectionsRule"/> class.
        /// </summary>
        public SubCollectionsRule()
        {
            this.Priority = 0;

            this.CollectionTransformationThreshold = 50;
        }

        /// <summary>
        /// When the nodes being enumerated pass this threshold, recursion stops.
        /// </summary>
        public int CollectionTransformationThreshold { get; set; }

        /// <summary>
        /// Gets or sets the rule priority.
        /// </summary>
        public int Priority { get; set; }

        /// <summary>
        /// Called when the rules are being evaluated
        /// </summary>
        /// <param name="context">the context</param>
        public void Evaluate(DataSeriesAdapterRunContext context)
        {
            var dataSource = context.GetCurrentDataSource();

            if (dataSource == null)
            {
                return;
            }

            // Empty sources and sources with more than CollectionTransformationThreshold items (50
            // by default) are not searched.
            if (dataSource.ActualCount == 0 ||
                dataSource.ActualCount > this.CollectionTransformationThreshold)
            {
                return;
            }

            var firstEntry = dataSource.GetItemAtIndex(0);

            // Only the first item decides whether to look deeper. Later items are then checked one
            // by one, and non-collections among them are skipped.
            if (context.Analyzer.IsCollection(firstEntry))
            {
                for (int i = 0; i < dataSource.ActualCount; i++)
                {
                    if (context.Analyzer.IsCollection(dataSource.GetItemAtIndex(i)))
                    {
                        // The child title is pushed only when it is non-null, and the pop below
                        // follows the same test so push and pop stay balanced.
                        string title = context.Analyzer.GetTitleString(dataSource.GetItemAtIndex(i), null);

                        if (null != title)
                            context.PushParentTitle(title);
                        // The child path is the index in brackets, for example "[3]".
                        context.RecurseRules(dataSource.GetItemAtIndex(i), "[" + i + "]", false);
                        if (null != title)
                            context.PopParentTitle();
                    }
                }
            }
        }
    }
}

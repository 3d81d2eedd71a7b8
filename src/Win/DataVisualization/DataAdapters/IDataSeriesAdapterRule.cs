using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization.DataAdapters
{
    /// <summary>
    /// A rule that the DataSeriesAdapter runs to suggest series for the current data source.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public interface IDataSeriesAdapterRule
    {
        /// <summary>
        /// Gets or sets the priority given to the series this rule adds. When several series plot
        /// the same path, the one with the highest priority is kept.
        /// </summary>
        int Priority { get; set; }

        /// <summary>
        /// Inspects the current data source of the context and adds the series it suggests.
        /// </summary>
        /// <param name="context">The state of the current run.</param>
        void Evaluate(DataSeriesAdapterRunContext context);
    }
}

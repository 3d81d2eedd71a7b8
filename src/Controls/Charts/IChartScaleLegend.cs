namespace Infragistics.Controls.Charts
{
	using Infragistics;


	using Infragistics.Portable.Components;
	using Infragistics.Portable.Components.UI;

    using Point = Infragistics.Portable.Point;
    using Size = Infragistics.Portable.Size;

    /// <summary>
    /// An interface for chart scale legend.
    /// </summary>
    internal interface IChartScaleLegend : IChartLegend
    {
        /// <summary>
        /// Restores original state.
        /// </summary>
        void RestoreOriginalState();

        /// <summary>
        /// Initializes the legend.
        /// </summary>
        /// <param name="series">The series.</param>
        void InitializeLegend(IScaleLegendSeries series);
    }
}

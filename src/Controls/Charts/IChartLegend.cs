namespace Infragistics.Controls.Charts
{
    using System.Linq;
	using Infragistics;


	using Infragistics.Portable.Components;
	using Infragistics.Portable.Components.UI;
	using Infragistics.Portable.Runtime;

    using Point = Infragistics.Portable.Point;
    using Size = Infragistics.Portable.Size;


    /// <summary>
    /// Interface provides base functionality for common reuse by classes that derive
    /// from <see cref="Legend"/>.
    /// </summary>
    [TSWidget]
    [JsonAPIRedirect("LegendBase")]
    [JsonAPIIgnore]
    [SwiftClassBoundInterface]
    public interface IChartLegend
    {
        /// <summary>
        /// Gets or sets the series owner.
        /// </summary>
        /// <value>
        /// The series owner.
        /// </value>
        ILegendOwner SeriesOwner { get; set; }

        /// <summary>
        /// Gets or sets the chart owner.
        /// </summary>
        /// <value>
        /// The chart owner.
        /// </value>
        ILegendOwner ChartOwner { get; set; }

        /// <summary>
        /// Determines whether the legend contains the specified child object.
        /// </summary>
        /// <param name="child">The child to look for.</param>
        /// <returns><c>true</c> if the legend contains specified child object; <c>false</c> otherwise.</returns>
        [DartClientName("LegendContainsChild")]
        bool ContainsChild(object child);

        /// <summary>
        /// Removes the specified child from the legend.
        /// </summary>
        /// <param name="child">The child to remove.</param>
        [DartClientName("LegendRemoveChild")]
        void RemoveChild(object child);

        /// <summary>
        /// Adds the chart tray to a specified position inside the legend, taking into account the sort order for the series.
        /// </summary>
        /// <param name="legendItem">The chart tray.</param>
        /// <param name="series">The series.</param>
        [DartClientName("AddLegendChildInOrder")]
        void AddChildInOrder(object legendItem, ILegendSeries series);

        /// <summary>
        /// Clears legend items created for the specified series.
        /// </summary>
        /// <param name="itemsHost">The series.</param>
        void ClearLegendItemsForSeries(ILegendSeries itemsHost);

        /// <summary>
        /// Gets a value indicating whether a legend legend items are created han every render, or
        /// is the legend was built preserving the same legend items and just updating properties
        /// </summary>
		bool IsItemwise { get; }

		/// <summary>
		/// Gets a value whether legend is sclae legend or not.
		/// </summary>
		bool IsScale { get; }

        /// <summary>
        /// Gets a value indicating whether the legend has financial series.
        /// </summary>
        bool IsFinancial { get; }

    }
}

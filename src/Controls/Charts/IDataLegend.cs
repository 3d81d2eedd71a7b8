namespace Infragistics.Controls.Charts
{
    using System.Linq;
	using Infragistics;


	using Infragistics.Portable.Components;
	using Infragistics.Portable.Components.UI;

    using Point = Infragistics.Portable.Point;
    using Size = Infragistics.Portable.Size;

    /// <summary>
    /// Contract a data legend exposes to the chart so that series, data and cursor changes are
    /// pushed to it.
    /// </summary>
    internal interface IDataLegend
    {
        /// <summary>
        /// Called when a series' visual properties change so the legend can refresh its display for
        /// that series.
        /// </summary>
        void NotifyVisualPropertiesChanged(IDataLegendSeries series);

        /// <summary>
        /// Called when series are added to or removed from the target.
        /// </summary>
        void NotifySeriesCollectionChanged();

        /// <summary>
        /// Updates cursor coordinates for value and cache collections.
        /// </summary>
        /// <param name="position">A cartesian coordinate position in data units.</param>
        void NotifyCursorPositionChanged(Point position);

        /// <summary>
        /// Write a value to a property in the implementation under collection consideration.
        /// </summary>
        /// <param name="propertyName">Specified property name.</param>
        /// <param name="value">Specified new value for given property.</param>
        void UpdatePropertyByName(string propertyName, object value);

        /// <summary>
        /// Gets and sets the target end object for legend.
        /// </summary>
        object Target { get; set; }

        /// <summary>
        /// Gets and sets the series included in legend.
        /// </summary>
        string[] IncludedSeries { get; set; }

        /// <summary>
        /// Gets and sets the series excluded from legend.
        /// </summary>
        string[] ExcludedSeries { get; set; }

        /// <summary>
        /// Gets and sets the columns included in legend.
        /// </summary>
        string[] IncludedColumns { get; set; }

        /// <summary>
        /// Gets and sets the columns excluded from legend.
        /// </summary>
        string[] ExcludedColumns { get; set; }

		/// <summary>
		/// Gets or sets the x position cursor is hovering over in data units. 
		/// </summary>
		double TargetCursorPositionX { get; set; }

		/// <summary>
		/// Gets or sets the y position cursor is hovering over in data units. 
		/// </summary>
		double TargetCursorPositionY { get; set; }

        /// <summary>
        /// Called when the data of series changes so that the values shown are recomputed.
        /// </summary>
        void NotifySeriesDataChanged();

        /// <summary>
        /// Gets or sets the pixel scaling ratio.
        /// </summary>
        double PixelScalingRatio { get; set; }

    }
}

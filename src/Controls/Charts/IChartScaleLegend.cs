namespace Infragistics.Controls.Charts
{
	using Infragistics;

    using Infragistics.Shared;

	using Infragistics.Portable.Components;
	using Infragistics.Portable.Components.Clip;
	using Infragistics.Portable.Components.Shapes;
	using Infragistics.Portable.Components.UI;
	using Infragistics.Portable.Framework.Layout;
	using Infragistics.Portable.DataSources;
	using Infragistics.Portable.Framework.Collections;

    using GradientDirection = Infragistics.Portable.Components.GradientDirection;
    using Point = Infragistics.Portable.Point;
    using Rectangle = Infragistics.Portable.Rectangle;
    using Size = Infragistics.Portable.Size;
    using Stretch = Infragistics.Portable.Components.Shapes.Stretch;
    using Thickness = Infragistics.Portable.Components.UI.Thickness;
    using UIElement = Infragistics.Portable.Components.UI.UIElement;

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

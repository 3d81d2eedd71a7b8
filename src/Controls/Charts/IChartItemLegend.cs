namespace Infragistics.Controls.Charts
{
    using System.Collections.Generic;
    using System.Linq;
	using Infragistics;


	using Infragistics.Portable.Components;
	using Infragistics.Portable.Components.UI;

    using Point = Infragistics.Portable.Point;
    using Size = Infragistics.Portable.Size;
    using UIElement = Infragistics.Portable.Components.UI.UIElement;

    /// <summary>
    /// An interface for chart item legend.
    /// </summary>
    internal interface IChartItemLegend : IChartLegend
    {
        /// <summary>
        /// Creates itemwise legend items.
        /// </summary>
        /// <param name="legendItems">Collection to add legend item objects to.</param>
        /// <param name="series">Series for which itemwise legend items should be created.</param>
        void CreateItemwiseLegendItems(List<UIElement> legendItems, ILegendSeries series);

        /// <summary>
        /// Renders the itemwise legend content from the given source.
        /// </summary>
        /// <param name="itemsHost">The legend source.</param>
        void RenderItemwiseContent(ILegendSeries itemsHost);

        /// <summary>
        /// Creates the legend items and inserts them at index.
        /// </summary>
        /// <param name="legendItems">Collection to add items to.</param>
        /// <param name="itemsHost">The items host.</param>
        void CreateLegendItemsInsert(List<UIElement> legendItems, ILegendSeries itemsHost);
    }
}

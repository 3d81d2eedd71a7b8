using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Portable
{
    /// <summary>
    /// Represents the RectChanged event data for the RenderControl
    /// </summary>
    [XamWidget]
    [SwiftWidget]
    [DartWidget]
    [JAVAWidget]
    [UwpWidget]
	[WFWidget]
	[HybridJavaWidget]
    internal sealed class RectChangedEventArgs : EventArgs, IWidgetInternalObject
    {
        /// <summary>
        /// The external wrapper is only read here. When it is null, the getter below builds a new
        /// wrapper on each access.
        /// </summary>
        internal Infragistics.Win.DataVisualization.RectChangedEventArgs ExternalObject;

        internal Infragistics.Win.DataVisualization.RectChangedEventArgs CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.RectChangedEventArgs(this);
        }

        object IWidgetInternalObject.ExternalObject
        {
            get
            {
                return ExternalObject ?? CreateExternalObject();
            }
        }

        /// <summary>
        /// Creates an instance of the RectChangedEventArgs with the specified old and new rects
        /// </summary>
        /// <param name="oldRect">The old rect</param>
        /// <param name="newRect">The new rect</param>
        public RectChangedEventArgs(Rect oldRect, Rect newRect)
        {
            // The setters are private, so the old and new rects are fixed at construction.
            this.OldRect = oldRect;
            this.NewRect = newRect;
        }

        /// <summary>
        /// Gets the rect before the layout management had determined a new size.
        /// </summary>
        public Rect OldRect
        {
            get;
            private set;
        }

        /// <summary>
        /// The new size as determined by the layout management.
        /// </summary>
        public Rect NewRect
        {
            get;
            private set;
        }
    }
}

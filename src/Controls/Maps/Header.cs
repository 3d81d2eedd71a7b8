/*
 * Holds one map shape's header data: its shape type, bounding rectangle and base field list, with
 * the rectangle's two corners exposed as points. It supplies a wrapper object through the widget
 * interface.
 */
using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Maps
{
    [WFWidget]
    internal class Header : IWidgetInternalObject
    {
        internal Win.DataVisualization.Header ExternalObject;

        internal virtual Infragistics.Win.DataVisualization.Header CreateExternalObject()
        {
            return new Win.DataVisualization.Header(this);
        }

        object IWidgetInternalObject.ExternalObject
        {
            get
            {
                // Returns the assigned wrapper if there is one; otherwise it builds a new one,
                // which is not stored in the field.
                return ExternalObject ?? CreateExternalObject();
            }
        }

        [WFSuppressWidgetMember]
        public List<XBaseField> dbfBaseFields = new List<XBaseField>();

        public ShapeType ShapeType { get; set; }

        public Rect Bounds { get; set; }

        public Point XYMin
        {
            get
            {
                // Takes the Left and Top edges, so Left 1 and Top 2 give the point (1, 2).
                return new Point(Bounds.Left, Bounds.Top);
            }
        }

        public Point XYMax
        {
            get
            {
                return new Point(Bounds.Right, Bounds.Bottom);
            }
        }
    }
}

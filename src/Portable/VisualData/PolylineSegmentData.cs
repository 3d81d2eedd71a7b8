/*
 * Holds a polyline segment as an ordered list of vertices, copied from a graphics PolyLineSegment
 * or filled by callers. The vertices can be serialized, rescaled or listed, and Type reports
 * Polyline.
 */
using System;
using System.Text;
using System.Collections.Generic;

namespace Infragistics.Portable.VisualData
{
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class PolylineSegmentData : SegmentData
    {
        public PolylineSegmentData()
        {
            // An empty list is valid: Serialize then writes an empty points array, and scaling and
            // listing add nothing.
            Points = new System.Collections.Generic.List<PointData>();
        }
        internal PolylineSegmentData(Infragistics.Portable.Graphics.Media.PolyLineSegment poly)
        {
            Points = new System.Collections.Generic.List<PointData>();
            for (int a = 0; a < poly.Points.Count; a++) {
                Points.Add(PointData.FromPoint(poly.Points[a]));
            }
        }

        public override string Type
        {
            get
            {
                return "Polyline";
            }
        }

        public System.Collections.Generic.List<PointData> Points { get; set; }

        protected override string SerializeOverride()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("points: [");
            for (int i = 0; i < Points.Count; i++) {
                if (i != 0) {
                    sb.Append(", ");
                }
                sb.Append("{ x: " + Points[i].X + ", y: " + Points[i].Y + "}");
            }
            sb.AppendLine("]");
            return sb.ToString();
        }

        public override void ScaleByViewport(RectData viewport)
        {
            for (int i = 0; i < Points.Count; i++)
                Points[i] = new PointData((Points[i].X - viewport.Left) / viewport.Width, (Points[i].Y - viewport.Top) / viewport.Height);
        }

        public override void GetPointsOverride(List<PointData> current, GetPointsSettings settings)
        {
            for (int i = 0; i < Points.Count; i++)
                current.Add(new PointData(Points[i].X, Points[i].Y));
        }
	}
}

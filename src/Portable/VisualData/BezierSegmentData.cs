/*
 * Stores a single cubic Bezier segment as a list of points. A graphics BezierSegment fills it with
 * Point1, Point2 and Point3 in that order. The list can be serialized, rescaled or copied into a
 * point list. Every loop over Points ends at the first null entry, so anything after a null is
 * neither written, scaled nor returned.
 */
using System;
using System.Text;
using System.Collections.Generic;

namespace Infragistics.Portable.VisualData
{
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class BezierSegmentData : SegmentData
    {
        public BezierSegmentData()
        {
            // The list starts empty, and callers may fill it with any number of points.
            Points = new System.Collections.Generic.List<PointData>();
        }
        internal BezierSegmentData(Infragistics.Portable.Graphics.Media.BezierSegment segment)
        {
            Points = new System.Collections.Generic.List<PointData>();
            Points.Add(PointData.FromPoint(segment.Point1));
            Points.Add(PointData.FromPoint(segment.Point2));
            Points.Add(PointData.FromPoint(segment.Point3));
        }

        public override string Type
        {
            get
            {
                return "Bezier";
            }
        }

        public System.Collections.Generic.List<PointData> Points { get; set; }

        protected override string SerializeOverride()
        {
            StringBuilder sb = new StringBuilder();
            // The opening bracket is followed by a line break, and the entries then follow on one
            // line separated by ", ", as in { x: 1, y: 2}, { x: 3, y: 4}].
            sb.AppendLine("points: [");
            for (int i = 0; i < Points.Count; i++)
            {
            	if (Points[i] == null) {
            		break;
            	}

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
            {
            	if (Points[i] == null) {
            		break;
            	}

            	// Each entry is replaced with a new PointData. With Left 0, Top 0, Width 10 and
            	// Height 20, the point (5, 5) becomes (0.5, 0.25).
            	Points[i] = new PointData((Points[i].X - viewport.Left) / viewport.Width, (Points[i].Y - viewport.Top) / viewport.Height);
            }
        }

        /// <summary>
        /// Stored points are added as they are, stopping at the first null entry. The curve itself is not sampled.
        /// </summary>
        public override void GetPointsOverride(List<PointData> current, GetPointsSettings settings)
        {
            for (int i = 0; i < Points.Count; i++)
            {
            	if (Points[i] == null) {
            		break;
            	}

                current.Add(new PointData(Points[i].X, Points[i].Y));
            }
        }
	}
}

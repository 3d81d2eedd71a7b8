/*
 * Represents one path figure as a start point followed by an ordered list of segment data objects.
 * The internal constructor converts a graphics PathFigure by switching on each segment's type and
 * building the matching segment class. Serialize, ScaleByViewport and GetPointsOverride each
 * handle the start point first and then delegate to every segment in turn. The figure's result is
 * therefore the start point followed by each segment's contribution.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;

namespace Infragistics.Portable.VisualData
{
	[global::Infragistics.Portable.Runtime.DontObfuscateAttribute]
    public class PathFigureData : IVisualData
    {
        public PathFigureData()
        {
            Segments = new System.Collections.Generic.List<SegmentData>();
            // A new figure has no segments and a NaN start point.
            StartPoint = new PointData(double.NaN, double.NaN);
        }

        internal PathFigureData(Infragistics.Portable.Graphics.Media.PathFigure fig)
        {
            Segments = new System.Collections.Generic.List<SegmentData>();
            StartPoint = PointData.FromPoint(fig.StartPoint);
            for (int a = 0; a < fig.Segments.Count; a++) {
                Infragistics.Portable.Graphics.Media.PathSegment segment = fig.Segments[a];
                SegmentData data = null;
                switch (segment.Type) {
					case Infragistics.Portable.Graphics.Media.PathSegmentType.Line:
						data = new LineSegmentData((Infragistics.Portable.Graphics.Media.LineSegment)segment);
						break;
                    case Infragistics.Portable.Graphics.Media.PathSegmentType.PolyLine:
                        data = new PolylineSegmentData((Infragistics.Portable.Graphics.Media.PolyLineSegment)segment);
                        break;
                    case Infragistics.Portable.Graphics.Media.PathSegmentType.Arc:
                        data = new ArcSegmentData((Infragistics.Portable.Graphics.Media.ArcSegment)segment);
                        break;
                    case Infragistics.Portable.Graphics.Media.PathSegmentType.PolyBezier:
                        data = new PolyBezierSegmentData((Infragistics.Portable.Graphics.Media.PolyBezierSegment)segment);
                        break;
					case Infragistics.Portable.Graphics.Media.PathSegmentType.Bezier:
						data = new BezierSegmentData((Infragistics.Portable.Graphics.Media.BezierSegment)segment);
						break;
                }
				// The add happens even when no case matched, so Segments keeps the same count and
				// order as fig.Segments.
				Segments.Add(data);
			}
        }

        public PointData StartPoint { get; set; }

        public System.Collections.Generic.List<SegmentData> Segments { get; set; }

        public string Serialize()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("{");
            // A null StartPoint drops the startPoint line entirely, leaving only the segments
            // array inside the braces.
            if (StartPoint != null)
            {
                sb.AppendLine("startPoint: { x: " + StartPoint.X + ", y: " + StartPoint.Y + "}, ");
            }
            sb.AppendLine("segments: [");
            for (int i = 0; i < Segments.Count; i++)
            {
                if (i != 0)
                {
                    sb.Append(", ");
                }
                // Each segment writes its own braces and type line through SegmentData.Serialize,
                // and the entries are joined by ", ".
                sb.Append(Segments[i].Serialize());
            }
            sb.AppendLine("]");
            sb.AppendLine("}");
            return sb.ToString();
        }

        internal void ScaleByViewport(RectData viewport)
        {
            // The start point gets the same offset-and-divide as the segments, so the whole figure
            // ends up in one coordinate space.
            if (StartPoint != null)
                StartPoint = new PointData((StartPoint.X - viewport.Left) / viewport.Width, (StartPoint.Y - viewport.Top) / viewport.Height);
            for (int i = 0; i < Segments.Count; i++)
                Segments[i].ScaleByViewport(viewport);
        }

        public void GetPointsOverride(System.Collections.Generic.List<System.Collections.Generic.List<PointData>> points, GetPointsSettings settings)
        {
            // Each call appends one new list for this figure to points, so walking several figures
            // yields one list per figure in order.
            System.Collections.Generic.List<PointData> current = new System.Collections.Generic.List<PointData>();
            points.Add(current);
            // Suppose a figure starts at (0, 0), has a line to (1, 1) and then a polyline through
            // (2, 2) and (3, 3). With IgnoreFigureStartPoint false, the result is [(0,0), (1,1),
            // (2,2), (3,3)]. With it true, the first entry is left out.
            if (!settings.IgnoreFigureStartPoint)
                current.Add(new PointData(StartPoint.X, StartPoint.Y));
            for (int i = 0; i < Segments.Count; i++)
                Segments[i].GetPointsOverride(current, settings);
        }
	}
}

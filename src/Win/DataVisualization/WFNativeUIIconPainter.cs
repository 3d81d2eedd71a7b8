using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Infragistics.Portable;
using Portable = Infragistics.Portable;
using Media = Infragistics.Portable.Graphics.Media;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Draws the icon of a native icon or icon button: the SVG path registered in <see cref="SvgIconRegistry"/>
	/// under the control's collection and icon name, with its view box scaled into the icon size (or the
	/// client area), filled with the control's fore color.
	/// </summary>
	internal static class WFNativeUIIconPainter
	{
		/// <summary>
		/// Paints the icon of <paramref name="control"/>, whose icon properties are read through <paramref name="bridge"/>.
		/// </summary>
		public static void Paint(Control control, INativeUIElementBridge bridge, Graphics graphics)
		{
			string iconName = (string)bridge.GetValue(control, NativeUIBuiltInProperties.IconName);
			if (string.IsNullOrEmpty(iconName))
			{
				return;
			}
			string pathData = SvgIconRegistry.Instance.GetSvgPathString((string)bridge.GetValue(control, NativeUIBuiltInProperties.CollectionName), iconName);
			if (string.IsNullOrEmpty(pathData))
			{
				return;
			}

			using (GraphicsPath path = ToGraphicsPath(Media.PathDataParser.Parse(pathData)))
			{
				RectangleF source = new RectangleF(
					(float)(double)bridge.GetValue(control, NativeUIBuiltInProperties.ViewBoxLeft),
					(float)(double)bridge.GetValue(control, NativeUIBuiltInProperties.ViewBoxTop),
					(float)(double)bridge.GetValue(control, NativeUIBuiltInProperties.ViewBoxWidth),
					(float)(double)bridge.GetValue(control, NativeUIBuiltInProperties.ViewBoxHeight));
				if (source.Width <= 0 || source.Height <= 0)
				{
					source = path.GetBounds();
				}
				if (source.Width <= 0 || source.Height <= 0)
				{
					return;
				}

				System.Drawing.Rectangle client = control.ClientRectangle;
				double iconWidth = (double)bridge.GetValue(control, NativeUIBuiltInProperties.IconWidth);
				double iconHeight = (double)bridge.GetValue(control, NativeUIBuiltInProperties.IconHeight);
				float width = iconWidth > 0 ? (float)iconWidth : client.Width;
				float height = iconHeight > 0 ? (float)iconHeight : client.Height;
				float scale = Math.Min(width / source.Width, height / source.Height);

				using (Matrix matrix = new Matrix())
				{
					// The view box is scaled uniformly and centered in the client area.
					matrix.Translate(client.Width / 2f, client.Height / 2f);
					matrix.Scale(scale, scale);
					matrix.Translate(-(source.Left + source.Width / 2f), -(source.Top + source.Height / 2f));
					path.Transform(matrix);
				}

				SmoothingMode oldMode = graphics.SmoothingMode;
				graphics.SmoothingMode = SmoothingMode.AntiAlias;
				using (SolidBrush brush = new SolidBrush(control.ForeColor))
				{
					graphics.FillPath(brush, path);
				}
				graphics.SmoothingMode = oldMode;
			}
		}

		/// <summary>
		/// Converts a parsed path into a GDI+ path; arcs become short line runs.
		/// </summary>
		internal static GraphicsPath ToGraphicsPath(Media.PathGeometry geometry)
		{
			GraphicsPath path = new GraphicsPath(FillMode.Winding);
			foreach (Media.PathFigure figure in geometry.Figures)
			{
				path.StartFigure();
				PointF current = ToPointF(figure.StartPoint);
				foreach (Media.PathSegment segment in figure.Segments)
				{
					switch (segment.Type)
					{
						case Media.PathSegmentType.Line:
							current = AddLine(path, current, ((Media.LineSegment)segment).Point);
							break;
						case Media.PathSegmentType.PolyLine:
							foreach (Portable.Point point in ((Media.PolyLineSegment)segment).Points)
							{
								current = AddLine(path, current, point);
							}
							break;
						case Media.PathSegmentType.Bezier:
							Media.BezierSegment bezier = (Media.BezierSegment)segment;
							path.AddBezier(current, ToPointF(bezier.Point1), ToPointF(bezier.Point2), ToPointF(bezier.Point3));
							current = ToPointF(bezier.Point3);
							break;
						case Media.PathSegmentType.PolyBezier:
							Media.PointCollection points = ((Media.PolyBezierSegment)segment).Points;
							for (int i = 0; i + 2 < points.Count; i += 3)
							{
								path.AddBezier(current, ToPointF(points[i]), ToPointF(points[i + 1]), ToPointF(points[i + 2]));
								current = ToPointF(points[i + 2]);
							}
							break;
						case Media.PathSegmentType.Arc:
							Media.ArcSegment arc = (Media.ArcSegment)segment;
							foreach (PointF point in ArcPoints(current, arc))
							{
								path.AddLine(current, point);
								current = point;
							}
							break;
					}
				}
				if (figure.IsClosed)
				{
					path.CloseFigure();
				}
			}
			return path;
		}

		private static PointF AddLine(GraphicsPath path, PointF from, Portable.Point to)
		{
			PointF end = ToPointF(to);
			path.AddLine(from, end);
			return end;
		}

		private static PointF ToPointF(Portable.Point point)
		{
			return new PointF((float)point.X, (float)point.Y);
		}

		/// <summary>
		/// Samples an SVG elliptical arc from its end-point form (SVG 1.1, appendix F.6.5).
		/// </summary>
		private static List<PointF> ArcPoints(PointF start, Media.ArcSegment arc)
		{
			List<PointF> result = new List<PointF>();
			double x1 = start.X, y1 = start.Y, x2 = arc.Point.X, y2 = arc.Point.Y;
			double rx = Math.Abs(arc.Size.Width), ry = Math.Abs(arc.Size.Height);
			if (rx == 0 || ry == 0 || (x1 == x2 && y1 == y2))
			{
				result.Add(new PointF((float)x2, (float)y2));
				return result;
			}

			double phi = arc.RotationAngle * Math.PI / 180.0;
			double cos = Math.Cos(phi), sin = Math.Sin(phi);
			double dx = (x1 - x2) / 2, dy = (y1 - y2) / 2;
			double px = cos * dx + sin * dy, py = -sin * dx + cos * dy;

			// Radii too small to reach the end point are scaled up.
			double lambda = px * px / (rx * rx) + py * py / (ry * ry);
			if (lambda > 1)
			{
				rx *= Math.Sqrt(lambda);
				ry *= Math.Sqrt(lambda);
			}

			bool sweep = arc.SweepDirection == Media.SweepDirection.Clockwise;
			double numerator = rx * rx * ry * ry - rx * rx * py * py - ry * ry * px * px;
			double denominator = rx * rx * py * py + ry * ry * px * px;
			double factor = Math.Sqrt(Math.Max(0, numerator / denominator)) * (arc.IsLargeArc == sweep ? -1 : 1);
			double cxp = factor * rx * py / ry, cyp = -factor * ry * px / rx;
			double cx = cos * cxp - sin * cyp + (x1 + x2) / 2, cy = sin * cxp + cos * cyp + (y1 + y2) / 2;

			double theta1 = Math.Atan2((py - cyp) / ry, (px - cxp) / rx);
			double theta2 = Math.Atan2((-py - cyp) / ry, (-px - cxp) / rx);
			double delta = theta2 - theta1;
			if (sweep && delta < 0) delta += 2 * Math.PI;
			if (!sweep && delta > 0) delta -= 2 * Math.PI;

			int steps = Math.Max(4, (int)Math.Ceiling(Math.Abs(delta) / (Math.PI / 16)));
			for (int i = 1; i <= steps; i++)
			{
				double angle = theta1 + delta * i / steps;
				double ex = rx * Math.Cos(angle), ey = ry * Math.Sin(angle);
				result.Add(new PointF((float)(cos * ex - sin * ey + cx), (float)(sin * ex + cos * ey + cy)));
			}
			return result;
		}
	}
}

/*
 * Describes an ellipse by its center and radii. It serializes under type "Ellipse", rescales into
 * viewport-relative units and reports its center as its only point.
 */
using System.Collections.Generic;

namespace Infragistics.Portable.VisualData
{
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class EllipseGeometryData : GeometryData
	{
		public override string Type
		{
			get { return "Ellipse"; }
		}

		public double CenterX { get; set; }
		public double CenterY { get; set; }
		public double RadiusX { get; set; }
		public double RadiusY { get; set; }

		protected override string SerializeOverride()
		{
			return "centerX: " + this.CenterX + ", centerY: " + this.CenterY + ", radiusX: " + this.RadiusX + ", radiusY: " + this.RadiusY;
		}

        public override void ScaleByViewport(RectData viewport)
        {
            // The center is shifted by the viewport origin and then divided by the viewport size:
            // with left 100, width 200 and CenterX 150, the result is 0.25.
            this.CenterX = (this.CenterX - viewport.Left) / viewport.Width;
            this.CenterY = (this.CenterY - viewport.Top) / viewport.Height;
            // Radii are lengths, so they are only divided by the viewport size, with no origin
            // subtracted.
            this.RadiusX /= viewport.Width;
            this.RadiusY /= viewport.Height;
        }

		public override void GetPointsOverride(List<List<PointData>> points, GetPointsSettings settings)
		{
			var first = new List<PointData>();
			points.Add(first);
			first.Add(new PointData(this.CenterX, this.CenterY));
		}
	}
}

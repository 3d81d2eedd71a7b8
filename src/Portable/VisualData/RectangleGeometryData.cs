/*
 * An axis-aligned rectangle geometry given by corner and size. It serializes under type
 * "Rectangle", scales into viewport units and reports its four corners as one list.
 */
using System.Collections.Generic;

namespace Infragistics.Portable.VisualData
{
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class RectangleGeometryData : GeometryData
	{
		public override string Type
		{
			get { return "Rectangle"; }
		}

		public double X { get; set; }
		public double Y { get; set; }
		public double Width { get; set; }
		public double Height { get; set; }

		protected override string SerializeOverride()
		{
			return "x: " + this.X + ", y: " + this.Y + ", width: " + this.Width + ", height: " + this.Height;
		}

        public override void ScaleByViewport(RectData viewport)
        {
            this.X = (this.X - viewport.Left) / viewport.Width;
            this.Y = (this.Y - viewport.Top) / viewport.Height;
            // Width and height are sizes, so they are only divided, not offset by the viewport
            // origin.
            this.Width /= viewport.Width;
            this.Height /= viewport.Height;

        }
		public override void GetPointsOverride(List<List<PointData>> points, GetPointsSettings settings)
		{
			var first = new List<PointData>();
			points.Add(first);
			// Corners follow the edge in order without repeating the first: X 10, Y 20, width 30
			// and height 40 give (10,20), (40,20), (40,60), (10,60).
			first.Add(new PointData(this.X, this.Y));
			first.Add(new PointData(this.X + this.Width, this.Y));
			first.Add(new PointData(this.X + this.Width, this.Y + this.Height));
			first.Add(new PointData(this.X, this.Y + this.Height));
		}
	}
}

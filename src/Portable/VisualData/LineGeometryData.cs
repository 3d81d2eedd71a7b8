/*
 * A straight segment between two points. It serializes under type "Line", rescales both endpoints
 * into viewport-relative units and reports the segment as one two-point list.
 */
using System.Collections.Generic;

namespace Infragistics.Portable.VisualData
{
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class LineGeometryData : GeometryData
	{
		public override string Type
		{
			get { return "Line"; }
		}

		public double X1 { get; set; }
		public double Y1 { get; set; }
		public double X2 { get; set; }
		public double Y2 { get; set; }

		protected override string SerializeOverride()
		{
			return "x1: " + this.X1 + ", y1: " + this.Y1 + ", x2: " + this.X2 + ", y2:" + this.Y2;
		}

        public override void ScaleByViewport(RectData viewport)
        {
            // Each endpoint is offset by the viewport origin and divided by the viewport size:
            // with top 50, height 100 and Y1 100, the result is 0.5. A zero size gives infinity or
            // NaN.
            this.X1 = (this.X1 - viewport.Left) / viewport.Width;
            this.Y1 = (this.Y1 - viewport.Top) / viewport.Height;
            this.X2 = (this.X2 - viewport.Left) / viewport.Width;
            this.Y2 = (this.Y2 - viewport.Top) / viewport.Height;
        }

		public override void GetPointsOverride(List<List<PointData>> points, GetPointsSettings settings)
		{
			var line = new List<PointData>();
			points.Add(line);
			line.Add(new PointData(this.X1, this.Y1));
			line.Add(new PointData(this.X2, this.Y2));
		}
	}
}

/*
 * A closed polygon primitive that holds its vertices as PointData. It is built from a graphics
 * Polygon, serialized as a points array, scaled into viewport units and reported as one point
 * list.
 */
using Infragistics.Portable.Graphics.Shapes;
using System.Collections.Generic;
using System.Text;

namespace Infragistics.Portable.VisualData
{
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class PolygonVisualData : PrimitiveVisualData
	{
		public override string Type
		{
			get { return "Polygon"; }
		}

		public PolygonVisualData()
			: base("polygon1")
		{
			this.Points = new List<PointData>();
		}
		
		internal PolygonVisualData(string name, Infragistics.Portable.Graphics.Shapes.Polygon polygon)
			: base(name)
		{
			this.Points = new List<PointData>();
			for (var i = 0; i < polygon.Points.Count; i++)
			{
				// Null source points map to PointData.Empty with infinite coordinates, which keeps
				// vertex indices aligned with the source polygon.
				this.Points.Add(PointData.FromPoint(polygon.Points[i]));
			}

			AppearanceHelper.GetShapeAppearance(this.Appearance, polygon);
		}

		public List<PointData> Points { get; set; }


		protected override string SerializeOverride()
		{
			StringBuilder builder = new StringBuilder();
			builder.AppendLine("points: [");
			for (var i = 0; i < this.Points.Count; i++)
			{
				if (i != 0) { builder.Append(", "); }
				builder.Append("{ x: " + this.Points[i].X + ", y: " + this.Points[i].Y + "}");
			}
			builder.AppendLine("]");
			return builder.ToString();
		}

        public override void ScaleByViewport(RectData viewport)
        {
            base.ScaleByViewport(viewport);
            for (var i = 0; i < this.Points.Count; i++)
            {
                // Vertices are replaced, not changed in place: with left 0 and width 400, x 100
                // gives a new point at x 0.25, and earlier GetPoints results keep 100.
                this.Points[i] = new PointData((this.Points[i].X - viewport.Left) / viewport.Width, (this.Points[i].Y - viewport.Top) / viewport.Height);
            }
        }

		public override void GetPointsOverride(List<List<PointData>> points, GetPointsSettings settings)
		{
			var line = new List<PointData>();
			points.Add(line);
			// Each vertex appears once; the first vertex is not repeated at the end to close the
			// ring.
			for (var i = 0; i < this.Points.Count; i++)
			{
				line.Add(this.Points[i]);
			}
		}
	}
}

/*
 * An open polyline primitive that stores its vertices as PointData. It is built from a graphics
 * Polyline, serialized as a points array, rescaled vertex by vertex into viewport units and
 * reported as one point list.
 */
using Infragistics.Portable.Graphics.Shapes;
using System.Collections.Generic;
using System.Text;

namespace Infragistics.Portable.VisualData
{
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class PolyLineVisualData : PrimitiveVisualData
	{
		public override string Type
		{
			get { return "Polyline"; }
		}

		public PolyLineVisualData()
			: base("polyLine1")
		{
			this.Points = new List<PointData>();
		}
		
		internal PolyLineVisualData(string name, Infragistics.Portable.Graphics.Shapes.Polyline line)
			: base(name)
		{
			this.Points = new List<PointData>();
			for (var i = 0; i < line.Points.Count; i++)
			{
				// A null source point becomes PointData.Empty, so the vertex count always matches
				// the source.
				this.Points.Add(PointData.FromPoint(line.Points[i]));
			}

			AppearanceHelper.GetShapeAppearance(this.Appearance, line);
		}

		public List<PointData> Points { get; set; }


		protected override string SerializeOverride()
		{
			StringBuilder builder = new StringBuilder();
			builder.AppendLine("points: [" );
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
                // Each vertex is replaced with a new PointData rather than changed in place, so
                // lists returned earlier by GetPoints keep the unscaled coordinates.
                this.Points[i] = new PointData((this.Points[i].X - viewport.Left) / viewport.Width, (this.Points[i].Y - viewport.Top) / viewport.Height);

            }
        }

		public override void GetPointsOverride(List<List<PointData>> points, GetPointsSettings settings)
		{
			var line = new List<PointData>();
			points.Add(line);
			for (var i = 0; i < this.Points.Count; i++)
			{
				// The stored PointData objects themselves are added, so the output shares
				// instances with Points.
				line.Add(this.Points[i]);
			}
		}
	}
}

/*
 * A line primitive with its own endpoints plus the shared appearance and tags. It can be built
 * from a graphics Line, serializes its coordinates after the base members, and rescales both its
 * appearance offsets and its endpoints.
 */
using Infragistics.Portable.Graphics.Shapes;
using System.Collections.Generic;

namespace Infragistics.Portable.VisualData
{
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class LineVisualData : PrimitiveVisualData
	{
		public override string Type
		{
			get { return "Line"; }
		}

		public LineVisualData()
			: base("line1")
		{

		}
        
		internal LineVisualData(string name, Infragistics.Portable.Graphics.Shapes.Line line)
			: base(name)
		{
			this.X1 = line.X1;
			this.Y1 = line.Y1;
			this.X2 = line.X2;
			this.Y2 = line.Y2;

			// This runs after the base constructor has created Appearance, so the helper receives
			// a non-null appearance object along with the shape.
			AppearanceHelper.GetShapeAppearance(this.Appearance, line);
		}

		public double X1 { get; set; }
		public double Y1 { get; set; }
		public double X2 { get; set; }
		public double Y2 { get; set; }

		protected override string SerializeOverride()
		{
			return "x1: " + this.X1 + ", y1: " + this.Y1 + ", x2: " + this.X2 + ", y2: " + this.Y2;
		}

        public override void ScaleByViewport(RectData viewport)
        {
            // Base scaling adjusts the appearance's canvas offsets first. The endpoints are then
            // mapped the same way, so both end up relative to the viewport.
            base.ScaleByViewport(viewport);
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

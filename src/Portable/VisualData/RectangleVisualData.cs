/*
 * A rectangle primitive that stores its size and corner radii here, while its position comes from
 * the appearance's canvas offsets. It is built from a graphics Rectangle, serializes size and
 * radii, and reports its four corners from those offsets.
 */
using Infragistics.Portable.Graphics.Shapes;
using System.Collections.Generic;

namespace Infragistics.Portable.VisualData
{
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class RectangleVisualData : PrimitiveVisualData
	{
		public RectangleVisualData()
			: base("rect1")
		{

		}



		public double Width { get; set; }
		public double Height { get; set; }
		public double RadiusX { get; set; }
		public double RadiusY { get; set; }

		protected override string SerializeOverride()
		{
			return "width: " + this.Width + ", height: " + this.Height + ", radiusX: " + this.RadiusX + ", radiusY: " + this.RadiusY;
		}
		internal RectangleVisualData(string name, Infragistics.Portable.Graphics.Shapes.Rectangle rect)
			: base(name)
		{
			this.Width = rect.Width;
			this.Height = rect.Height;
			this.RadiusX = rect.RadiusX;
			this.RadiusY = rect.RadiusY;

			AppearanceHelper.GetShapeAppearance(this.Appearance, rect);
		}


		public override string Type
		{
			get { return "Rectangle"; }
		}

        public override void ScaleByViewport(RectData viewport)
        {
            // The base call moves the canvas offsets into viewport units. Only the size is divided
            // here; RadiusX and RadiusY stay unscaled.
            base.ScaleByViewport(viewport);
            this.Width /= viewport.Width;
            this.Height /= viewport.Height;
        }

		public override void GetPointsOverride(List<List<PointData>> points, GetPointsSettings settings)
		{
			var first = new List<PointData>();
			points.Add(first);
			// Corners use the appearance offsets, so after scaling they are viewport-relative:
			// CanvasLeft 0.1 and Width 0.5 put the right edge at 0.6.
			first.Add(new PointData(this.Appearance.CanvasLeft, this.Appearance.CanvasTop));
			first.Add(new PointData(this.Appearance.CanvasLeft + this.Width, this.Appearance.CanvasTop));
			first.Add(new PointData(this.Appearance.CanvasLeft + this.Width, this.Appearance.CanvasTop + this.Height));
			first.Add(new PointData(this.Appearance.CanvasLeft, this.Appearance.CanvasTop + this.Height));
		}
	}
}

/*
 * Holds one elliptical arc of a path as plain data: end point, radii, rotation and two flags. It
 * is built from defaults or from a graphics ArcSegment, and it can be turned into a text fragment,
 * a viewport-relative copy or a point.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Portable.VisualData
{
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class ArcSegmentData : SegmentData
    {
        public ArcSegmentData()
        {
            this.Point = new PointData(double.NaN, double.NaN);
            IsLargeArc = false;
            // The defaults are a NaN end point, a counter-clockwise sweep and zero rotation, while
            // SizeX and SizeY stay 0.
            IsCounterClockwise = true;
            RotationAngle = 0;
        }
        internal ArcSegmentData(Infragistics.Portable.Graphics.Media.ArcSegment arc)
        {
            this.Point = PointData.FromPoint(arc.Point);
            IsLargeArc = arc.IsLargeArc;
            // Only Counterclockwise maps to true, and any other sweep direction becomes false.
            IsCounterClockwise = arc.SweepDirection == Infragistics.Portable.Graphics.Media.SweepDirection.Counterclockwise;
            SizeX = arc.Size.Width;
            SizeY = arc.Size.Height;
            RotationAngle = arc.RotationAngle;
        }

        public override string Type
        {
            get
            {
                return "Arc";
            }
        }

        public PointData Point { get; set; }

        public bool IsLargeArc { get; set; }

        public bool IsCounterClockwise { get; set; }

        public double SizeX { get; set; }

        public double SizeY { get; set; }

        public double RotationAngle { get; set; }

        protected override string SerializeOverride()
        {
            return "point: { x: " + this.Point.X + ", y: " + this.Point.Y + " }" + ", isLargeArc: " + (IsLargeArc ? "true" : "false") + ", isCounterClockwise: " + (IsCounterClockwise ? "true" : "false") + ", sizeX: " + (SizeX) + ", sizeY: " + (SizeY) + ", rotationAngle: " + RotationAngle;
        }

        public override void ScaleByViewport(RectData viewport)
        {
            // Moves the end point into viewport units. With Left 100, Top 50, Width 200 and Height
            // 100, the point (200, 100) becomes (0.5, 0.5).
            this.Point = new PointData((this.Point.X - viewport.Left) / viewport.Width, (this.Point.Y - viewport.Top) / viewport.Height);
            // Radii are lengths, so they are divided but not offset: SizeX 40 becomes 0.2 in the
            // same viewport.
            SizeX /= viewport.Width;
            SizeY /= viewport.Height;
        }

        public override void GetPointsOverride(List<PointData> current, GetPointsSettings settings)
        {
            // Only the end point is added, so the curve itself is not sampled and settings is not
            // read.
            current.Add(new PointData(this.Point.X, this.Point.Y));
        }
	}
}

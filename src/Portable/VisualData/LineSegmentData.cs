/*
 * Holds a straight path segment as its end point alone, since the segment stores no start point of
 * its own. Serializing, scaling and point listing each deal with that one point.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Portable.VisualData
{
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class LineSegmentData : SegmentData
    {
        public LineSegmentData()
        {
            // Without a graphics segment, the end point starts as (NaN, NaN), and scaling keeps it
            // NaN.
            this.Point = new PointData(double.NaN, double.NaN);
        }
        internal LineSegmentData(Infragistics.Portable.Graphics.Media.LineSegment seg)
        {
            this.Point = PointData.FromPoint(seg.Point);
        }

        public override string Type
        {
            get
            {
                return "Line";
            }
        }

        public PointData Point { get; set; }

        protected override string SerializeOverride()
        {
            return "point: { x: " + this.Point.X + ", y: " + this.Point.Y + "}";
        }

        public override void ScaleByViewport(RectData viewport)
        {
            this.Point = new PointData((this.Point.X - viewport.Left) / viewport.Width, (this.Point.Y - viewport.Top) / viewport.Height);
        }

        public override void GetPointsOverride(List<PointData> current, GetPointsSettings settings)
        {
            // Adds the single end point and does not use settings.
            current.Add(new PointData(this.Point.X, this.Point.Y));
        }
	}
}

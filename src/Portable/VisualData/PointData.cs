/*
 * An x/y point with value equality, object-literal serialization, conversion to and from the
 * graphics Point, and an infinite Empty marker.
 */
namespace Infragistics.Portable.VisualData
{
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class PointData : IVisualData
	{
		public PointData(double x, double y)
		{
			this.X = x;
			this.Y = y;
		}
		public double X { get; set; }
		public double Y { get; set; }

		public string Serialize()
		{
			return "{ x: " + this.X + ", y: " + this.Y + "}";
		}

		internal static PointData FromPoint(Point p)
		{
			// A null point maps to Empty, whose coordinates are both positive infinity.
			if(p == null) { return PointData.Empty; }

			return new PointData(p.X, p.Y);
		}

		internal Point ToPoint()
		{
			return new Point() { X = this.X, Y = this.Y };
		}

		public static PointData Empty
		{
			get
			{
                return new PointData(double.PositiveInfinity, double.PositiveInfinity);
			}
		}

		public override bool Equals(object other)
		{
			var otherPoint = other as PointData;
			if (otherPoint == null) { return false; }
			// The comparison is exact: Empty equals Empty because infinities compare equal, but a
			// NaN coordinate never equals anything.
			return otherPoint.X == this.X && otherPoint.Y == this.Y;
		}

		public override int GetHashCode()
		{
			unchecked
			{
				// unchecked lets the multiplication overflow and wrap instead of throwing.
				return (this.X.GetHashCode() * 397) ^ this.Y.GetHashCode();
			}
		}
	}
}

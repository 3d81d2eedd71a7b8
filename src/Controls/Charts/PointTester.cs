using System;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Tests a point against the circumcircle of a triangle for the sweep triangulation. After
	/// Test, Inside tells whether the point lies in or on the circle, and Complete tells whether the
	/// whole circle lies left of the point, so that no point further right in the sweep can fall in
	/// it. The two are never both true.
	/// </summary>
	internal class PointTester
	{
		/// <summary>
		/// True when the last tested point lies inside or on the circumcircle.
		/// </summary>
		public bool Inside { get; private set; }

		/// <summary>
		/// True when the circumcircle of the last tested triangle ends left of the tested point.
		/// </summary>
		public bool Complete { get; private set; }

		/// <summary>
		/// Tests the point (xp, yp) against the circumcircle of the triangle (x1, y1), (x2, y2),
		/// (x3, y3). A triangle whose vertices lie on one line has no circumcircle: the point is
		/// then neither inside nor complete.
		/// </summary>
		public void Test(double xp, double yp, double x1, double y1, double x2, double y2, double x3, double y3)
		{
			this.Inside = false;
			this.Complete = false;

			// Working relative to the first vertex keeps the sums small for far-off coordinates.
			double bx = x2 - x1;
			double by = y2 - y1;
			double cx = x3 - x1;
			double cy = y3 - y1;

			double d = 2.0 * (bx * cy - by * cx);
			double scale = Math.Max(Math.Max(Math.Abs(bx), Math.Abs(by)), Math.Max(Math.Abs(cx), Math.Abs(cy)));
			if (d == 0 || Math.Abs(d) <= 1e-12 * scale * scale)
				return;

			double b2 = bx * bx + by * by;
			double c2 = cx * cx + cy * cy;
			double ux = (cy * b2 - by * c2) / d;
			double uy = (bx * c2 - cx * b2) / d;

			double xc = x1 + ux;
			double yc = y1 + uy;
			double r2 = ux * ux + uy * uy;
			double r = Math.Sqrt(r2);

			if (xc + r < xp)
			{
				// The circle lies wholly left of the point, so the point cannot be inside it.
				this.Complete = true;
				return;
			}

			double dx = xp - xc;
			double dy = yp - yc;
			this.Inside = dx * dx + dy * dy <= r2;
		}
	}
}

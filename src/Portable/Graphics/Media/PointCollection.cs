using System.Collections.Generic;

namespace Infragistics.Portable.Graphics.Media
{
	/// <summary>
	/// An ordered list of points.
	/// </summary>
	public class PointCollection : List<Point>
	{
	}
}

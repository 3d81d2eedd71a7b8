using System.Collections.Generic;

namespace Infragistics.Portable.Graphics.Media
{
	/// <summary>
	/// An ordered list of geometries.
	/// </summary>
	public class GeometryCollection : List<Geometry>
	{
	}
}

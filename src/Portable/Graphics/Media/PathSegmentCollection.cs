using System.Collections.Generic;

namespace Infragistics.Portable.Graphics.Media
{
	/// <summary>
	/// An ordered list of path segments.
	/// </summary>
	public class PathSegmentCollection : List<PathSegment>
	{
	}
}

using System.Collections.Generic;

namespace Infragistics.Portable.Graphics.Media
{
	/// <summary>
	/// An ordered list of figures.
	/// </summary>
	public class PathFigureCollection : List<PathFigure>
	{
	}
}

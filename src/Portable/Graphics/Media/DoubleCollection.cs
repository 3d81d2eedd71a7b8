using System.Collections.Generic;

namespace Infragistics.Portable.Graphics.Media
{
	/// <summary>
	/// An ordered list of numbers.
	/// </summary>
	public class DoubleCollection : List<double>
	{
	}
}

using System.Collections.Generic;

namespace Infragistics.Portable.Graphics.Media
{
	/// <summary>
	/// An ordered list of transforms.
	/// </summary>
	public class TransformCollection : List<Transform>
	{
	}
}

/*
 * A plain list of string tags attached to each primitive.
 */
using System.Collections.Generic;

namespace Infragistics.Portable.VisualData
{
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class ShapeTags : List<string>
	{

	}
}

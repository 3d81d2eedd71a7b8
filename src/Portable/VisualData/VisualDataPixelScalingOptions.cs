/*
 * Declares a public options type with no members or behavior.
 */
using Infragistics.Portable.Components.UI;

namespace Infragistics.Portable.VisualData
{
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class VisualDataPixelScalingOptions
	{
	}
}

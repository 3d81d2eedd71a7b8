/*
 * One gradient stop: a color and an offset, serialized as an object literal, with null written
 * when no color is set.
 */
namespace Infragistics.Portable.VisualData
{
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class GradientStopAppearanceData : IVisualData
	{
		public ColorData ColorValue { get; set; }
		public double Offset { get; set; }

		public string Serialize()
		{
			return "{ colorValue: " + (this.ColorValue != null ? this.ColorValue.Serialize() : "null") + ", offset: " + this.Offset + " }";
		}
	}
}

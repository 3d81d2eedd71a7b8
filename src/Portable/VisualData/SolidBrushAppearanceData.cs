/*
 * A single-color brush that serializes under type "solid", with its color nested, or null when no
 * color is set.
 */
namespace Infragistics.Portable.VisualData
{
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class SolidBrushAppearanceData : BrushAppearanceData
	{
		public override string Type
		{
			get
			{
				return "solid";
			}
		}

		public ColorData ColorValue { get; set; }

		protected override string SerializeOverride()
		{
			return "colorValue: " + (this.ColorValue != null ? this.ColorValue.Serialize() : "null");
		}
	}
}

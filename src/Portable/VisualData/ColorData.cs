/*
 * Holds a color's four channels as ints, serializes them as an a/r/g/b object literal, and
 * converts to and from the graphics Color type.
 */
namespace Infragistics.Portable.VisualData
{
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class ColorData : IVisualData
	{
		public int A { get; set; }
		public int R { get; set; }
		public int G { get; set; }
		public int B { get; set; }

		public string Serialize()
		{
			return "{ a: " + this.A + ", r: " + this.R + ", g: " + this.G + ", b: " + this.B + "}";
		}

		internal static ColorData FromColor(Infragistics.Portable.Graphics.Media.Color color)
		{
			return new ColorData()
			{
				A = color.A,
				R = color.R,
				G = color.G,
				B = color.B
			};
		}
		/// <summary>
		/// Channels are not clamped; in an unchecked context the byte cast keeps only the low 8
		/// bits, so 256 becomes 0 and -1 becomes 255.
		/// </summary>
		internal Infragistics.Portable.Graphics.Media.Color ToColor()
		{
			return new Infragistics.Portable.Graphics.Media.Color()
			{
				A = (byte)this.A,
				R = (byte)this.R,
				G = (byte)this.G,
				B = (byte)this.B
			};
		}
	}
}

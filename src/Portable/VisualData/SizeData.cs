/*
 * A width/height pair with object-literal serialization, conversion to and from the graphics Size,
 * and an Empty value of two positive infinities.
 */
namespace Infragistics.Portable.VisualData
{
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class SizeData : IVisualData
	{
		public SizeData(double width, double height)
		{
			this.Width = width;
			this.Height = height;
		}
		public double Width { get; set; }
		public double Height { get; set; }

		public string Serialize()
		{
			return "{ width: " + this.Width + ", height: " + this.Height + "}";
		}

		internal static SizeData FromSize(Size p)
		{
			return new SizeData(p.Width, p.Height);
		}

		internal Size ToSize()
		{
			return new Size(this.Width, this.Height);
		}

		public static SizeData Empty
		{
			get
			{
                // Each read builds a new instance, so changing the returned value does not affect
                // later reads of Empty.
                return new SizeData(double.PositiveInfinity, double.PositiveInfinity);
			}
		}
	}
}

/*
 * A rectangle given as left, top, width and height, with object-literal serialization, conversion
 * to and from the graphics Rect, and an Empty marker.
 */
namespace Infragistics.Portable.VisualData
{
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class RectData : IVisualData
	{
		public RectData(double left, double top, double width, double height)
		{
			this.Left = left;
			this.Top = top;
			this.Width = width;
			this.Height = height;
		}
		public double Top { get; set; }
		public double Left { get; set; }
		public double Width { get; set; }
		public double Height { get; set; }

		public string Serialize()
		{
			return "{ top: " + this.Top + ", left: " + this.Left + ", width: " + this.Width + ", height: " + this.Height + "}";
		}

		internal static RectData FromRect(Rect rect)
		{
			// A null rect maps to Empty, not to a zero-size rectangle.
			if (rect == null) { return RectData.Empty; }
			
			return new RectData(rect.Left, rect.Top, rect.Width, rect.Height);
		}

		internal Rect ToRect()
		{
			return new Rect(this.Left, this.Top, this.Width, this.Height);
		}
		/// <summary>
		/// Only the sign of the width decides emptiness. Empty has a negative-infinite width, so it
		/// reports true, while a zero width reports false.
		/// </summary>
		public bool IsEmpty { get { return this.Width < 0; } }

		public static RectData Empty
		{
			get
			{
				return new RectData(double.PositiveInfinity, double.PositiveInfinity, double.NegativeInfinity, double.NegativeInfinity);
			}
		}
	}
}

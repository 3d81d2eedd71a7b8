/*
 * Holds a bitmap's width and height, an untyped source object and a sub-rectangle that starts as
 * Rect.Empty.
 */
using Infragistics.Portable;

namespace Infragistics.Controls.Maps
{
	internal class WriteableBitmap
	{
		public WriteableBitmap(int width, int height)
		{

			this.Width = width;
			this.Height = height;
			this.SubDimensions = Rect.Empty;
		}

		public int Width { get; set; }
		public int Height { get; set; }
		public object Source { get; set; }
		public Rect SubDimensions { get; set; }
	}
}

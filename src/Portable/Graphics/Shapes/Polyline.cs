using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Portable.Graphics.Shapes
{
	/// <summary>
	/// Connected straight lines through <see cref="Points"/>.
	/// </summary>
	public class Polyline : Shape
	{
		private PointCollection _points = new PointCollection();

		/// <summary>
		/// The points, in drawing order.
		/// </summary>
		public PointCollection Points
		{
			get { return _points; }
			set { _points = value; }
		}
	}
}

using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Portable.Graphics.Shapes
{
	/// <summary>
	/// A closed shape through <see cref="Points"/>.
	/// </summary>
	public class Polygon : Shape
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

namespace Infragistics.Portable.Graphics.Media
{
	/// <summary>
	/// A geometry made of figures.
	/// </summary>
	public class PathGeometry : Geometry
	{
		private PathFigureCollection _figures = new PathFigureCollection();

		/// <summary>
		/// Always <see cref="GeometryType.Path"/>.
		/// </summary>
		public override GeometryType Type
		{
			get { return GeometryType.Path; }
		}

		/// <summary>
		/// The figures of the path.
		/// </summary>
		public PathFigureCollection Figures
		{
			get { return _figures; }
			set { _figures = value; }
		}
	}
}

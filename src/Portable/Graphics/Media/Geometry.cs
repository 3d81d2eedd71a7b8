namespace Infragistics.Portable.Graphics.Media
{
	/// <summary>
	/// The base of the portable geometries.
	/// </summary>
	public abstract class Geometry
	{
		/// <summary>
		/// The kind of this geometry.
		/// </summary>
		public abstract GeometryType Type { get; }

		/// <summary>
		/// Builds a <see cref="PathGeometry"/> from SVG path data ("M 0 0 L 10 10 Z").
		/// </summary>
		public static Geometry Parse( string pathData )
		{
			return PathDataParser.Parse( pathData );
		}
	}
}

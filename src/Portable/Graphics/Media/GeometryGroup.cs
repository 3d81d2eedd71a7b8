namespace Infragistics.Portable.Graphics.Media
{
	/// <summary>
	/// A geometry made of other geometries.
	/// </summary>
	public class GeometryGroup : Geometry
	{
		private GeometryCollection _children = new GeometryCollection();

		/// <summary>
		/// Always <see cref="GeometryType.Group"/>.
		/// </summary>
		public override GeometryType Type
		{
			get { return GeometryType.Group; }
		}

		/// <summary>
		/// The member geometries.
		/// </summary>
		public GeometryCollection Children
		{
			get { return _children; }
			set { _children = value; }
		}
	}
}

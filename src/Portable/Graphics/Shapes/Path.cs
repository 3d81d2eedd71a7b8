using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Portable.Graphics.Shapes
{
	/// <summary>
	/// A shape drawn from a <see cref="Geometry"/>.
	/// </summary>
	public class Path : Shape
	{
		/// <summary>
		/// The geometry; null draws nothing.
		/// </summary>
		public Geometry Data { get; set; }
	}
}

namespace Infragistics.Portable.Graphics.Media
{
	/// <summary>
	/// A transform given by an affine <see cref="Matrix"/>.
	/// </summary>
	public class MatrixTransform : Transform
	{
		/// <summary>
		/// The matrix.
		/// </summary>
		public Matrix Matrix { get; set; }
	}
}

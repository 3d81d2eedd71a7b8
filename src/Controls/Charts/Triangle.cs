using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// One triangle of a triangulation, given by the indices of its three vertices in the point list
	/// it was built over.
	/// </summary>
	[DontObfuscate]
	public class Triangle
	{
		/// <summary>
		/// Gets or sets the index of the first vertex.
		/// </summary>
		public int V1 { get; set; }

		/// <summary>
		/// Gets or sets the index of the second vertex.
		/// </summary>
		public int V2 { get; set; }

		/// <summary>
		/// Gets or sets the index of the third vertex.
		/// </summary>
		public int V3 { get; set; }
	}
}

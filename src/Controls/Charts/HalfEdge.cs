namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// An edge between two vertex numbers of a triangulation, from B to E.
	/// </summary>
	internal class HalfEdge
	{
		public HalfEdge(int b, int e)
		{
			this.B = b;
			this.E = e;
		}

		/// <summary>
		/// The vertex the edge starts at.
		/// </summary>
		public int B { get; private set; }

		/// <summary>
		/// The vertex the edge ends at.
		/// </summary>
		public int E { get; private set; }
	}
}

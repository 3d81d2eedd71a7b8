namespace Infragistics.Portable.Graphics.Media
{
	/// <summary>
	/// The shape where two line segments meet.
	/// </summary>
	public enum PenLineJoin
	{
		/// <summary>A sharp corner, limited by the miter limit.</summary>
		Miter,
		/// <summary>A cut-off corner.</summary>
		Bevel,
		/// <summary>A rounded corner.</summary>
		Round
	}
}

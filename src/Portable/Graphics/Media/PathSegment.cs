namespace Infragistics.Portable.Graphics.Media
{
	/// <summary>
	/// The base of the segments of a <see cref="PathFigure"/>.
	/// </summary>
	public abstract class PathSegment
	{
		/// <summary>
		/// The kind of this segment.
		/// </summary>
		public abstract PathSegmentType Type { get; }
	}
}

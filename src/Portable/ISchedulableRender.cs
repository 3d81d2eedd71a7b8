namespace Infragistics.Portable
{
	/// <summary>
	/// Something whose drawing is batched by a render scheduler: marked dirty, then rendered in
	/// order of <see cref="Index"/> between <see cref="PreRender"/> and <see cref="PostRender"/>.
	/// </summary>
	internal interface ISchedulableRender
	{
		/// <summary>
		/// The order among the scheduled items.
		/// </summary>
		int Index { get; }

		/// <summary>
		/// True when the item needs drawing again.
		/// </summary>
		bool IsDirty { get; set; }

		/// <summary>
		/// Draws the item and clears <see cref="IsDirty"/>; clearRect clears its area first.
		/// </summary>
		void Undirty( bool clearRect );

		/// <summary>
		/// Called before the scheduled items are drawn.
		/// </summary>
		void PreRender();

		/// <summary>
		/// Called after the scheduled items are drawn.
		/// </summary>
		void PostRender();
	}
}

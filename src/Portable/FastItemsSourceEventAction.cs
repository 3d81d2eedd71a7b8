namespace Infragistics.Portable
{
	/// <summary>
	/// The kind of change a fast items source reports.
	/// </summary>
	public enum FastItemsSourceEventAction
	{
		/// <summary>Items were removed.</summary>
		Remove,

		/// <summary>Items were added.</summary>
		Add,

		/// <summary>All items were replaced.</summary>
		ReplaceAll,

		/// <summary>A property of an item changed.</summary>
		Change
	}
}

namespace Infragistics.Portable.Components.UI
{
	/// <summary>
	/// Whether an element is drawn.
	/// </summary>
	public enum Visibility
	{
		/// <summary>Drawn.</summary>
		Visible,
		/// <summary>Not drawn and takes no space.</summary>
		Collapsed
	}
}

namespace Infragistics.Controls.DataSource.Implementation
{
	/// <summary>
	/// Decides whether an item is kept in a rearranged list view.
	/// </summary>
	internal delegate bool RearrangedListViewFilter(object item);
}

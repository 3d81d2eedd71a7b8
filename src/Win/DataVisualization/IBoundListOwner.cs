namespace Infragistics.Win.DataVisualization
{
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// The control that a <see cref="BoundListManager"/> binds a DataSource and DataMember for.
	/// </summary>
	internal interface IBoundListOwner
	{
		/// <summary>
		/// Gets the control whose binding context resolves the bound list.
		/// </summary>
		Control Control { get; }

		/// <summary>
		/// Gets whether the control is being designed.
		/// </summary>
		bool IsDesignMode { get; }

		/// <summary>
		/// Gets whether the control is ready to take its bound items.
		/// </summary>
		bool IsReady { get; }

		/// <summary>
		/// Rebuilds the control's items from the bound list.
		/// </summary>
		void PopulateBoundItems();

		/// <summary>
		/// Tells the control that the bound list has changed.
		/// </summary>
		void ListChanged(object sender, ListChangedEventArgs e);
	}
}

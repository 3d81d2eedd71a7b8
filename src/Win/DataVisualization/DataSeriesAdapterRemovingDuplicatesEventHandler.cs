namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Handles the event raised before the <see cref="DataSeriesAdapter"/> removes duplicate series.
	/// </summary>
	/// <param name="sender">The adapter.</param>
	/// <param name="e">The event data.</param>
	public delegate void DataSeriesAdapterRemovingDuplicatesEventHandler(object sender, DataSeriesAdapterRemovingDuplicatesEventArgs e);
}

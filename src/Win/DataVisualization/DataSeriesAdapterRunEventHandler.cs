namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Handles an event raised during a run of the <see cref="DataSeriesAdapter"/>.
	/// </summary>
	/// <param name="sender">The adapter.</param>
	/// <param name="e">The event data.</param>
	public delegate void DataSeriesAdapterRunEventHandler(object sender, DataSeriesAdapterRunEventArgs e);
}

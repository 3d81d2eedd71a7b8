namespace Infragistics.Controls.Charts.DataAdapters.Implementation
{
    /// <summary>
    /// Handles an event raised during a run of the adapter.
    /// </summary>
    internal delegate void DataSeriesAdapterRunEventHandler(object sender, DataSeriesAdapterRunEventArgs args);
}

namespace Infragistics.Controls.Charts.DataAdapters.Implementation
{
    /// <summary>
    /// Handles the event raised before duplicate series are removed.
    /// </summary>
    internal delegate void DataSeriesAdapterRemovingDuplicatesEventHandler(object sender, DataSeriesAdapterRemovingDuplicatesEventArgs args);
}

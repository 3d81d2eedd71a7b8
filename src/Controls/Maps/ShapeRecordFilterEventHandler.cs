namespace Infragistics.Controls.Maps
{
    /// <summary>
    /// Handles the filter event raised for each record a shapefile converter reads.
    /// </summary>
    /// <param name="sender">The converter that read the record.</param>
    /// <param name="args">The record, and whether it should be kept.</param>
    internal delegate void ShapeRecordFilterEventHandler(object sender, ShapeFilterRecordEventArgs args);
}

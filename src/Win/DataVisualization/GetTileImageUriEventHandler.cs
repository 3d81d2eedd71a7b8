namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Handles the request of a custom tile source for the address of one tile image.
    /// </summary>
    /// <param name="sender">The tile source that asks.</param>
    /// <param name="args">The tile level and position, and the address the handler sets.</param>
    public delegate void GetTileImageUriEventHandler(object sender, GetTileImageUriArgs args);
}

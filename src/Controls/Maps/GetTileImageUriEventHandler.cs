namespace Infragistics.Controls.Maps
{
    /// <summary>
    /// Handles the request of a custom tile source for the address of one tile image.
    /// </summary>
    /// <param name="sender">The tile source that asks.</param>
    /// <param name="args">The tile level and position, and the address the handler sets.</param>
    internal delegate void GetTileImageUriEventHandler(object sender, GetTileImageUriArgs args);
}

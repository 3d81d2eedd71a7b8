using System;

using Infragistics;
using Infragistics.Controls.Charts;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Runtime;
using Infragistics.Portable.Controls;

namespace Infragistics.Controls
{
    /// <summary>
    /// Defines a function delegate for receiving the created tile when done.
    /// </summary>
    /// <param name="sender">The source that called the event.</param>
    /// <param name="eventArgs">The event arguments that contain the create tile image.</param>
    public delegate void TileImageCreated(
        object sender,
        TileImageCreatedEventArgs eventArgs);

    /// <summary>
    /// Defines a function delegate for receiving the created tile as it's being composed
    /// to modify it over time.
    /// </summary>
    /// <param name="sender">The source that called the event.</param>
    /// <param name="eventArgs">The event arguments that contain the create tile image.</param>
    public delegate void TileImageCreating(
        object sender,
        TileImageCreatedEventArgs eventArgs);

    /// <summary>
    ///  Defines a function delegate for receiving notifications that a zoom level is
    ///  changing to a new zoom as a sequence of notifications to aid in animation.
    /// </summary>
    /// <param name="sender">The source that called the event.</param>
    /// <param name="eventArgs">The event arguments that contain its own getTile action.</param>
    public delegate void TileImageZoomChanging(
        object sender,
        TileImageZoomChangingEventArgs eventArgs);

    /// <summary>
    /// An interface that the ViewpPort can use to 
    /// request, cancel or get notified of a tile that it requested.
    /// </summary>
    [JsonAPIWidget("TileGenerator")]
    [BlazorWidget("TileGenerator")]
    [HybridJavaWidget("TileGenerator")]
    public interface ITileGenerator
    {
        /// <summary>
        /// Adds a request in the background for the 
        /// specified tile that will ultimately be used
        /// to notify a caller when done.
        /// </summary>
        /// <param name="z">Index of the z.</param>
        /// <param name="x">Index of the x.</param>
        /// <param name="y">Index of the y.</param>
        /// <param name="onCreated">Callback for being done.</param>
        /// <param name="onCreating">Callback as it's being created piece by piece.</param>
        /// <param name="zoomChanging">Callback for every zoom level going to the requested one.</param>
        [JsonAPISuppressWidgetMember]
        void GetTile(int z, int x, int y, TileImageCreated onCreated, TileImageCreating onCreating, TileImageZoomChanging zoomChanging);

        /// <summary>
        /// Cancels the request of the 
        /// specified tile if it's still 
        /// able to.
        /// </summary>
        /// <param name="z">Index of the z.</param>
        /// <param name="x">Index of the x.</param>
        /// <param name="y">Index of the y.</param>
        [JsonAPISuppressWidgetMember]
        void CancelTile(int z, int x, int y);
    }
}

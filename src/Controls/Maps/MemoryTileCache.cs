using Infragistics.Portable.Components;
using Infragistics.Portable.Runtime;
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Maps
{
    /// <summary>
    /// Tile source whose addresses come from the host. GetTileImageUri is raised once for every
    /// tile that is requested.
    /// </summary>
    internal class CustomMapTileSource : MapTileSource
    {
        // Summary:
        //     Initializes a new instance of the Infragistics.Controls.Maps.CustomMapTileSource
        //     class using the specified parameters to set properties.
        public CustomMapTileSource(int imageWidth, int imageHeight, int tileWidth, int tileHeight, int tileOverlap)
            : base(imageWidth, imageHeight, tileWidth, tileHeight, tileOverlap)
        {

        }

        /// <summary>
        /// Handlers run once per tile request, so they should return quickly.
        /// </summary>
        [WidgetHighFrequencyEvent]
        public event GetTileImageUriEventHandler GetTileImageUri;

        //
        // Summary:
        //     Raises the GetTileImageUri event.
        //
        // Parameters:
        //   e:
        //     The arguments for the event.
        protected virtual void OnGetTileImageUri(GetTileImageUriArgs e)
        {
            // With no handler attached, TileImageUri stays null and the tile gets no layer.
            bool flag = this.GetTileImageUri != null;
            if (flag)
            {
                this.GetTileImageUri(this, e);
            }
        }

        protected override void GetTileLayers(int tileLevel, int tilePositionX, int tilePositionY, IList<object> tileImageLayerSources)
        {
            // Fresh args are made for each tile, so a handler always starts with a null
            // TileImageUri.
            GetTileImageUriArgs getTileImageUriArgs = new GetTileImageUriArgs(tileLevel, tilePositionX, tilePositionY);
            this.OnGetTileImageUri(getTileImageUriArgs);
            // A null address leaves the tile empty. Any other string must be an absolute URI,
            // because the Uri constructor throws UriFormatException otherwise.
            if (getTileImageUriArgs.TileImageUri != null)
            {
                Uri item = new Uri(getTileImageUriArgs.TileImageUri);
                tileImageLayerSources.Add(item);
            }
        }

        internal override Win.DataVisualization.MapTileSource CreateExternalObject()
        {
            return new Win.DataVisualization.CustomMapTileSource(this);
        }
    }
    [WFWidget]
    [HybridJavaWidget]
    [TSWidget]
    internal class GetTileImageUriArgs : EventArgs, IWidgetInternalObject
    {
        //
        // Summary:
        //     Initializes a new instance of the Infragistics.Controls.Maps.GetTileImageUriArgs
        //     class.
        //
        // Parameters:
        //   tileLevel:
        //     Specify the tile level zoom.
        //
        //   tilePositionX:
        //     Specify the x position of the tile.
        //
        //   tilePositionY:
        //     Specify the y position of the tile.
        /// <exclude/>
        public GetTileImageUriArgs(int tileLevel, int tilePositionX, int tilePositionY)
        {
            this.TileLevel = tileLevel;
            this.TilePositionX = tilePositionX;
            this.TilePositionY = tilePositionY;
        }

        //
        // Summary:
        //     Gets the tile level to display.
        //
        // Returns:
        //     The tile level to display.

        /// <exclude/>
        public int TileLevel { get; set; }
        //
        // Summary:
        //     Gets the horizontal position of the tile.
        //
        // Returns:
        //     The x position of the tile.

        /// <exclude/>
        public int TilePositionX { get; set; }
        //
        // Summary:
        //     Gets the vertical position of the tile.
        //
        // Returns:
        //     The y position of the tile.

        /// <exclude/>
        public int TilePositionY { get; set; }
        //
        // Summary:
        //     Gets the image URI that corresponds with the tile image.
        //
        // Returns:
        //     The image URI that corresponds with the tile image.
        /// <exclude/>
        public string TileImageUri { get; set; }

        internal Win.DataVisualization.GetTileImageUriArgs ExternalObject;

        internal virtual Win.DataVisualization.GetTileImageUriArgs CreateExternalObject()
        {
            return new Win.DataVisualization.GetTileImageUriArgs(this);
        }

        object IWidgetInternalObject.ExternalObject
        {
            get
            {
                // When ExternalObject is unset, a new wrapper is created on every access and is
                // not stored.
                return (object)this.ExternalObject ?? this.CreateExternalObject();
            }
        }
    }
}

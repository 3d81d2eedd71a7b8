using System;
using System.Collections.Generic;
using Infragistics.Portable.Components;

namespace Infragistics.Controls.Maps
{
    /// <summary>
    /// Base of the tile sources: describes a very large square image cut into tiles at successive
    /// levels, and gives the image sources (addresses) of one tile. At level n the whole image is
    /// 2^n pixels across, so with 256-pixel tiles level 8 is the first level that holds the whole
    /// image in one tile.
    /// </summary>
    internal abstract class XamMultiScaleTileSource : DependencyObject
    {
        /// <summary>
        /// Sets the full image size, the tile size and the overlap of neighbouring tiles, all in
        /// pixels.
        /// </summary>
        protected XamMultiScaleTileSource(long imageWidth, long imageHeight, int tileWidth, int tileHeight, int tileOverlap)
        {
            this.ImageWidth = imageWidth;
            this.ImageHeight = imageHeight;
            this.TileWidth = tileWidth;
            this.TileHeight = tileHeight;
            this.TileOverlap = tileOverlap;
        }

        /// <summary>
        /// Width in pixels of the image at its finest level.
        /// </summary>
        public long ImageWidth { get; internal set; }

        /// <summary>
        /// Height in pixels of the image at its finest level.
        /// </summary>
        public long ImageHeight { get; internal set; }

        /// <summary>
        /// Width of one tile in pixels.
        /// </summary>
        public int TileWidth { get; private set; }

        /// <summary>
        /// Height of one tile in pixels.
        /// </summary>
        public int TileHeight { get; private set; }

        /// <summary>
        /// Pixels that neighbouring tiles share along their edges.
        /// </summary>
        public int TileOverlap { get; private set; }

        /// <summary>
        /// Adds the image sources of the tile at the given level and position to
        /// tileImageLayerSources, one per layer, lowest layer first; a tile with no image adds
        /// none.
        /// </summary>
        protected abstract void GetTileLayers(int tileLevel, int tilePositionX, int tilePositionY, IList<object> tileImageLayerSources);

        /// <summary>
        /// Returns the image sources of one tile, as GetTileLayers gives them. This is how a map
        /// asks a tile source for a tile.
        /// </summary>
        internal IList<object> GetTileImageSources(int tileLevel, int tilePositionX, int tilePositionY)
        {
            List<object> sources = new List<object>();
            this.GetTileLayers(tileLevel, tilePositionX, tilePositionY, sources);
            return sources;
        }

        /// <summary>
        /// Tells the users of this source that the tiles it gave before are stale and must be
        /// requested again, for instance after the address of the server changed. All zeros mean
        /// every tile of every level.
        /// </summary>
        protected void InvalidateTileLayer(long tileLevel, long tilePositionX, int tilePositionY, int tileLayer)
        {
            EventHandler<TileLayerInvalidatedEventArgs> handler = this.TileLayerInvalidated;
            if (handler != null)
            {
                handler(this, new TileLayerInvalidatedEventArgs(tileLevel, tilePositionX, tilePositionY, tileLayer));
            }
        }

        /// <summary>
        /// Raised by InvalidateTileLayer.
        /// </summary>
        internal event EventHandler<TileLayerInvalidatedEventArgs> TileLayerInvalidated;
    }
}

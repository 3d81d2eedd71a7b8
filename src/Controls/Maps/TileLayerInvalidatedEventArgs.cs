using System;

namespace Infragistics.Controls.Maps
{
    /// <summary>
    /// Names the tiles a tile source has invalidated; all zeros mean every tile.
    /// </summary>
    internal class TileLayerInvalidatedEventArgs : EventArgs
    {
        public TileLayerInvalidatedEventArgs(long tileLevel, long tilePositionX, int tilePositionY, int tileLayer)
        {
            this.TileLevel = tileLevel;
            this.TilePositionX = tilePositionX;
            this.TilePositionY = tilePositionY;
            this.TileLayer = tileLayer;
        }

        public long TileLevel { get; private set; }

        public long TilePositionX { get; private set; }

        public int TilePositionY { get; private set; }

        public int TileLayer { get; private set; }
    }
}

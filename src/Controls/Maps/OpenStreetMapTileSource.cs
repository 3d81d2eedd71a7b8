using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Maps
{
    /// <summary>
    /// Tile source for OpenStreetMap style servers, whose tile addresses follow a template with
    /// {Z}, {X} and {Y} for the zoom level and the tile column and row.
    /// </summary>
    [DontObfuscate]
    [WFWidget]
    internal sealed class OpenStreetMapTileSource : MapTileSource
    {
        /// <summary>
        /// The standard OpenStreetMap tile server.
        /// </summary>
        private const string DefaultTilePath = "https://tile.openstreetmap.org/{Z}/{X}/{Y}.png";

        private string _tilePath = DefaultTilePath;

        /// <summary>
        /// 2^27 pixels per side, which is zoom 19 with 256-pixel tiles.
        /// </summary>
        public OpenStreetMapTileSource()
            : base(1 << 27, 1 << 27, 256, 256, 0)
        {
        }

        internal override Infragistics.Win.DataVisualization.MapTileSource CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.OpenStreetMapTileSource(this);
        }

        /// <summary>
        /// Replaces the tile address template and invalidates the tiles given so far. The tokens
        /// may be written in upper or lower case.
        /// </summary>
        public void SetTilePathUrl(string url)
        {
            if (this._tilePath != url)
            {
                this._tilePath = url;
                this.InvalidateTileLayer(0L, 0L, 0, 0);
            }
        }

        /// <summary>
        /// Tile levels are offset by 8 as for the other map sources, so tileLevel 8 is zoom 0, the
        /// single tile that holds the whole world.
        /// </summary>
        protected override void GetTileLayers(int tileLevel, int tilePositionX, int tilePositionY, IList<object> tileImageLayerSources)
        {
            int zoom = tileLevel - 8;
            if (zoom < 0 || string.IsNullOrEmpty(this._tilePath))
            {
                return;
            }

            string z = zoom.ToString(System.Globalization.CultureInfo.InvariantCulture);
            string x = tilePositionX.ToString(System.Globalization.CultureInfo.InvariantCulture);
            string y = tilePositionY.ToString(System.Globalization.CultureInfo.InvariantCulture);
            string uriString = this._tilePath
                .Replace("{Z}", z).Replace("{z}", z)
                .Replace("{X}", x).Replace("{x}", x)
                .Replace("{Y}", y).Replace("{y}", y);

            tileImageLayerSources.Add(new Uri(uriString));
        }
    }
}

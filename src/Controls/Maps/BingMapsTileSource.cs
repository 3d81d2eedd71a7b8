using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Text;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls.Maps
{
    /// <summary>
    /// Tile source for Bing Maps. TilePath is the tile address template that the imagery metadata
    /// service hands out, with {subdomain}, {quadkey} and {culture} in it; SubDomains are the values
    /// that take turns for {subdomain}. Without a TilePath no tile gets an address.
    /// </summary>
    [DontObfuscate]
    [WFWidget]
    internal sealed class BingMapsTileSource : MapTileSource
    {
        /// <summary>
        /// 2^29 pixels per side, which is Bing level 21 with 256-pixel tiles.
        /// </summary>
        public BingMapsTileSource()
            : base(1 << 29, 1 << 29, 256, 256, 0)
        {
        }

        public BingMapsTileSource(string tilePath, ObservableCollection<string> subDomains)
            : this()
        {
            this._tilePath = tilePath;
            this._subDomains = subDomains;
        }

        internal override Infragistics.Win.DataVisualization.MapTileSource CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.BingMapsTileSource(this);
        }

        private string _tilePath;
        private ObservableCollection<string> _subDomains;
        private string _cultureName;

        /// <summary>
        /// The tile address template. Changing it invalidates the tiles given so far.
        /// </summary>
        public string TilePath
        {
            get { return this._tilePath; }
            set
            {
                if (this._tilePath != value)
                {
                    this._tilePath = value;
                    this.InvalidateTileLayer(0L, 0L, 0, 0);
                }
            }
        }

        /// <summary>
        /// The values for {subdomain}. Changing the collection invalidates the tiles given so far.
        /// </summary>
        public ObservableCollection<string> SubDomains
        {
            get { return this._subDomains; }
            set
            {
                if (!ReferenceEquals(this._subDomains, value))
                {
                    this._subDomains = value;
                    this.InvalidateTileLayer(0L, 0L, 0, 0);
                }
            }
        }

        /// <summary>
        /// The culture for {culture}, such as "en-US"; when null or empty the current UI culture
        /// is used.
        /// </summary>
        public string CultureName
        {
            get { return this._cultureName; }
            set
            {
                if (this._cultureName != value)
                {
                    this._cultureName = value;
                    this.InvalidateTileLayer(0L, 0L, 0, 0);
                }
            }
        }

        /// <summary>
        /// Tile levels are offset by 8 as for the other map sources, so tileLevel 9 is Bing
        /// level 1. Level 0 has no quadkey and gets no tile. The subdomain is chosen by
        /// (x + y) modulo the number of subdomains, so neighbouring tiles go to different hosts.
        /// </summary>
        protected override void GetTileLayers(int tileLevel, int tilePositionX, int tilePositionY, IList<object> tileImageLayerSources)
        {
            int level = tileLevel - 8;
            if (level <= 0 || string.IsNullOrEmpty(this.TilePath))
            {
                return;
            }

            string uriString = this.TilePath.Replace("{quadkey}", GetQuadKey(tilePositionX, tilePositionY, level));

            if (this.SubDomains != null && this.SubDomains.Count > 0)
            {
                int index = (int)(((long)tilePositionX + tilePositionY) % this.SubDomains.Count);
                uriString = uriString.Replace("{subdomain}", this.SubDomains[index]);
            }

            string culture = string.IsNullOrEmpty(this.CultureName) ? CultureInfo.CurrentUICulture.Name : this.CultureName;
            uriString = uriString.Replace("{culture}", culture);

            tileImageLayerSources.Add(new Uri(uriString));
        }

        /// <summary>
        /// The quadkey has one digit per level, most significant level first; each digit is the
        /// quadrant of the tile at that level: 0 top-left, 1 top-right, 2 bottom-left, 3
        /// bottom-right. For example x 3, y 5 at level 3 gives "213".
        /// </summary>
        internal static string GetQuadKey(int tilePositionX, int tilePositionY, int level)
        {
            StringBuilder quadKey = new StringBuilder(level);
            for (int i = level; i > 0; i--)
            {
                int digit = 0;
                int mask = 1 << (i - 1);
                if ((tilePositionX & mask) != 0)
                {
                    digit += 1;
                }
                if ((tilePositionY & mask) != 0)
                {
                    digit += 2;
                }
                quadKey.Append((char)('0' + digit));
            }
            return quadKey.ToString();
        }
    }
}

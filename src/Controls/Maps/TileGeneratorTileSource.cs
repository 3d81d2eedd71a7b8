using System;
using System.Collections;
using System.Collections.Generic;
using Infragistics.Controls.Charts;
using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Runtime;
using System.ComponentModel.Design;
using Infragistics.Collections;
using Infragistics.Win.DataVisualization;
namespace Infragistics.Controls.Maps
{
    internal class TileGeneratorTileSource
        : MapTileSource
    {
        #region Construct External Object

        internal override Infragistics.Win.DataVisualization.MapTileSource CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.TileGeneratorTileSource( this);
        }

        #endregion

        private string GeneratorUri = "tilegen://tile/{Z}/{X}/{Y}.png";

        /// <summary>
        /// Image side 1 &lt;&lt; 27 is 134217728 pixels; with 256-pixel tiles that is 524288 tiles
        /// per side at the deepest level.
        /// </summary>
        public TileGeneratorTileSource()
            : base(1 << 27, 1 << 27, 256, 256, 0)
        {
        }

        protected override void GetTileLayers(int tileLevel, int tilePositionX, int tilePositionY, IList<object> tileImageLayerSources)
        {
            var level = tileLevel - 8;
            if (level > 0)
            {
                var uriString = "tilegen://tile/" + level + "/" + tilePositionX + "/" + tilePositionY + ".png";
                var u = new Uri(uriString);
                tileImageLayerSources.Add(u);
            }
        }
    }
}

/*
 * Shape series description that adds one nested imagery description, TileImagery. It is held as
 * the base GeographicMapImageryDescription type, so any imagery subclass, such as
 * TileGeneratorMapImageryDescription, can be assigned.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
    [DontHide, DontObfuscate]
    public class TileSeriesDescription : ShapeSeriesBaseDescription
    {
        #region Type

        public override string Type { get { return "TileSeries"; } }

        #endregion // Type

        // Constructor
        public TileSeriesDescription() { }

        #region TileImagery

        /// <summary>
        /// Gets/sets the resolved description to serialize as the underlying TileImagery.
        /// </summary>
        private GeographicMapImageryDescription _tileImagery;

        [ClientName("tileImagery")]
        public GeographicMapImageryDescription TileImagery
        {
            get
            {
                return this._tileImagery;
            }
            set
            {
                this._tileImagery = value;
                // Marks the property dirty on every assignment, including null or the same
                // instance.
                MarkDirty("TileImagery");
            }
        }

        #endregion // TileImagery
        
    }


}

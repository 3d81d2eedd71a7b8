/*
 * Extends the map imagery description with one nested description, the tile generator. It is
 * stored by reference and reported through MarkDirty each time it is set.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
    [DontHide, DontObfuscate]
    public class TileGeneratorMapImageryDescription : GeographicMapImageryDescription
    {
        #region Member Variables
        
        /// <summary>
        /// Typed as the abstract TileGeneratorDescription, so it holds either an instance of a
        /// concrete subclass or null; it stays null until it is assigned.
        /// </summary>
        private TileGeneratorDescription _tileGenerator;
        #endregion
        #region Type

        public override string Type { get { return "TileGeneratorMapImagery"; } }

        #endregion // Type

        // Constructor
        public TileGeneratorMapImageryDescription() { }

        #region TileGenerator

        /// <summary>
        /// Gets/sets the resolved description to serialize as the underlying TileGenerator.
        /// </summary>
        [ClientName("tileGenerator")]
        public TileGeneratorDescription TileGenerator
        {
            get
            {
                return this._tileGenerator;
            }
            set
            {
                this._tileGenerator = value;
                MarkDirty("TileGenerator");
            }
        }

        #endregion // TileGenerator
        
    }
}

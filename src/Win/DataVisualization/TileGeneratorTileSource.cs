/*
 * Tile source wrapper built on a generator-backed inner tile source. The public constructor
 * creates the inner object, and the MapTileSource base links it to this wrapper. No properties are
 * exposed, so Reset only chains to the empty base Reset.
 */
#pragma warning disable 1591
using Infragistics.Portable.Runtime;
using Infragistics.Controls.Maps;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
	public class TileGeneratorTileSource : MapTileSource
	{
	    #region Constructor
        public TileGeneratorTileSource() : this( new Infragistics.Controls.Maps.TileGeneratorTileSource( ))
        {
        }

        internal TileGeneratorTileSource( Infragistics.Controls.Maps.TileGeneratorTileSource impl ) : base( impl )
        {
        }
        #endregion 

        internal Infragistics.Controls.Maps.TileGeneratorTileSource Implementation
        {
            get
            {
                // The cast holds because both constructors here pass an inner
                // TileGeneratorTileSource to the base.
                return ( Infragistics.Controls.Maps.TileGeneratorTileSource )_implementation;
            }
        }

        #region Methods
        public override void Reset( )
        {
            base.Reset();
        }
		#endregion
	}

}

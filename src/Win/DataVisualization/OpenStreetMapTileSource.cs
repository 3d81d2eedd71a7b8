/*
 * Sealed tile source wrapper for OpenStreetMap tiles. It passes a new inner tile source to the
 * MapTileSource base and forwards a custom tile URL to it. It adds no settable properties, so
 * Reset only chains to the base.
 */
#pragma warning disable 1591
using Infragistics.Portable.Runtime;
using Infragistics.Controls.Maps;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
	public sealed class OpenStreetMapTileSource : MapTileSource
	{
	    #region Constructor
        public OpenStreetMapTileSource() : this( new Infragistics.Controls.Maps.OpenStreetMapTileSource( ))
        {
        }

        internal OpenStreetMapTileSource( Infragistics.Controls.Maps.OpenStreetMapTileSource impl ) : base( impl )
        {
        }
        #endregion 

		#region Properties
	
        internal Infragistics.Controls.Maps.OpenStreetMapTileSource Implementation
        {
            get
            {
                return ( Infragistics.Controls.Maps.OpenStreetMapTileSource )_implementation;
            }
        }

        #region Hidden Properties
        #endregion 

		#endregion 

        #region Methods
        public override void Reset( )
        {
            base.Reset();
        }


        /// <summary>
        /// The URL string is handed to the inner object unchanged; no format check is made here.
        /// </summary>
        public void SetTilePathUrl( string url)
        {
            Implementation.SetTilePathUrl( url );
        }

        #region Hidden Methods
        #endregion 

		#endregion
	}

}

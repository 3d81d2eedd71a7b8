/*
 * Abstract base for the public map tile source wrappers. Each concrete subclass passes its inner
 * tile source to the internal constructor, which stores it and registers this wrapper as its
 * ExternalObject. Subclasses cast Implementation to their own inner type and chain to this Reset,
 * which does nothing.
 */
#pragma warning disable 1591
using Infragistics.Portable.Runtime;
using Infragistics.Controls.Maps;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
    public abstract class MapTileSource :  IWidgetExternalObject
	{
	    #region Members
        internal readonly Infragistics.Controls.Maps.MapTileSource _implementation;

	    #endregion 

        #region Constructor

        /// <summary>
        /// The constructor is internal, so only types in this assembly can derive a usable
        /// subclass.
        /// </summary>
        internal MapTileSource( Infragistics.Controls.Maps.MapTileSource impl )
        {
            _implementation = impl;
            _implementation.ExternalObject =  this;
        }
        #endregion 

        internal Infragistics.Controls.Maps.MapTileSource Implementation
        {
            get
            {
                return  _implementation;
            }
        }

        #region IWidgetExternalObject Members

        object IWidgetExternalObject.InternalObject
        {
            get
            {
                return  Implementation;
            }
        }

        #endregion
        #region Properties
	
        #region Hidden Properties
        #endregion 

		#endregion 

        #region Methods
	
        public virtual void Reset( )
        {
        }

		#endregion
	}

}

/*
 * Public collection of toolbar command arguments. It hands an inner ToolCommandArgumentCollection
 * to the ObservableCollectionWrapper base and also keeps it for the IWidgetExternalObject link.
 * Items are of the inner ToolCommandArgument type, not a public wrapper type. Reset is empty, so
 * it leaves the items in place.
 */
#pragma warning disable 1591
using Infragistics.Controls.Toolbar;
using Infragistics.Portable.Runtime;
using Infragistics.Controls.Maps;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
	public class ToolCommandArgumentCollection : Infragistics.Collections.ObservableCollectionWrapper<Infragistics.Controls.Toolbar.ToolCommandArgument>, IWidgetExternalObject
	{
	    #region Members
        internal readonly Infragistics.Controls.Toolbar.ToolCommandArgumentCollection _implementation;

	    #endregion 

        #region Constructor
        public ToolCommandArgumentCollection() : this( new Infragistics.Controls.Toolbar.ToolCommandArgumentCollection( ))
        {
        }

        /// <summary>
        /// The same inner instance is given to the base and kept in _implementation.
        /// </summary>
        internal ToolCommandArgumentCollection( Infragistics.Controls.Toolbar.ToolCommandArgumentCollection impl ) : base( impl )
        {
            _implementation = impl;
            _implementation.ExternalObject =  this;
        }
        #endregion 

        internal Infragistics.Controls.Toolbar.ToolCommandArgumentCollection Implementation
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

        #region Methods
        public virtual void Reset( )
        {
        }
		#endregion
	}

}

/*
 * Read-only view of a chart property-update notification, exposing the property name and its old
 * and new values directly from the wrapped arguments. The class is hidden from editor browsing,
 * and its only constructor is internal. Instances therefore come from wrapping existing inner
 * arguments, which then point back to this wrapper through ExternalObject.
 */
#pragma warning disable 1591
using Infragistics.Portable.Runtime;
using Infragistics.Controls.Maps;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
    [System.ComponentModel.EditorBrowsableAttribute( System.ComponentModel.EditorBrowsableState.Never )]
    public sealed class PropertyUpdatedEventArgs : System.EventArgs, IWidgetExternalObject
	{
	    #region Members
        internal readonly Infragistics.Controls.Charts.PropertyUpdatedEventArgs _implementation;
	    #endregion 

        internal PropertyUpdatedEventArgs( Infragistics.Controls.Charts.PropertyUpdatedEventArgs impl )
        {
            _implementation = impl;
            _implementation.ExternalObject =  this;
        }

		#region Properties
	
        internal Infragistics.Controls.Charts.PropertyUpdatedEventArgs Implementation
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

        /// <summary>
        /// Returned exactly as stored on the inner object, with no conversion to public wrapper
        /// types.
        /// </summary>
        public object NewValue
        {
            get
            {
                return  Implementation.NewValue;
            }
        }

        public object OldValue
        {
            get
            {
                return  Implementation.OldValue;
            }
        }

        public string PropertyName
        {
            get
            {
                return  Implementation.PropertyName;
            }
        }

        #region Hidden Properties
        #endregion 

		#endregion 
	}

}

/*
 * Wraps a map shape-filter payload. A handler reads Record and sets ShouldInclude, and the setter
 * writes that choice straight to the inner arguments. Unlike the other event-argument wrappers in
 * this namespace, it does not derive from System.EventArgs. Reset clears the inclusion flag to
 * false.
 */
#pragma warning disable 1591
using Infragistics.Portable.Runtime;
using Infragistics.Controls.Maps;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
	public class ShapeFilterRecordEventArgs :  IWidgetExternalObject
	{
	    #region Members
        internal readonly Infragistics.Controls.Maps.ShapeFilterRecordEventArgs _implementation;
	    #endregion 

        #region Constructor
        public ShapeFilterRecordEventArgs() : this( new Infragistics.Controls.Maps.ShapeFilterRecordEventArgs( ))
        {
        }

        internal ShapeFilterRecordEventArgs( Infragistics.Controls.Maps.ShapeFilterRecordEventArgs impl )
        {
            _implementation = impl;
            _implementation.ExternalObject =  this;
        }
        #endregion 

        internal Infragistics.Controls.Maps.ShapeFilterRecordEventArgs Implementation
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

        public ShapefileRecord Record
        {
            get
            {
                // On every read, the inner record is mapped to its public ShapefileRecord wrapper
                // through WidgetUtilities.
                return ( ShapefileRecord )WidgetUtilities.ToExternalObject( Implementation.Record );
            }
        }

        public bool ShouldInclude
        {
            get
            {
                return Implementation.ShouldInclude;
            }
            set
            {
                // Writes directly to the inner arguments, so no copy-back step is needed for the
                // inner code to see the value.
                Implementation.ShouldInclude = value;
            }
        }
        protected bool ShouldSerializeShouldInclude()
        {
            // False is the default, so the flag is serialized only when it is true.
            return ShouldInclude;
        }

        /// <summary>
        /// Resets the ShouldInclude property to its default value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute( System.ComponentModel.EditorBrowsableState.Advanced )]
        public void ResetShouldInclude( )
        {
            ShouldInclude =  false;
        }

        #region Methods
        /// <summary>
        /// ShouldInclude is the only writable property, so it is the only value reset.
        /// </summary>
        public virtual void Reset( )
        {
            ResetShouldInclude();
        }
		#endregion
	}

}

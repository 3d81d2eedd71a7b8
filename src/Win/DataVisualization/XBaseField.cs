/*
 * Public wrapper for one xBase field description (name, type and length) held on an inner map
 * XBaseField. Header.dbfBaseFields builds these wrappers around inner fields when it is read, and
 * gathers their Implementation objects when it is written. None of these properties has a
 * ShouldSerialize or Reset pair, and Reset is empty.
 */
#pragma warning disable 1591
using Infragistics.Portable.Runtime;
using Infragistics.Controls.Maps;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
	public class XBaseField :  IWidgetExternalObject
	{
	    #region Members
        internal readonly Infragistics.Controls.Maps.XBaseField _implementation;

	    #endregion 

        #region Constructor
        public XBaseField() : this( new Infragistics.Controls.Maps.XBaseField( ))
        {
        }

        internal XBaseField( Infragistics.Controls.Maps.XBaseField impl )
        {
            _implementation = impl;
            _implementation.ExternalObject =  this;
        }
        #endregion 

		#region Properties
	
        internal Infragistics.Controls.Maps.XBaseField Implementation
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

        public byte Length
        {
            get
            {
                // Length is a byte, so it ranges from 0 to 255. The value is passed to the inner
                // field without further checks.
                return  Implementation.Length;
            }

            set
            {
                Implementation.Length =  value;
            }
        }

        // AS NATIVE STRING
        public string Name
        {
            get
            {
                return  Implementation.Name;
            }

            set
            {
                Implementation.Name =  value;
            }
        }

        // AS XBASEDATATYPE
        public XBaseDataType Type
        {
            get
            {
                // Cast by numeric value between the inner and public XBaseDataType enums, so both
                // must keep matching underlying values.
                return ( XBaseDataType )Implementation.Type;
            }
            set
            {
                Implementation.Type =  ( Infragistics.Controls.Maps.XBaseDataType )value;
            }
        }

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

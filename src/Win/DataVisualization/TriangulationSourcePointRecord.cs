/*
 * Public wrapper for one triangulation input point: a location and a float value stored on an
 * inner chart record. Point is converted through DVAPIConverters on every read and write. Each
 * property has a ShouldSerialize check against its default and a Reset that writes that default,
 * and Reset restores both. TriangulationSource builds these wrappers around existing inner records
 * and reads their Implementation when a points collection is assigned.
 */
#pragma warning disable 1591
using Infragistics.Portable.Runtime;
using Infragistics.Controls.Maps;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
	public class TriangulationSourcePointRecord :  IWidgetExternalObject
	{
	    #region Members
        internal readonly Infragistics.Controls.Charts.TriangulationSourcePointRecord _implementation;

	    #endregion 

        #region Constructor
        public TriangulationSourcePointRecord() : this( new Infragistics.Controls.Charts.TriangulationSourcePointRecord( ))
        {
        }

        internal TriangulationSourcePointRecord( Infragistics.Controls.Charts.TriangulationSourcePointRecord impl )
        {
            _implementation = impl;
            _implementation.ExternalObject =  this;
        }
        #endregion 

        internal Infragistics.Controls.Charts.TriangulationSourcePointRecord Implementation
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

        // AS PORTABLE POINT
        public Point Point
        {
            get
            {
                // No copy of the point is kept here; each read converts the inner point again.
                return  DVAPIConverters.ConvertPoint( Implementation.Point );
            }

            set
            {
                Implementation.Point =  DVAPIConverters.ConvertPoint( value );
            }
        }

        // AS PORTABLE POINT
        protected bool ShouldSerializePoint()
        {
            // Serialized only when different from default(Point), so a point equal to that default
            // is treated as unset.
            return this.Point != default( Point );
        }

        /// <summary>
        /// Resets the Point property to its default value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute( System.ComponentModel.EditorBrowsableState.Advanced )]
        public void ResetPoint( )
        {
            this.Point =  default( Point );
        }

        // AS FLOAT FLOAT
        public float Value
        {
            get
            {
                return  Implementation.Value;
            }

            set
            {
                Implementation.Value =  value;
            }
        }

        // AS FLOAT FLOAT
        protected bool ShouldSerializeValue()
        {
            // Compared exactly with 0, so any nonzero value, however small, is serialized. NaN
            // also compares unequal to 0 and is serialized.
            return Value != 0;
        }

        /// <summary>
        /// Resets the Value property to its default value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute( System.ComponentModel.EditorBrowsableState.Advanced )]
        public void ResetValue( )
        {
            Value =  0;
        }

        #region Methods
        /// <summary>
        /// Resets Point first, then Value.
        /// </summary>
        public virtual void Reset( )
        {
            ResetPoint();
            ResetValue();
        }
		#endregion
	}

}

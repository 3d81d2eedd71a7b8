/*
 * Wraps a map-layer header object from Infragistics.Controls.Maps in a public Windows class. Each
 * property is forwarded to the inner object, and rectangle, point, enum and field-list values are
 * converted between the two type systems. The constructor links the two objects in both
 * directions: the wrapper keeps the inner object, and the inner object gets the wrapper as its
 * ExternalObject. The ShouldSerialize and Reset pairs supply design-time defaults, and Reset
 * restores both writable properties. The xBase field list is rebuilt from the inner list on every
 * read.
 */
#pragma warning disable 1591
using Infragistics.Portable.Runtime;
using System.Collections.Generic;
using Infragistics.Controls.Maps;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
	public class Header :  IWidgetExternalObject
	{
	    #region Members
        /// <summary>
        /// Inner object that every member reads from and writes to. It is set once in the
        /// constructor and never replaced.
        /// </summary>
        internal readonly Infragistics.Controls.Maps.Header _implementation;
		/// <summary>
		/// Cached wrapper list returned by dbfBaseFields. On each read where the inner list is
		/// non-null, its contents are replaced.
		/// </summary>
		List<XBaseField> _dbfBaseFields;
	    #endregion 

        #region Constructor
        public Header() : this( new Infragistics.Controls.Maps.Header( ))
        {
        }

        /// <summary>
        /// Both links are set here, so wrapping an existing inner object overwrites whatever
        /// ExternalObject it held before.
        /// </summary>
        internal Header( Infragistics.Controls.Maps.Header impl )
        {
            _implementation = impl;
            _implementation.ExternalObject =  this;
        }
        #endregion 

		#region Properties
	
        // AS DOUBLE RECTANGLE
        public Rectangle Bounds
        {
            get
            {
                // Bounds lives only on the inner object in its own rectangle type, and every get
                // and set converts through DVAPIConverters. No copy is kept in the wrapper.
                return  DVAPIConverters.ConvertRect( Implementation.Bounds );
            }

            set
            {
                Implementation.Bounds =  DVAPIConverters.ConvertRect( value );
            }
        }

        // AS DOUBLE RECTANGLE
        protected bool ShouldSerializeBounds()
        {
            // Bounds is serialized only when it differs from default(Rectangle).
            return Bounds != default( Rectangle );
        }

        /// <summary>
        /// Resets the Bounds property to its default value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute( System.ComponentModel.EditorBrowsableState.Advanced )]
        public void ResetBounds( )
        {
            Bounds =  default( Rectangle );
        }

        internal Infragistics.Controls.Maps.Header Implementation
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

        public ShapeType ShapeType
        {
            get
            {
                // The enum is cast by numeric value, so the public and inner ShapeType enums must
                // keep matching underlying values.
                return ( ShapeType )Implementation.ShapeType;
            }
            set
            {
                Implementation.ShapeType =  ( Infragistics.Controls.Maps.ShapeType )value;
            }
        }
        protected bool ShouldSerializeShapeType()
        {
            return this.ShapeType != default( ShapeType );
        }

        /// <summary>
        /// Resets the ShapeType property to its default value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute( System.ComponentModel.EditorBrowsableState.Advanced )]
        public void ResetShapeType( )
        {
            // ResetShapeType writes ShapeType.None, while ShouldSerializeShapeType compares with
            // default(ShapeType). The two agree only when None is the zero member.
            this.ShapeType =  Infragistics.Win.DataVisualization.ShapeType.None;
        }

        // AS PORTABLE POINT
        public Point XYMax
        {
            get
            {
                return  DVAPIConverters.ConvertPoint( Implementation.XYMax );
            }
        }

        // AS PORTABLE POINT
        public Point XYMin
        {
            get
            {
                return  DVAPIConverters.ConvertPoint( Implementation.XYMin );
            }
        }

        #region Hidden Properties
        #endregion 

		#endregion 

        #region Methods
        /// <summary>
        /// Resets Bounds and then ShapeType. XYMax and XYMin are read-only, and the field list is
        /// left as it is.
        /// </summary>
        public virtual void Reset( )
        {
            ResetBounds();
            ResetShapeType();
        }
		#endregion

		#region Complex Converters
	
		// AS XBASEFIELD
		public List<XBaseField> dbfBaseFields
		{
	        get
	        {
		        // If the inner list is null, the cached list is returned unchanged (empty on first
		        // access) rather than null.
		        if(_dbfBaseFields == null) { _dbfBaseFields = new List<XBaseField>(); }
		        if(Implementation.dbfBaseFields != null)
		        {
			        // New XBaseField wrappers are created on every read. Adding items to or
			        // removing items from the returned list does not change the inner list; only
			        // assigning a list through the setter does.
			        _dbfBaseFields.Clear();
			        foreach(var obj in Implementation.dbfBaseFields) {
				        _dbfBaseFields.Add(new XBaseField(obj));
			        }
		        }
		        return _dbfBaseFields;
	        }
	        set 
	        {
		        // Assigning the instance already held is ignored. A list changed in place
		        // therefore reaches the inner object only when it is assigned as a different
		        // instance.
		        if (_dbfBaseFields != value)
		        {
			        _dbfBaseFields = value;
			        if(value == null)
			        {
				        Implementation.dbfBaseFields = null;
				        return;
			        }
			        // The inner list receives each wrapper's inner field. Later changes to a
			        // field's properties reach the inner object, but later changes to the wrapper
			        // list itself do not.
			        List<Infragistics.Controls.Maps.XBaseField> temp = new List<Infragistics.Controls.Maps.XBaseField>();
			        foreach (var obj in _dbfBaseFields)
			        {
				        temp.Add(obj.Implementation);
			        }
			        Implementation.dbfBaseFields = temp;
		        }
	        }
		}
		#endregion

        
	}

}

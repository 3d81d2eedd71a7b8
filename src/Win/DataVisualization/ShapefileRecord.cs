/*
 * Public wrapper for one shapefile record. It forwards bounds, attribute fields, field names and
 * types, shape type and geometry to an inner Infragistics.Controls.Maps.ShapefileRecord. Bounds
 * and Points are converted to public types on each read, while the field dictionary and the name
 * and type lists are passed through with no copy made here. GetFieldValue and SetFieldValue
 * delegate by field name to the inner record. PropertyChanged can only be raised through the
 * protected OnPropertyChanged method.
 */
#pragma warning disable 1591
using Infragistics.Portable.Runtime;
using System.Collections.Generic;
using Infragistics.Controls.Maps;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{

    public class ShapefileRecord :  IWidgetExternalObject
	{
	    #region Members
        internal readonly Infragistics.Controls.Maps.ShapefileRecord _implementation;
        private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
	    #endregion 

        #region Constructor
        public ShapefileRecord() : this( new Infragistics.Controls.Maps.ShapefileRecord( ))
        {
        }

        internal ShapefileRecord( Infragistics.Controls.Maps.ShapefileRecord impl )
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
                return  DVAPIConverters.ConvertRect( Implementation.Bounds );
            }
        }

        // AS PORTABLE DICTIONARY<STRING, OBJECT>
        public Dictionary<string, object> Fields
        {
            get
            {
                // No copy is made here; the getter and setter pass the inner dictionary through
                // directly.
                return  Implementation.Fields;
            }

            set
            {
                Implementation.Fields =  value;
            }
        }

        // AS STRING LIST<STRING>
        public List<string> FieldsNames
        {
            get
            {
                // Returns the inner list reference without copying; the same applies to
                // FieldsTypes.
                return  Implementation.FieldsNames;
            }
        }

        // AS STRING LIST<STRING>
        public List<string> FieldsTypes
        {
            get
            {
                return  Implementation.FieldsTypes;
            }
        }

        internal Infragistics.Controls.Maps.ShapefileRecord Implementation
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
                // Cast by numeric value between the inner and public ShapeType enums.
                return ( ShapeType )Implementation.ShapeType;
            }
        }

        #region Hidden Properties
        #endregion 

		#endregion 

        #region Methods
	
        public object GetFieldValue( string fieldName )
        {
            return  Implementation.GetFieldValue(fieldName);
        }

        /// <summary>
        /// The record has no resettable properties, so Reset does nothing.
        /// </summary>
        public virtual void Reset( )
        {
        }

		
        public void SetFieldValue( string fieldName, object value )
        {
            Implementation.SetFieldValue(fieldName, value);
        }

		#endregion

        #region Events
		/// <summary>
		/// Raises the <see cref="PropertyChanged"/> event.
		/// </summary>
		/// <param name="propertyName">Name of property that has been 'changed'.</param>
		protected virtual void OnPropertyChanged(string propertyName)
		{
			// Validate that there is a handler set.
			var handler = _propertyChanged;
			if (handler != null)
			{
				handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
		{
			add { _propertyChanged += value; }
			remove { _propertyChanged -= value; }
		}

		#endregion 
        
        #region Complex Converters
	
	    // AS LIST<LIST<PORTABLE.POINT>>
	    public List<System.Collections.Generic.List<Point>> Points
	    {
		    get
		    {
			    // A null inner geometry yields null, not an empty list.
			    if(Implementation.Points == null) return null;
			    // A new nested list is built on every read, so changes to the returned lists do
			    // not reach the inner record. Example: an inner value with two parts of 5 and 3
			    // points yields an outer list of 2 lists holding 5 and 3 Points.
			    var temp = new List<System.Collections.Generic.List<Point>>();
			    foreach(var lst in Implementation.Points)
			    {
                    var templst = new System.Collections.Generic.List<Point>();
				    foreach(var pt in lst)
					    templst.Add( Point.FromPortablePoint(pt));
				    temp.Add(templst);
			    }
			    return temp;
		    }

            // Only code in this assembly can set the geometry. It copies X and Y of each point
            // into new portable points, keeping the part structure. The loops enumerate the value
            // and each part directly, so neither may be null.
            internal set
		    {
                var temp = new List<System.Collections.Generic.List<Infragistics.Portable.Point>>();
                foreach (var lst in value)
                {
                    var templst = new System.Collections.Generic.List<Infragistics.Portable.Point>();
                    foreach (var pt in lst)
                        templst.Add(new Infragistics.Portable.Point(pt.X, pt.Y));
                    temp.Add(templst);
                }
                Implementation.Points = temp;
		    }
	    }
	    #endregion
	}

}

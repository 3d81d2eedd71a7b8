/*
 * Wraps a chart triangulation source: a set of points with float values, plus the triangles built
 * over them. Triangles pass straight through to the inner object. Points keeps a cached collection
 * of TriangulationSourcePointRecord wrappers, which is rebuilt whenever the inner points
 * collection is replaced. The static LoadItf and Create methods build inner sources and return
 * public wrappers, and SaveItf writes the inner source to a stream. Reset clears only Triangles.
 */
#pragma warning disable 1591
using Infragistics.Portable.Runtime;
using Infragistics.Controls.Maps;
using Infragistics.Controls.Charts;

using System.IO;
using System.Collections.ObjectModel;

namespace Infragistics.Win.DataVisualization
{
	public class TriangulationSource :  IWidgetExternalObject
	{
	    #region Members
        internal readonly Infragistics.Controls.Charts.TriangulationSource _implementation;
        /// <summary>
        /// Cached wrapper collection returned by Points.
        /// </summary>
        private System.Collections.ObjectModel.ObservableCollection<TriangulationSourcePointRecord> points;
        /// <summary>
        /// The inner points collection the cache was last built from, compared by reference to
        /// decide whether to rebuild.
        /// </summary>
        private object pointsSource;
	    #endregion 

        #region Constructor
        public TriangulationSource() : this( new Infragistics.Controls.Charts.TriangulationSource( ))
        {
        }

        internal TriangulationSource( Infragistics.Controls.Charts.TriangulationSource impl )
        {
            _implementation = impl;
            _implementation.ExternalObject =  this;
        }
        #endregion 

        internal Infragistics.Controls.Charts.TriangulationSource Implementation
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

        public System.Collections.ObjectModel.ObservableCollection<Infragistics.Controls.Charts.Triangle> Triangles
        {
            get
            {
                return Implementation.Triangles;
            }
            set
            {
                Implementation.Triangles = value;
            }
        }
        protected bool ShouldSerializeTriangles()
        {
            return Triangles != null;
        }

        /// <summary>
        /// Resets the Triangles property to its default value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute( System.ComponentModel.EditorBrowsableState.Advanced )]
        public void ResetTriangles( )
        {
            Triangles =  null;
        }

        #region Methods
	
        public static TriangulationSource LoadItf( System.IO.BinaryReader reader )
        {
            // The loaded inner source is mapped to a wrapper through WidgetUtilities. The cast
            // fails if that mapping does not yield a TriangulationSource.
            return ( TriangulationSource )WidgetUtilities.ToExternalObject( Infragistics.Controls.Charts.TriangulationSource.LoadItf (reader ) );
        }

        public virtual void Reset( )
        {
            // Points are not cleared by Reset.
            ResetTriangles();
        }

        public void SaveItf( System.IO.Stream stream )
        {
            Implementation.SaveItf(stream);
        }

		#endregion

        #region Complex Converters
	
        // AS OBSERVABLE COLLECTION<TRIANGULATIONSOURCEPOINTRECORD>
        public System.Collections.ObjectModel.ObservableCollection<TriangulationSourcePointRecord> Points
	    {
		    get
		    {
			    if(points == null) { points = new System.Collections.ObjectModel.ObservableCollection<TriangulationSourcePointRecord>(); }
			    // Because the check compares references, items added to or removed from the same
			    // inner collection after the last rebuild are not reflected until that collection
			    // is replaced.
			    if(Implementation.Points != null && !object.ReferenceEquals(Implementation.Points, pointsSource))
			    {
				    // When the internal points collection has been replaced, the collection is
				    // cleared and rebuilt with new wrappers. When the internal points are null,
				    // whatever the collection last held is returned.
				    pointsSource = Implementation.Points;
				    points.Clear();
				    foreach(var obj in Implementation.Points) {
					    points.Add(new TriangulationSourcePointRecord(obj));
				    }
			    }
			    return points;
		    }
		    set 
		    {
			    // Assigning the instance already cached is skipped, so in-place edits to that
			    // collection are not copied to the inner object.
			    if (points != value)
			    {
				    points = value;
				    if(value == null)
				    {
					    // pointsSource keeps its old value here. The next read returns a new empty
					    // cache, and any later non-null inner collection differs by reference and
					    // triggers a rebuild.
					    Implementation.Points = null;
					    return;
				    }
				    // A new inner collection is built from each record's inner object.
				    ObservableCollection<Infragistics.Controls.Charts.TriangulationSourcePointRecord> temp = new ObservableCollection<Infragistics.Controls.Charts.TriangulationSourcePointRecord>();
				    foreach (var obj in points)
				    {
					    temp.Add(obj.Implementation);
				    }
				    Implementation.Points = temp;
				    // Recording the new inner collection here stops the next read from discarding
				    // the caller's wrappers and rebuilding new ones.
				    pointsSource = temp;
			    }
		    }
	    }
	    #endregion

	    /// <summary>
	    /// Builds an inner source through the inner Create. The lambda converts each public Point
	    /// that getXY returns into the inner point type, and getValue is passed through unchanged.
	    /// The wrapper is created with new rather than through WidgetUtilities.
	    /// </summary>
	    public static TriangulationSource Create(int count, System.Func<int, Point> getXY, System.Func<int, float> getValue)
	    {
		    return new TriangulationSource( Infragistics.Controls.Charts.TriangulationSource.Create(count, 
                                                                                                            (param) => DVAPIConverters.ConvertPoint(getXY(param)),
                                                                                                            getValue));
	    }
	}

}

/*
 * Carries an old and a new rectangle for a change in bounds. Both are stored on a portable
 * RectChangedEventArgs and converted to and from the public Rectangle type through
 * DVAPIConverters. The public constructor converts both rectangles first and then chains to the
 * internal constructor, which links the wrapper and the inner object in both directions.
 */
#pragma warning disable 1591
using Infragistics.Portable.Runtime;
using Infragistics.Controls.Maps;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
    public sealed class RectChangedEventArgs : System.EventArgs, IWidgetExternalObject
	{
	    #region Members
        internal readonly Infragistics.Portable.RectChangedEventArgs _implementation;

	    #endregion 

        #region Constructor
        // AS DOUBLE RECTANGLE
        public RectChangedEventArgs( Rectangle oldRect, Rectangle newRect ) : this( new Infragistics.Portable.RectChangedEventArgs(  DVAPIConverters.ConvertRect( oldRect ),  DVAPIConverters.ConvertRect( newRect ) ))
        {
        }

        internal RectChangedEventArgs( Infragistics.Portable.RectChangedEventArgs impl )
        {
            _implementation = impl;
            _implementation.ExternalObject =  this;
        }
        #endregion 

        internal Infragistics.Portable.RectChangedEventArgs Implementation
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
	
        // AS DOUBLE RECTANGLE
        public Rectangle NewRect
        {
            get
            {
                // Each read converts again from the inner object, so a fresh Rectangle value is
                // returned and no state is kept here.
                return  DVAPIConverters.ConvertRect( Implementation.NewRect );
            }
        }

        // AS DOUBLE RECTANGLE
        public Rectangle OldRect
        {
            get
            {
                return  DVAPIConverters.ConvertRect( Implementation.OldRect );
            }
        }

        #region Hidden Properties
        #endregion 

		#endregion 
	}

}

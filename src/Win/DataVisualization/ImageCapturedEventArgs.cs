/*
 * Exposes a portable image-capture event to Windows code, passing through the Base64 text, the
 * capture settings and the image from the wrapped arguments object. The constructor is internal,
 * so instances come only from wrapping an existing portable object. That object then receives this
 * wrapper as its ExternalObject.
 */
#pragma warning disable 1591
using Infragistics.Portable.Runtime;
using Infragistics.Controls.Maps;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
    public class ImageCapturedEventArgs : System.EventArgs, IWidgetExternalObject
	{
	    #region Members
        internal readonly Infragistics.Portable.ImageCapturedEventArgs _implementation;
	    #endregion 

        internal ImageCapturedEventArgs( Infragistics.Portable.ImageCapturedEventArgs impl )
        {
            _implementation = impl;
            _implementation.ExternalObject =  this;
        }

		#region Properties
	
        // AS NATIVE STRING
        public string Base64Data
        {
            get
            {
                return  Implementation.Base64Data;
            }
        }


        internal Infragistics.Portable.ImageCapturedEventArgs Implementation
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

        public CaptureImageSettings Settings
        {
            get
            {
                // WidgetUtilities.ToExternalObject maps the inner settings object to its public
                // wrapper. The cast fails if the mapped object is not a CaptureImageSettings.
                return ( CaptureImageSettings )WidgetUtilities.ToExternalObject( Implementation.Settings );
            }
        }

        

        #region Hidden Properties
        #endregion 

		#endregion 

        #region Methods
	
        // AS NATIVE IMAGE
        public System.Drawing.Image GetImage( )
        {
            // Each call delegates to the inner GetImage; no image is cached here.
            return  Implementation.GetImage();
        }

		#endregion
	}

}

/*
 * Event data for a finished image capture. It carries the image as a data-URI string along with
 * the CaptureImageSettings used. GetImage splits off the prefix at the first comma, for example
 * "data:image/png;base64,", decodes the Base64 payload and loads a System.Drawing Image from it.
 * The external wrapper object is created lazily, on request, when no ExternalObject has been set.
 */
using System;
using System.Drawing;
using System.IO;
using Infragistics.Portable.Runtime;

namespace Infragistics.Portable
{
    [Widget]
    internal class ImageCapturedEventArgs : EventArgs, IWidgetInternalObject
    {
        #region Member Variables

        internal Infragistics.Win.DataVisualization.ImageCapturedEventArgs ExternalObject;
       
        string _imageDataUri;
        object _image;
        CaptureImageSettings _settings;
        #endregion // Member Variables

        #region External Object

        internal virtual Infragistics.Win.DataVisualization.ImageCapturedEventArgs CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.ImageCapturedEventArgs(this);
        }

        object IWidgetInternalObject.ExternalObject
        {
            get
            {
                return ExternalObject ?? CreateExternalObject();
            }
        }
        #endregion // External Object

        #region Methods
        /// <summary>
        /// Returns the control image.
        /// </summary>
        /// <returns></returns>
        public Image GetImage()
        {
            if (_imageDataUri != null)
            {
                // Element [1] is the payload after the first comma of the data URI. A URI without
                // a comma would have no such element.
                byte[] bytes = System.Convert.FromBase64String(_imageDataUri.Split(',')[1]);
                // The stream stays open with the image, because GDI+ reads from it for the image's
                // whole lifetime.
                MemoryStream strm = new MemoryStream(bytes);
                // Returns null when the data URI is null.
                return Image.FromStream(strm);
            }
            else return null;
        }
        #endregion // Methods

        #region Constructor
        internal ImageCapturedEventArgs(string imageDataUri, object image, CaptureImageSettings settings)
        {
            _imageDataUri = imageDataUri;
            _image = image;
            _settings = settings;
        }
        #endregion // Constructor

        #region Properties
        /// <summary>
        /// Gets the image data uri.
        /// </summary>
        public string Base64Data
        {
            get
            {
                return _imageDataUri;
            }
        }

        /// <summary>
        /// The settings that were used to capture the image.
        /// </summary>
        public CaptureImageSettings Settings
        {
            get
            {
                return _settings;
            }
        }
        #endregion // Properties
    }
}

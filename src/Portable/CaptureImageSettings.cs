using Infragistics.Portable.Components;
using Infragistics.Portable.Runtime;

namespace Infragistics.Portable
{
    [Widget]
    internal class CaptureImageSettings : IWidgetInternalObject
    {
        internal Infragistics.Win.DataVisualization.CaptureImageSettings ExternalObject;

        internal virtual Infragistics.Win.DataVisualization.CaptureImageSettings CreateExternalObject()
        {
            return new Infragistics.Win.DataVisualization.CaptureImageSettings(this);
        }

        object IWidgetInternalObject.ExternalObject
        {
            get
            {
                // When no external object is set, a new one is created on every read and is not
                // stored.
                return ExternalObject ?? CreateExternalObject();
            }
        }

        /// <summary>
        /// Creates a new instance of the CaptureImageSettings.
        /// </summary>
        public CaptureImageSettings()
        {
        }

        /// <summary>
        /// Gets or sets the format of the captured image.
        /// </summary>
        public CaptureImageFormat Format
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets whether the captured image is added to the clipboard.
        /// </summary>
        public bool AddToClipboard
        {
            get;
            set;
        }
        
        internal string DataUriEncodingPrefix
        {
            get
            {
                // Every format other than Jpeg gets the png prefix.
                switch (this.Format)
                {
                    case CaptureImageFormat.Jpeg:
                        return "data:image/jpeg;base64,";
                    default:
                        return "data:image/png;base64,";
                }
            }
        }
    }
}

/*
 * Describes a "SeriesViewerManipulationEventArgs" with two flags, IsZoomPan and IsDragZoom. Each
 * setter stores the value and calls MarkDirty with the property name, which is the metadata key.
 */
namespace Infragistics.Win.Description
{
    using System;
    using Infragistics.Portable.Runtime;

    [DontObfuscate]
    [DontHide]
    public class SeriesViewerManipulationEventArgsDescription : Description
    {

        #region class overrides

        public virtual string Type { get { return "SeriesViewerManipulationEventArgs"; } }

        #endregion
        /// <summary>
        /// The two flags are independent fields; setting one leaves the other unchanged, and both
        /// may be true at once.
        /// </summary>
        bool _isZoomPan;
        bool _isDragZoom;
        #region Instance properties

        [ClientName("isZoomPan")]
        public bool IsZoomPan
        {
            get
            {
                return _isZoomPan;
            }

            set
            {
                _isZoomPan = value;
                MarkDirty("IsZoomPan");
            }
        }

        [ClientName("isDragZoom")]
        public bool IsDragZoom
        {
            get
            {
                return _isDragZoom;
            }

            set
            {
                _isDragZoom = value;
                MarkDirty("IsDragZoom");
            }
        }

        #endregion
    }
}

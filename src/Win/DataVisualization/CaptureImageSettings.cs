/*
 * Wraps a portable CaptureImageSettings object, which holds the options for capturing an image, so
 * it can be used from Windows Forms. The constructor links the two objects in both directions: the
 * wrapper points to the implementation, and the implementation's ExternalObject points back to the
 * wrapper. The IWidgetExternalObject interface exposes the implementation to callers that only
 * hold the wrapper. AddToClipboard and Format pass straight through to the implementation, and
 * Reset restores both.
 */
using System.ComponentModel;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization
{
    public class CaptureImageSettings : Infragistics.Portable.Runtime.IWidgetExternalObject
    {
        internal readonly Infragistics.Portable.CaptureImageSettings _implementation;

        public CaptureImageSettings()
            : this(new Infragistics.Portable.CaptureImageSettings())
        {}

        internal CaptureImageSettings(Infragistics.Portable.CaptureImageSettings impl)
        {
            // The field is readonly, so one wrapper is tied to one implementation for its whole
            // life.
            _implementation = impl;
            // This back-reference lets code that holds only the implementation reach the wrapper.
            _implementation.ExternalObject = this;
        }

        #region AddToClipboard

        #region Properties

        public bool AddToClipboard
        {
            get { return Implementation.AddToClipboard; }
            set { Implementation.AddToClipboard = value; }
        }
        

        protected bool ShouldSerializeAddToClipboard()
        {
            // The default is false, so the value is persisted only when it is true.
            return this.AddToClipboard == true;
        }


        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetAddToClipboard()
        {
            this.AddToClipboard = false;
        }

        #endregion // Properties

        #endregion //AddToClipboard

        #region Format

        #region Properties

        public CaptureImageFormat Format
        {
            // The two enums are converted by their underlying integer value, so each member must
            // have the same number in both enums.
            get { return (CaptureImageFormat)Implementation.Format; }
            set { Implementation.Format = (Infragistics.Portable.CaptureImageFormat)value; }
        }
        

        protected bool ShouldSerializeFormat()
        {
            // The value is persisted whenever its underlying integer is nonzero.
            return (int)this.Format != (int)0;
        }


        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetFormat()
        {
            this.Format = CaptureImageFormat.Png;
        }

        #endregion // Properties

        #endregion //Format

        #region Misc

        internal Infragistics.Portable.CaptureImageSettings Implementation
        {
            get { return this._implementation; }
        }

        object Infragistics.Portable.Runtime.IWidgetExternalObject.InternalObject
        {
            get { return this.Implementation; }
        }

        /// <summary>
        /// This method is virtual, so subclasses can add their own resets, ideally while still
        /// calling this one.
        /// </summary>
        public virtual void Reset()
        {
            this.ResetAddToClipboard();
            this.ResetFormat();
        }

        #endregion // Misc
    }

}

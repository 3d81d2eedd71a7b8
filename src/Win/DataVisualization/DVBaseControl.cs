using System;
using Infragistics.Portable;
using System.Windows.Forms;
using System.Drawing;
using Size = System.Drawing.Size;
using System.Drawing.Imaging;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.IO;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// This control base is used for all controls in the Data Visualization product.  For wider compatibility on the controls
    /// level (No direct usage, or entry points in XAML or WinForms) this base class can be subclassed and
    /// hooked up to a control that should integrate with the dataviz framework.
    /// 
    /// The contract is simple for a basic implementation, just provide a GDIComponentProxy and Teardown (logic) on what should 
    /// already be playing on the screen.
    /// </summary>
    [ToolboxItem(false)]
    public class DVBaseControl : Control
    {
        internal const float DefaultTranslateOffset = -0.5f;

        public delegate void ImageCapturedEventHandler(object sender, ImageCapturedEventArgs args);

        #region Members

        private static Size DEFAULT_CHART_SIZE = new Size(400, 300);

        private int originalProxyWidth;
        private int originalProxyHeight;
        private bool _imageCapturedHooked = false;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="DVBaseControl"/> class.
        /// </summary>
        public DVBaseControl()
        {
            // Opaque plus AllPaintingInWmPaint skips background erasing, so the render must paint
            // every pixel; BackColor below lifts Opaque when the color has alpha.
            this.SetStyle(
                ControlStyles.UserPaint |
                ControlStyles.Opaque |
                ControlStyles.ResizeRedraw |
                ControlStyles.Selectable |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer, true);

            // Starts pending so the first paint or save redraws fully.
            this.MakePending();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets a value indicating whether the chart has been initialized yet
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        protected bool Initialized { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the control wants to redraw before printing or saving the image.
        /// </summary>
        /// <value><c>true</c> if pending; otherwise, <c>false</c>.</value>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public bool Pending { get; set; }

        /// <summary>
        /// Gets the proxy object that this control passes Render and Resize messages through to.
        /// </summary>
        /// <value>The proxy.</value>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        internal GDIComponentProxy Proxy { get; set; }

        /// <summary>
        /// Retrieves the current graphics context for DataVisualization controls.
        /// This is used during the OnPaint event.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Graphics Graphics { get; set; }

        internal bool IsDesignMode
        {
            get { return this.DesignMode; }
        }/// <summary>
         /// Reports whether this controls draws it own background (eg: for Policy decisions), not whether to
         /// optimize the GDI painting (which is the case for a lot of Dataviz controls).
         /// </summary>
        internal virtual bool DrawsItsOwnBackground
        {
            get { return false; }
        }

        /// <summary>
        /// Specifies an offset from the rendering location to translate to.  Adding -.5f to X and Y results
        /// in much sharper edges on objects with WinForms.  By default it is explicitly -.5f.
        /// </summary>
        internal virtual PointF GraphicsTranslate
        {
            get
            {
                return new PointF(DefaultTranslateOffset, DefaultTranslateOffset);
            }
        }
        #endregion

        #region Base Overrides
        /// <summary>
        /// Gets or sets the background color for the control inheriting from `DVBaseControl`.
        /// </summary>
        public override Color BackColor
        {
            get { return base.BackColor; }
            set
            {
                if (value != base.BackColor)
                {
                    // An empty color counts as not transparent even though its alpha is zero.
                    var oldIsTransparent = base.BackColor.A != 255 && !base.BackColor.IsEmpty;
                    var newIsTransparent = value.A != 255 && !value.IsEmpty;

                    // Transparency support is switched on before the base setter, because the base
                    // setter rejects a translucent color while SupportsTransparentBackColor is
                    // off.
                    if (!oldIsTransparent && newIsTransparent)
                    {
                        this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
                        this.SetStyle(ControlStyles.Opaque, false);
                    }

                    base.BackColor = value;

                    // Opaque is restored only after the opaque color is stored, mirroring the
                    // order used when turning transparency on.
                    if (oldIsTransparent && !newIsTransparent)
                    {
                        this.SetStyle(ControlStyles.SupportsTransparentBackColor, false);
                        this.SetStyle(ControlStyles.Opaque, true);
                    }
                }
            }
        }

        /// <summary>
        /// Overrides the default size for the control.
        /// </summary>
        protected override Size DefaultSize
        {
            get { return GetDefaultSize(); }
        }

        /// <summary>
        /// Resets the size on the control.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetSize()
        {
            Size = GetDefaultSize();
        }

        /// <summary>
        /// Cleans up any resources being used.
        /// </summary>
        /// <param name="disposing">
        /// Receives a value that indicates if <see cref="Dispose"/> was called.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // Teardown runs on every Dispose call, including finalizer calls where disposing is
            // false.
            Teardown();
            this.Graphics = null;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Called when the Paint event occurs. Allows a Dataviz control
        /// to handle the Paint event.
        /// </summary>
        /// <param name="pe">
        /// A <see cref="PaintEventArgs" /> that contains the data for the 
        /// Paint event.
        /// </param>
        protected override void OnPaint(PaintEventArgs pe)
        {
            // Before the handle is created nothing is rendered, but the base paint still runs.
            if (Initialized)
            {
                Graphics = pe.Graphics;

                DoRender();
            }

            base.OnPaint(pe);
        }

        /// <summary>
        /// Called when the Print event occurs. Allows a Dataviz control to handle the print event.
        /// </summary>
        /// <param name="e">
        /// A <see cref="PaintEventArgs"/> that contains the event data.
        /// </param>
        protected override void OnPrint(PaintEventArgs e)
        {
            // Pending proxy actions are drained before printing, capped at 10 rounds so an action
            // queue that keeps refilling cannot hang the print.
            var maxIterations = 10;

            if (Initialized && Proxy != null)
            {
                while (Proxy.DoActions())
                {
                    maxIterations--;
                    if (maxIterations <= 0)
                        break;
                }
            }

            base.OnPrint(e);
        }
        /// <summary>
        /// When the handle is created, initializes the DataVisualization control.
        /// </summary>
        /// <param name="e">
        /// </param>
        protected override void OnHandleCreated(EventArgs e)
        {
            // The base handler runs first so the handle exists when Initialize is called.
            base.OnHandleCreated(e);
            Initialize();
        }

        /// <summary>
        /// Called when the control is resized.
        /// </summary>
        /// <param name="e">
        /// An <see cref="EventArgs"/> that contains the event data.
        /// </param>
        protected override void OnResize(EventArgs e)
        {
            // Sizes before initialization are not forwarded; the proxy only hears resizes that
            // happen after the handle exists.
            if (Initialized && Proxy != null)
            {
                Proxy.OnResize(ClientSize.Width, ClientSize.Height);
            }

            base.OnResize(e);
        }

        /// <summary>
        /// Returns the default size of the chart
        /// </summary>
        /// <returns></returns>
        protected virtual Size GetDefaultSize()
        {
            return DEFAULT_CHART_SIZE;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Initializes the display of the control.
        /// </summary>
        /// <returns></returns>
        protected virtual void Initialize()
        {
            Initialized = true;
        }

        /// <summary>
        /// Tears down the display of the control.
        /// </summary>
        protected virtual void Teardown()
        {
            if (Proxy != null)
            {
                // The handler is removed only when CaptureImage attached it, matching the flag set
                // there.
                if ( _imageCapturedHooked)
                {
                    Proxy.ImageCaptured -= OnImageCaptured;
                }
                
                Proxy.Dispose();
                // Clearing the proxy makes the later null checks in paint, print and resize skip
                // it.
                Proxy = null;
            }
        }

        private void DoRender()
        {
            try
            {
                // The control's own render runs before the proxy's, and an exception from either
                // goes to OnRenderError instead of escaping the paint.
                OnRender();

                if (Proxy != null)
                {
                    Proxy.OnRender();
                }
            }
            catch (Exception ex)
            {
                OnRenderError(ex);
            }
        }

        /// <summary>
        /// Provides a place to draw the chart that doesn't rely on WM_Paint or any similar type.  Rendering changes can be
        /// made at any time on this thread, even without a WM_Paint by calling Invalidate.
        /// </summary>
        protected virtual void OnRender()
        {
        }

        /// <summary>
        /// Called when an error occurs in the core rendering mechanism itself.  Does not get hit for errors that callees throw from other parts of the
        /// framework.
        /// </summary>
        /// <param name="ex">The exception.</param>
        protected virtual void OnRenderError(Exception ex)
        {
        }

        /// <summary>
        /// Can be overridden to provide some code to run after the Print has finished.
        /// </summary>
        protected virtual void OnSaved()
        {
            // Restores the size recorded by OnSaving; an override that skips the base OnSaving
            // leaves these fields at their previous values.
            Proxy.OnResize(originalProxyWidth, originalProxyHeight);
        }

        /// <summary>
        /// Can be overridden to provide some code to run before the Save or Print occurs.
        /// </summary>
        /// <param name="size">Printing size.</param>
        /// <param name="pixelScalingRatio">Scaling ratio.</param>
        protected virtual void OnSaving(Size size, double pixelScalingRatio)
        {
            // The proxy's live size is recorded so OnSaved can put it back after rendering at the
            // export size.
            originalProxyHeight = (int)Proxy.Height;
            originalProxyWidth = (int)Proxy.Width;
            Proxy.OnResize(size.Width, size.Height);
        }

        /// <summary>
        /// Flushes any animations
        /// </summary>
        protected virtual void FlushActions()
        {
        }

        #region Print Code

        /// <summary>
        /// Makes the control as pending so it will be redrawn before printing or when saving image.
        /// </summary>
        internal void MakePending()
        {
            Pending = true;
            this.Invalidate();
        }

        /// <summary>
        /// Returns a rectangle to use when zooming.
        /// </summary>
        internal virtual System.Drawing.Rectangle GetZoomedRectangle()
        {
            return (System.Drawing.Rectangle)Rectangle.Empty;
        }

        /// <summary>
        /// Saves the contents of the current control to an ImageFormat.
        /// </summary>
        /// <param name="filename">Saves the contents of this control to a file with the specified file name and in the specified ImageFormat.</param>
        /// <param name="format">The format in which to save the Image. This parameter must not be null.</param>
        /// <exception cref="System.ArgumentException">The format of the Image object is not valid. </exception>
        /// <exception cref="System.Runtime.InteropServices.ExternalException">The image was saved with the wrong image format.-or- The image was saved to the same file it was created from. </exception>
        /// <exception cref="System.ArgumentNullException">The format is null.</exception>
        public void SaveTo(string filename, ImageFormat format)
        {
            var proxy = Proxy;

            // Width and height are truncated to whole pixels, e.g. 400.7 by 300.2 becomes 400 by
            // 300.
            SaveTo(filename, format, new Size((int)proxy.Width, (int)proxy.Height), proxy.PixelScalingRatio);
        }

        /// <summary>
        /// Precisely same as <see cref="SaveTo"/>, but allows the overload of size.
        /// </summary>
        /// <param name="filename">Saves the contents of this control to a file with the specified file name and in the specified ImageFormat.</param>
        /// <param name="format">The format in which to save the Image. This parameter must not be null.</param>
        /// <param name="size">Printing size.</param>
        public void SaveTo(string filename, ImageFormat format, Size size)
        {
            SaveTo(filename, format, size, Proxy.PixelScalingRatio);
        }

        private void SaveTo(string filename, ImageFormat format, Size size, double pixelScalingRatio)
        {
            // FileMode.Create overwrites an existing file.
            using (FileStream fs = new FileStream(filename, FileMode.Create))
            {
                SaveToHelper(fs, format, size, pixelScalingRatio);
            }
        }

        /// <summary>
        /// Saves the contents of the current control to the specified Stream object.
        /// </summary>
        /// <param name="stream">The Stream where to save the Image.</param>
        /// <param name="format">The format in which to save the Image. This parameter must not be null.</param>
        /// <exception cref="System.ArgumentException">The format of the Image object is not valid.</exception>
        /// <exception cref="System.Runtime.InteropServices.ExternalException">The image was saved with the wrong image format.-or- The image was saved to the same Stream from which it was created.</exception>
        /// <exception cref="System.ArgumentNullException">
        ///     <para>The stream is null.</para>
        ///     <para>-or-</para>
        ///     <para>The format is null.</para>
        /// </exception>
        public void SaveTo(Stream stream, ImageFormat format)
        {
            var proxy = Proxy;
            SaveToHelper(stream, format, new Size((int)proxy.Width, (int)proxy.Height), proxy.PixelScalingRatio);
        }

        /// <summary>
        /// Precisely same as <see cref="SaveTo(Stream,ImageFormat)"/>, but allows the overload of size.
        /// </summary>
        /// <param name="stream">The Stream where to save the Image.</param>
        /// <param name="format">The format in which to save the Image. This parameter must not be null.</param>
        /// <param name="size">Printing size.</param>
        public void SaveTo(Stream stream, ImageFormat format, Size size)
        {
            SaveToHelper(stream, format, size, Proxy.PixelScalingRatio);
        }

        private void SaveTo(Stream stream, ImageFormat format, Size size, double pixelScalingRatio)
        {
            SaveToHelper(stream, format, size, pixelScalingRatio);
        }

        private void SaveToHelper(Stream stream, ImageFormat format, Size size, double pixelScalingRatio)
        {
            if (format == null)
            {
                throw new ArgumentNullException("format");
            }

            // Runs before the try, so if OnSaving throws, OnSaved is not called to restore the
            // size.
            OnSaving(size, pixelScalingRatio);

            try
            {
                FlushActions();

                if (Proxy != null)
                {
                    // Rendering onto the bitmap.
                    using (Image bmp = Proxy.RenderToBitmap(size))
                    {
                        // Getting codec info.
                        ImageCodecInfo codec = null;

                        // Uses the encoder whose FormatID matches the requested format; formats
                        // with no encoder fall back to PNG below.
                        foreach (ImageCodecInfo codecInfo in ImageCodecInfo.GetImageEncoders())
                        {
                            if (codecInfo.FormatID.Equals(format.Guid))
                            {
                                codec = codecInfo;
                                break;
                            }
                        }

                        if (codec == null)
                        {
                            foreach (var codecInfo in ImageCodecInfo.GetImageEncoders())
                            {
                                if (codecInfo.FormatID.Equals(ImageFormat.Png.Guid))
                                {
                                    codec = codecInfo;
                                    break;
                                }
                            }
                        }

                        // Saving the image to the file.
                        // Currently not saving any codec parameters.
                        bmp.Save(stream, codec, null);
                    }
                }
            }
            finally
            {
                // Always restores the proxy size and flushes again, even when rendering or
                // encoding throws.
                OnSaved();
                FlushActions();
            }
        }

        /// <summary>
        /// Capture the image in the background and returns the output asynchronusly.
        /// </summary>
        /// <param name="settings">The capture image settings</param>
        public void CaptureImage(CaptureImageSettings settings)
        {
            // The flag keeps repeated captures from attaching the handler more than once.
            if (!_imageCapturedHooked)
            {
                Proxy.ImageCaptured += OnImageCaptured;
                _imageCapturedHooked = true;
            }               

            Proxy.CaptureImage(settings.Implementation);
        }

        /// <summary>
        /// The ImageCaptured event that would fire when the image seasling is done.
        /// </summary>
        public event ImageCapturedEventHandler ImageCaptured;

        private void OnImageCaptured(object sender, Portable.ImageCapturedEventArgs args)
        {
            if (ImageCaptured != null)
            {
                // The portable event args are wrapped, and the sender is this control rather than
                // the proxy.
                ImageCapturedEventArgs newArgs = new ImageCapturedEventArgs(args);
                ImageCaptured(this, newArgs);
            }
        }

        #endregion

        #endregion
    }
}

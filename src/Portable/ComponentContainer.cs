/*
 * Base class for a platform surface that hosts a rendered component. It keeps the last reported
 * size, relays size-changed and invalidated notifications through events, and holds component
 * settings such as watermarking and a pixel-scaling ratio. Rendering, timers, fonts, event proxies
 * and bitmaps are hooks that subclasses override; most defaults do nothing or return null. Image
 * capture is queued: CaptureImage stores the settings and forces a redraw. OnRenderComplete then
 * drains the queue, captures each image and raises ImageCaptured, copying to the clipboard first
 * when asked.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Portable
{
    abstract class ComponentContainer
    {
        /// <summary>
        /// Pending capture requests, created on first use and emptied after each completed render.
        /// </summary>
        protected List<CaptureImageSettings> imageSettingsList;

        protected IComponentSettings Settings { get; private set; }

        private double _pixelScalingRatio = 1.0;

        protected ComponentContainer()
        {
            // Without explicit settings the container uses NoTrialComponentSettings, whose
            // IsWatermarkSupported returns false.
            Settings = new NoTrialComponentSettings();
        }

        protected ComponentContainer(IComponentSettings settings)
        {
            this.Settings = settings;
        }

        public virtual bool HandlesForce
        {
            get { return false; }
        }

        public virtual void ForcePending()
        {
        }

        public abstract Infragistics.RenderingContext GetRenderingContext(bool isHitContext);
        public event ContainerSizeChangedEventHandler SizeChanged;
        public event ContainerInvalidatedEventHandler Invalidated;
        public event ContainerInvalidatedEventHandler AfterInvalidated;

        public double Width { get; set; }
        public double Height { get; set; }
        public bool ForceHandleRectChanged { get; set; }
        public bool SkipDetachCleanup { get; set; }

        public virtual void RaiseSizeChanged(double width, double height)
        {
            // Width and Height are stored before the event fires, so handlers and later
            // ForceHandleResize calls see the new size.
            Width = width;
            Height = height;
            if (SizeChanged != null)
            {
                SizeChanged(width, height);
            }
        }

        public virtual void RaiseInvalidated(IRenderer renderContext)
        {
            if (Invalidated != null)
            {
                Invalidated(renderContext);
            }
        }

        public virtual bool NeedsSeparateQueueing
        {
            get
            {
                return false;
            }
        }

        public virtual void RaiseAfterInvalidated(IRenderer renderContext)
        {
            if (AfterInvalidated != null)
            {
                AfterInvalidated(renderContext);
            }
        }

        public virtual void Invalidate()
        {

        }

        public virtual void ForceInvalidate()
        {
        }

        protected virtual void ForceHandleResize()
        {
            // The flag is set before the size event is raised again with the unchanged size, so
            // handlers can tell a forced resize from a real one.
            ForceHandleRectChanged = true;
            RaiseSizeChanged(Width, Height);
        }

        public virtual double GetCurrentFontHeight()
        {
            // 12 matches the size in the default font string that GetCurrentFont returns.
            return 12.0;
        }

        public abstract int SetTimeout(Action action, int delay);

        public abstract void ClearTimeout(int id);

        public void MakePending(Action continueAction, RenderingContext context)
        {
            // Uses distinct = false.
            MakePending(continueAction, context, false);
        }

        public virtual void MakePending(Action continueAction, RenderingContext context, bool distinct)
        {
        }

        public virtual Infragistics.Portable.Controls.EventProxy GetEventProxy()
        {
            return null;
        }

        public virtual FontInfo GetCurrentFont()
        {
            return FontUtil.ToFontInfo("FontFamily;Verdana;FontSize;12");
        }

        public virtual RenderingContext GetBitmapContext(double width, double height)
        {
            return null;
        }

        public virtual Point GetOffsets()
        {
            return new Point(0, 0);
        }

        public virtual Size GetValidAreaSize()
        {
            // Positive infinity in both dimensions means the base imposes no limit on the usable
            // area.
            return new Size(double.PositiveInfinity, double.PositiveInfinity);
        }

        public virtual Infragistics.Portable.Controls.EventProxy CreateNewInstanceOfEventProxy()
        {
            return null;
        }

        public double PixelScalingRatio
        {
            get
            {
                return _pixelScalingRatio;
            }
            set
            {
                _pixelScalingRatio = value;
                // The hook runs on every assignment, even when the value is the same as before.
                OnPixelScalingRatioChanged();
            }
        }

        protected virtual void OnPixelScalingRatioChanged()
        {

        }

        public virtual void ReleaseRenderingContext(RenderingContext renderingContext)
        {
        }

        public virtual void DisableAntiAliasingIfPossible()
        {
        }

        public virtual void EnableAntiAliasingIfPossible()
        {
        }

        protected virtual void OnRenderComplete()
        {
            CaptureImageIfNecessary();
        }

        public void CaptureImage(CaptureImageSettings settings)
        {
            if (imageSettingsList == null)
            {
                // The list is created lazily, so containers that never capture do not allocate it.
                imageSettingsList = new List<CaptureImageSettings>();
            }
            imageSettingsList.Add(settings);
            // A forced redraw is what leads to OnRenderComplete, where the queued capture is
            // actually taken.
            ForceInvalidate();
        }

        private void CaptureImageIfNecessary()
        {
            if (imageSettingsList != null && imageSettingsList.Count > 0)
            {
                // The requests are copied and the list is cleared before looping. Captures
                // requested from an ImageCaptured handler therefore go into the fresh list for the
                // next render instead of changing the collection being iterated.
                var settings = imageSettingsList.ToArray();
                imageSettingsList.Clear();
                foreach (var setting in settings)
                {
                    var url = CaptureControlImage(setting);
                    // A null result, which the base CaptureControlImage always returns, raises no
                    // event for that request.
                    if (url != null)
                    {
                        RaiseImageCaptured(setting, url);
                    }
                }
            }
        }

        protected virtual string CaptureControlImage(CaptureImageSettings settings)
        {
            return null;
        }

        public event ImageCapturedEventHandler ImageCaptured;

        protected void RaiseImageCaptured(CaptureImageSettings settings, string imageDataUri)
        {
            var args = new ImageCapturedEventArgs(imageDataUri, null, settings);
            // The clipboard copy happens before handlers run, and it receives the same args object
            // they get.
            if (settings.AddToClipboard)
            {
                CopyToClipboard(args);
            }
            if (ImageCaptured != null)
            {
                this.ImageCaptured(this, args);
            }
        }

        protected virtual void CopyToClipboard(ImageCapturedEventArgs args)
        {
        }
    }
}

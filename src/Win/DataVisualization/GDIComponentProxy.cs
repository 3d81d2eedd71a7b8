/*
 * Backs a WinForms data-visualization control with off-screen GDI+ layers: each rendering context
 * it hands out owns a bitmap, a Graphics on that bitmap and a canvas renderer that shares the
 * proxy's brush and pen caches. MakePending queues actions and asks the control to repaint. On the
 * next OnRender the queued actions run first, released layers are dropped, and every renderer
 * raises Invalidated. The layer bitmaps are then composited in creation order onto the control's
 * Graphics, over its background. OnResize rebuilds each live layer at the scaled size, and
 * WFTickProvider drives animations from one shared 16 ms timer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading;
using Infragistics.Portable;
using WF = System.Windows.Forms;
using Graphics = System.Drawing.Graphics;
using Drawing = System.Drawing;
using Forms = System.Windows.Forms;
using General = Infragistics.Portable.Controls;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Provides an implementation of the <see cref="ComponentContainer"/> class for GDI-based components.
    /// </summary>
    internal class GDIComponentProxy : ComponentContainer, IDisposable
    {
        /// <summary>
        /// Initializes a new <see cref="GDIComponentProxy"/>.
        /// </summary>
        /// <param name="control">The control this proxy represents.</param>
        public GDIComponentProxy(DVBaseControl control)
        {
            // The tick provider is static and shared, so only the first proxy created installs a
            // WinForms one; later proxies keep whatever is already set.
            if (DoubleAnimator.TickProvider == null)
                DoubleAnimator.TickProvider = new WFTickProvider();
            // The WinForms side starts here: native UI elements and key-frame animations run through
            // the WinForms factories.
            WFNativeUIElementFactory.Register();
            WFKeyFrameAnimationFactory.Register(this);

            // Setting Proxy on the control links the two both ways; nearly every other member
            // reads Control, so it must be set before any render or resize.
            this.Control = control;
            this.Control.Proxy = this;
        }

        /// <summary>
        /// Layers and renderers are kept in step: each layer created in GetRenderingContext or
        /// rebuilt in OnResize adds one renderer here, and when a released layer is dropped at
        /// render time its renderer is removed too.
        /// </summary>
        private List<GDIRenderLayer> _layers = new List<GDIRenderLayer>();
        /// <summary>
        /// Actions queued by MakePending; DoActions drains them at the start of each render.
        /// </summary>
        private List<Action> _toContinue = new List<Action>();
        private List<GDICanvasRenderer> _renderers = new List<GDICanvasRenderer>();

        /// <summary>
        /// Gets the RenderingContext that should be used for rendering.
        /// </summary>
        /// <returns>The RenderingContext to use.</returns>
        public override RenderingContext GetRenderingContext(bool isHitContext)
        {
            // Avoids a zero-sized bitmap: if either dimension is zero, both Width and Height
            // become 1, so 0x300 becomes 1x1 until the next OnResize sets a real size.
            if (this.Width == 0 || this.Height == 0)
                this.Width = this.Height = 1;

            Bitmap b = RendererUtilities.CreateBitmap((int)this.Width, (int)this.Height, this.PixelScalingRatio);
            Graphics g = Graphics.FromImage(b);
            GDIRenderLayer layer = new GDIRenderLayer { Target = g, Bitmap = b };
            // The renderer draws into the same Graphics as the layer and shares the proxy-wide
            // brush and pen caches, so every layer reuses the same cached GDI objects.
            GDICanvasRenderer target = new GDICanvasRenderer
                {
                    Data = layer.Target,
                    BrushCache = this.BrushCache,
                    PenCache = this.PenCache,
                    Bitmap = b,
                    GraphicsTranslate = this.Control.GraphicsTranslate
                };
            RenderingContext result = new RenderingContext(target, g);
            // The layer keeps the context so ReleaseRenderingContext can find it by reference, and
            // so rendering can check Displayed and reach its renderer when the layer is removed.
            layer.Context = result;
            this._renderers.Add(target);
            result.Container = this;
            result.Bitmap = b;
            this._layers.Add(layer);
            result.Displayed = true;
            return result;
        }

        /// <summary>
        /// Forces a complete invalidate and re-render.
        /// </summary>
        public override void ForceInvalidate()
        {
            base.ForceInvalidate();
            this.Control.MakePending();
            // Unlike Invalidate, this has every renderer raise Invalidated right away instead of
            // waiting for the next render pass.
            foreach (GDICanvasRenderer renderer in this._renderers)
                this.RaiseInvalidated(renderer);
        }

        /// <summary>
        /// Invalidates the rendered visuals and schedules a render.
        /// </summary>
        public override void Invalidate()
        {
            base.Invalidate();
            this.Control.MakePending();
        }

        /// <summary>
        /// The top-left coordinate of the control on the form.
        /// </summary>
        /// <returns>The coordinate of the top-left corner of the control.</returns>
        public override Portable.Point GetOffsets()
        {
            // Screen position of the control's client origin; a control whose client area starts
            // at screen pixel (120, 80) returns (120, 80).
            Drawing.Point p = this.Control.PointToScreen(System.Drawing.Point.Empty);
            return new Portable.Point(p.X, p.Y);
        }

        WFEventProxy _eventProxy;

        /// <summary>
        /// Gets an instance of an <see cref="General.EventProxy"/>.
        /// </summary>
        /// <returns>An instance of an <see cref="General.EventProxy"/>.</returns>
        public override General.EventProxy GetEventProxy()
        {
            // Created lazily once, reused on later calls and released in Dispose;
            // CreateNewInstanceOfEventProxy instead returns a new instance on every call.
            if (_eventProxy == null)
                _eventProxy = new WFEventProxy(this.Control);

            return _eventProxy;
        }

        /// <summary>
        /// Gets or sets the control having its component container proxy being managed.
        /// </summary>
        public DVBaseControl Control { get; set; }

        /// <summary>
        /// Schedules a render operation.
        /// </summary>
        /// <param name="continueAction">The action to run before the next render.</param>
        /// <param name="context">The context whose data is changing and requires a render.</param>
        /// <param name="distinct">Whether the action is skipped when it is already scheduled.</param>
        public override void MakePending(Action continueAction, RenderingContext context, bool distinct)
        {
            base.MakePending(continueAction, context, distinct);

            // With distinct true, an action already queued (by delegate equality) is not added
            // again; with distinct false, each call adds the action, so duplicates run once per
            // call.
            if (!distinct || !this._toContinue.Contains(continueAction))
                this._toContinue.Add(continueAction);

            // The control is only marked pending here; the queued action runs on the next OnRender
            // through DoActions.
            this.Control.MakePending();
        }

        /// <summary>
        /// Last accepted size in device pixels; OnResize compares against it to skip rebuilding the
        /// layers when the scaled size is unchanged.
        /// </summary>
        private int CachedScaledWidth;
        private int CachedScaledHeight;

        /// <summary>
        /// Renders the contents of the control.
        /// </summary>
        public void OnRender()
        {
            // Draws to the control's own Graphics and then reports completion; RenderToBitmap
            // follows the same path but does not report completion.
            this.RenderToGraphics(this.Control.Graphics);

            this.OnRenderComplete();
        }

        /// <summary>
        /// Renders the contents of the control to a new bitmap.
        /// </summary>
        /// <param name="size">The size of the viewport to render to.</param>
        public Drawing.Image RenderToBitmap(Drawing.Size size)
        {
            // Off-screen capture: after pending actions run, the same layers are composited onto a
            // new bitmap of the requested size.
            Bitmap bitmap = RendererUtilities.CreateBitmap(size.Width, size.Height, this.PixelScalingRatio);
            RenderToGraphics(System.Drawing.Graphics.FromImage(bitmap));
            return bitmap;
        }

        /// <summary>
        /// Renders the contents of the control to the specified Graphics.
        /// </summary>
        /// <param name="g">The Graphics to render to.</param>
        private void RenderToGraphics(System.Drawing.Graphics g)
        {
            // Pending actions run first so the state changes they make appear in this frame.
            this.DoActions();

            // Iterating over a copy lets released layers be removed from the live list; each
            // removal also drops that layer's renderer and disposes its Graphics and bitmap.
            foreach (GDIRenderLayer layer in this._layers.ToArray())
            {
                if (layer.Released)
                {
                    this._layers.Remove(layer);
                    this._renderers.Remove((GDICanvasRenderer)layer.Context.Renderer);
                    layer.Dispose();
                }
            }

            // Each remaining renderer raises Invalidated, so listeners can redraw into their layer
            // bitmaps before the layers are composited below.
            foreach (GDICanvasRenderer renderer in this._renderers.ToArray())
                this.RaiseInvalidated(renderer);

            // A null target still runs the actions and the invalidation but draws nothing.
            if (g != null)
                this.DrawControlBackground(g);

            // With a ratio other than 1, each layer is drawn from a source rectangle of
            // Width*ratio by Height*ratio pixels into a Width by Height destination; a 200x100
            // control at ratio 1.5 maps 300x150 source pixels onto 200x100.
            bool resizeImages = this.PixelScalingRatio != 1;
            Drawing.Rectangle largeBounds = resizeImages ? new Drawing.Rectangle { Width = (int)this.Width, Height = (int)this.Height } : Drawing.Rectangle.Empty;

            foreach (GDIRenderLayer layer in this._layers)
            {
                // Layers are drawn in list order, so earlier contexts end up beneath later ones;
                // contexts whose Displayed is false are skipped.
                if (layer.Context.Displayed && g != null)
                {
                    if (resizeImages)
                        g.DrawImage(layer.Bitmap, largeBounds, new Drawing.RectangleF(0, 0, largeBounds.Width * (float)this.PixelScalingRatio, largeBounds.Height * (float)this.PixelScalingRatio), Drawing.GraphicsUnit.Pixel);
                    else
                        g.DrawImage(layer.Bitmap, 0, 0);
                }
            }
        }

        private void DrawControlBackground(Graphics graphics)
        {
            if (this.Control.DrawsItsOwnBackground)
                return;

            Drawing.Image backgroundImage = this.Control.BackgroundImage;
            Forms.ImageLayout backgroundImageLayout = this.Control.BackgroundImageLayout;
            // Unless a tiled or stretched image will cover the whole control, the back color is
            // cleared first; a covering image is drawn alone.
            if (backgroundImage == null || (backgroundImageLayout != Forms.ImageLayout.Tile && backgroundImageLayout != Forms.ImageLayout.Stretch))
            {
                // A translucent back color is cleared only onto a target other than the control's
                // own Graphics, such as the bitmap from RenderToBitmap; on the control's own
                // Graphics the clear is skipped.
                if (this.Control.BackColor.A == 255 || this.Control.Graphics != graphics)
                    graphics.Clear(this.Control.BackColor);
            }

            // Images with a zero width or height are not drawn.
            if (backgroundImage != null
                && backgroundImage.Size.Width > 0
                && backgroundImage.Size.Height > 0)
                RendererUtilities.DrawImageBackground(graphics, this.Control.Bounds.Size, backgroundImage, backgroundImageLayout, this.Control.GetZoomedRectangle());
        }

        /// <summary>
        /// Executes any scheduled actions.
        /// </summary>
        /// <returns>True if further actions are scheduled.</returns>
        internal bool DoActions()
        {
            // The list is copied and cleared first, so actions that call MakePending while running
            // are queued for the next pass instead of running now; the return value reports
            // whether any were queued.
            List<Action> toContinue = new List<Action>(this._toContinue);
            this._toContinue.Clear();

            foreach (Action action in toContinue)
                action();

            return this._toContinue.Count > 0;
        }

        /// <summary>
        /// Resizes the buffered contents of the control.
        /// </summary>
        /// <param name="width">The new width.</param>
        /// <param name="height">The new height.</param>
        public void OnResize(int width, int height)
        {
            // Width and height are logical, but the cached size is compared in device pixels, so a
            // change in PixelScalingRatio alone still triggers a rebuild; 400x300 at ratio 1.25
            // gives 500x375.
            double ratio = this.PixelScalingRatio;

            int scaledWidth = (int)(width * ratio);
            int scaledHeight = (int)(height * ratio);

            if (scaledWidth == this.CachedScaledWidth && scaledHeight == this.CachedScaledHeight)
                return;

            this.CachedScaledWidth = scaledWidth;
            this.CachedScaledHeight = scaledHeight;

            this.Width = width;
            this.Height = height;

            // A zero scaled size keeps the new logical size but leaves the old layers and raises
            // no SizeChanged; because the cached size is now zero, the next non-zero resize always
            // rebuilds.
            if (this.CachedScaledWidth == 0 || this.CachedScaledHeight == 0)
                return;

            // Every renderer is disposed and recreated below, one per surviving layer, which keeps
            // the renderer list in step with the layers.
            foreach (GDICanvasRenderer r in _renderers)
                r.Dispose();

            _renderers.Clear();

            List<GDIRenderLayer> destroyedLayers = new List<GDIRenderLayer>();
            foreach (GDIRenderLayer layer in this._layers)
            {
                // Released layers are not rebuilt; they are collected here and removed after the
                // loop, because the list cannot change while it is being enumerated.
                if (layer.Released)
                {
                    destroyedLayers.Add(layer);
                    continue;
                }

                layer.Target.Dispose();
                layer.Target = null;
                if (layer.Bitmap != null)
                    layer.Bitmap.Dispose();

                if (layer.Target != null)
                    layer.Target.Dispose();

                // Each live layer gets a new bitmap and Graphics at the scaled size, while its
                // context object stays the same, so callers that hold the context now draw to the
                // new surface.
                Bitmap b = RendererUtilities.CreateBitmap(this.CachedScaledWidth, this.CachedScaledHeight, ratio);
                Graphics g = Graphics.FromImage(b);

                layer.Bitmap = b;
                layer.Target = g;

                layer.Context.Bitmap = b;
                var r = layer.Context.Renderer;
                // The font of the context's current renderer is read before UpdateRenderer swaps
                // in the new one, so text settings carry over through the resize.
                var info = r == null ? null : r.GetFontInfo();

                GDICanvasRenderer target =
                    new GDICanvasRenderer
                    {
                        Data = layer.Target,
                        BrushCache = this.BrushCache,
                        PenCache = this.PenCache,
                        Bitmap = b,
                        GraphicsTranslate = this.Control.GraphicsTranslate
                    };

                target.SetFontInfo(info);

                this._renderers.Add(target);
                layer.Context.UpdateRenderer(target);
            }

            foreach (GDIRenderLayer layer in destroyedLayers)
                this._layers.Remove(layer);

            // Raised with the logical size, after every layer has been rebuilt.
            this.RaiseSizeChanged(this.Width, this.Height);
        }

        /// <summary>
        /// Returns the height of the current font.
        /// </summary>
        /// <returns>The line-height of the current font.</returns>
        public override double GetCurrentFontHeight()
        {
            // Uses the first renderer's font; with no renderers yet, a default height of 14 is
            // returned.
            if (this._renderers.Count > 0)
                return this._renderers[0].GetFontHeight();

            return 14;
        }

        public override Portable.FontInfo GetCurrentFont()
        {
            return base.GetCurrentFont();
        }

        internal void SetDefaultFont()
        {
            // Applies the same font description to every current renderer; renderers created later
            // do not get it.
            foreach (Win.DataVisualization.GDICanvasRenderer renderer in this._renderers)
            {
                renderer.SetFont("FontFamily;Verdana;FontSize;10;FontStyle;Regular");
            }
        }

        /// <summary>
        /// Releases any resources held.
        /// </summary>
        public void Dispose()
        {
            // Releases the renderers, the layer surfaces and the cached event proxy.
            foreach (GDICanvasRenderer renderer in this._renderers)
                renderer.Dispose();

            if (this._layers != null)
            {
                foreach (GDIRenderLayer layer in this._layers)
                {
                    if (layer != null)
                        layer.Dispose();
                }
            }

            if (_eventProxy != null)
                _eventProxy.Dispose();
        }

        /// <summary>
        /// Lazily created caches shared by every renderer this proxy makes, so brushes and pens are
        /// reused across layers and across resizes.
        /// </summary>
        private Dictionary<DrawingBrushType, Drawing.Brush> BrushCache
        {
            get
            {
                if (this.brushCache == null)
                    this.brushCache = new Dictionary<DrawingBrushType, Drawing.Brush>(4);
                return this.brushCache;
            }
        }
        private Dictionary<Drawing.Drawing2D.PenType, System.Drawing.Pen> PenCache
        {
            get
            {
                if (this.penCache == null)
                    this.penCache = new Dictionary<Drawing.Drawing2D.PenType, System.Drawing.Pen>(4);
                return this.penCache;
            }
        }
        private Dictionary<DrawingBrushType, Drawing.Brush> brushCache;
        private Dictionary<Drawing.Drawing2D.PenType, System.Drawing.Pen> penCache;

        public override void ClearTimeout(int id)
        {
            Forms.Timer t;
            // Unknown ids and ids whose timer has already fired are ignored, because a fired timer
            // removes itself from the dictionary.
            if (this._timers.TryGetValue(id, out t))
            {
                t.Stop();
                t.Dispose();
                this._timers.Remove(id);
            }
        }

        private Dictionary<int, Forms.Timer> _timers = new Dictionary<int, Forms.Timer>();
        private int _nextTimerID = 1;

        public override int SetTimeout(Action action, int delay)
        {
            Forms.Timer t = new Forms.Timer();
            // Ids start at 1 and increase on each call. The tick handler runs the action, then
            // stops, unregisters and disposes the timer, so each timeout fires once.
            int id = this._nextTimerID;
            this._timers.Add(id, t);
            this._nextTimerID++;
            t.Interval = delay;
            t.Tick += (o, e) =>
                {
                    action();
                    t.Stop();
                    if (this._timers.ContainsKey(id))
                    {
                        this._timers.Remove(id);
                    }
                    t.Dispose();
                };
            t.Start();

            return id;
        }

        protected override void OnPixelScalingRatioChanged()
        {
            // A new ratio changes the device-pixel size, so resizing to the control's current size
            // rebuilds the layers at the new scale.
            this.OnResize(this.Control.Width, this.Control.Height);
        }

        public override void ReleaseRenderingContext(RenderingContext renderingContext)
        {
            if (renderingContext == null)
                return;

            // Only marks the layer; its surfaces and renderer are disposed and removed on the next
            // render pass. A context that no layer holds is ignored.
            foreach (GDIRenderLayer layer in this._layers)
            {
                if (layer.Context == renderingContext)
                {
                    layer.Released = true;
                    return;
                }

            }

            return;
        }

        public override Infragistics.Portable.Controls.EventProxy CreateNewInstanceOfEventProxy()
        {
            return new WFEventProxy(this.Control);
        }

        protected override string CaptureControlImage(Infragistics.Portable.CaptureImageSettings settings)
        {
            if (settings != null)
            {
                Drawing.Imaging.ImageFormat format = Drawing.Imaging.ImageFormat.Png;
                // Only Png and Jpeg are encoded, and any other format returns null; the control is
                // saved to memory and returned as the settings' prefix followed by the Base64
                // data. Null settings fall through to the base implementation.
                switch (settings.Format)
                {
                    case Portable.CaptureImageFormat.Png: format = Drawing.Imaging.ImageFormat.Png; break;
                    case Portable.CaptureImageFormat.Jpeg: format = Drawing.Imaging.ImageFormat.Jpeg; break;
                    default: return null;
                }
                using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
                {
                    this.Control.SaveTo(ms, format);

                    return settings.DataUriEncodingPrefix + System.Convert.ToBase64String(ms.ToArray());
                }
            }
            return base.CaptureControlImage(settings);
        }

        protected override void CopyToClipboard(Infragistics.Portable.ImageCapturedEventArgs args)
        {
            Forms.Clipboard.SetImage(args.GetImage());
        }
    }

    /// <summary>
    /// One off-screen surface: the bitmap, the Graphics drawing into it and the context handed out
    /// for it. ReleaseRenderingContext sets Released, and the flag is acted on during rendering.
    /// </summary>
    internal class GDIRenderLayer
    {
        public Graphics Target { get; set; }
        public RenderingContext Context { get; set; }
        public Bitmap Bitmap { get; set; }

        /// <summary>
        /// Each field is set to null after it is disposed, so a second call does nothing.
        /// </summary>
        public void Dispose()
        {
            if (this.Target != null)
            {
                this.Target.Dispose();
                this.Target = null;
            }
            if (this.Bitmap != null)
            {
                this.Bitmap.Dispose();
                this.Bitmap = null;
            }
        }

        public bool Released { get; set; }
    }

    /// <summary>
    /// Runs every registered animation callback from one WinForms timer at a 16 ms interval, about
    /// 60 ticks a second; the timer starts when a callback is registered and stops when the last
    /// one is torn down.
    /// </summary>
    internal class WFTickProvider : ITickProvider
    {
        public WFTickProvider()
        {
            this._tickingAnimations = new Dictionary<int, Action>();
            this._timer.Interval = 16;
            this._timer.Tick += _timer_Tick;
        }

        void _timer_Tick(object sender, EventArgs e)
        {
            // Callbacks are copied into _toTick first, so a callback can register or tear down an
            // animation without breaking enumeration of the dictionary.
            this._toTick.Clear();
            foreach (Action a in this._tickingAnimations.Values)
                this._toTick.Add(a);

            for (int idx = 0; idx < this._toTick.Count; idx++)
                this._toTick[idx]();

            this._toTick.Clear();
        }

        private int _nextId;
        private Dictionary<int, Action> _tickingAnimations;
        private bool _timerTicking;
        private List<Action> _toTick = new List<Action>();

        private System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer();

        public int SetupTicking(Action callback)
        {
            // Ids start at 0 and grow with each call; calling Start on a WinForms timer that is
            // already running has no effect.
            int id = this._nextId;
            this._nextId++;

            this._tickingAnimations.Add(id, callback);

            if (!this._timerTicking && this._tickingAnimations.Count > 0)
            {
                this._timer.Start();
            }

            return id;
        }

        public void RequestFrame(int id)
        {

        }

        public void TeardownTicking(int id)
        {
            // Unknown ids are ignored, and the timer stops once no callbacks remain.
            if (this._tickingAnimations.ContainsKey(id))
                this._tickingAnimations.Remove(id);

            if (this._tickingAnimations.Count == 0)
                this._timer.Stop();
        }
    }
}

using System;
using System.Linq;
using System.Drawing;
using Infragistics.Portable;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Components.UI.Controls;
using Media = Infragistics.Portable.Graphics.Media;

namespace Infragistics
{
    /// <summary>
    /// This class wraps the IRenderer interface.
    /// It is used to decouple rendering code from the Renderer interface.
    /// </summary>
    internal class RenderingContext
    {
        #region Members
        private IRenderer _renderer;
        [Portable.Runtime.Weak]
        private Portable.ComponentContainer _container;    // reference to the container for lazy provisioning
        private Region _bitmapRegion;
        #endregion    // Members

        #region Methods

        #region Public Methods

        #region UpdateRenderer
        /// <summary>
        /// Replacing the renderer does not copy the Data value set in the constructor, so
        /// ShouldRender reads Data from the new renderer.
        /// </summary>
        public void UpdateRenderer(IRenderer renderer)
        {
            this._renderer = renderer;
        }
        #endregion    // UpdateRenderer

        #endregion    // Public Methods

        #endregion    // Methods

        #region Properties

        #region Displayed
        // Determines whether the object for which this rendering context was created
        // has been displayed or not.
        //
        public bool Displayed { get; set; }
        #endregion //Displayed

        #region Container

        // event to inform the UI of the container's potential existence
        public event EventHandler<EventArgs> ContainerProvided;

        public Infragistics.Portable.ComponentContainer Container
        {
            get
            {
                return this._container;
            }

            set
            {
                this._container = value;

                // Clearing the container to null never raises ContainerProvided; only a non-null
                // assignment notifies listeners, and it does so on every such set, even if the
                // same container is assigned again.
                if (this.ContainerProvided != null && this._container != null)
                    this.ContainerProvided(this, new EventArgs());

            }
        }
        #endregion    // Container

        #region Bitmap
        /// <summary>
        /// For canvas rendering we need a bitmap to place in our layer
        /// </summary>
        public object Bitmap { get; set; }
        #endregion    // Bitmap

        #region IsRegionDirty
        /// <summary>
        /// Track Region as dirty.  This will be set in the background when a resize and is re-validated 
        /// in the Getter of Region by recalcing the Region within the Getter.  This is and should be
        /// used when Bitmap is changed, as it will be nulled out and will need to be updated
        /// before we return it to the UI.
        /// </summary>
        public bool IsRegionDirty { get; set; }
        #endregion    //IsRegionDirty

        #region Region
        public Region Region
        {
            get
            {
                // The region is rebuilt only when marked dirty, so a caller that swaps Bitmap must
                // also set IsRegionDirty or the old region keeps being returned.
                if (this.IsRegionDirty)
                {
                    if (this._bitmapRegion != null)
                    {
                        // The previous region is disposed before it is replaced, so any caller
                        // still holding the old Region object must not use it after the next dirty
                        // read.
                        this._bitmapRegion.Dispose();
                    }

                    // A Bitmap that is not a System.Drawing.Bitmap becomes null here, and that
                    // null is passed on to the region builder.
                    Bitmap bmp = Bitmap as Bitmap;
                    this._bitmapRegion = Win.DataVisualization.RendererUtilities.CreationRegionFromBitmap(bmp);
                    this.IsRegionDirty = false;
                }

                // While IsRegionDirty was never set, this returns null, because the field starts
                // unset.
                return _bitmapRegion;
            }
        }
        #endregion    // Region

        #region SkipInitialClear
        // our ImageRendering does not need initial clear - this is used for that
        public bool SkipInitialClear { get; set; }
        #endregion    // SkipInitialClear

        #region Target
        public object Target { get; set; }
        #endregion // Target

        #region IsGPU
        public bool IsGPU { get; set; }
        #endregion    // IsGPU
        
        #region EnsureDirty
        public Action EnsureDirty { get; set; }
        #endregion EnsureDirty
        #endregion    // Properties

        #region Methods

        #region Public Methods

        #region GetUnderlyingContext
        /// <summary>
        /// Returns null when no renderer is set, so callers must handle a missing context.
        /// </summary>
        public object GetUnderlyingContext()
        {
            if (this._renderer == null)
            {
                return null;
            }

            return this._renderer.GetUnderlyingContext();
        }
        #endregion    // GetUnderlyingContext

        #endregion    // Public Methods

        #endregion Methods

        #region Properties

        #region Renderer
        /// <summary>
        /// Gets the underlying IRenderer.
        /// </summary>
        public Portable.IRenderer Renderer
        {
            get
            {
                return this._renderer;
            }
        }
        #endregion    // Renderer

        #region SuppressRender
        /// <summary>
        /// Causes all rendering calls to become no-op when set to true.
        /// </summary>
        public bool SuppressRender { get; set; }
        #endregion    // SuppressRender

        #endregion    // Properties

        #region Constructors
        /// <summary>
        /// Data is stored on the renderer rather than here, so a null renderer loses it and
        /// ShouldRender stays false.
        /// </summary>
        public RenderingContext(IRenderer renderer, object data)
        {
            this._renderer = renderer;
            if (this._renderer != null)
                this._renderer.Data = data;
        }
        #endregion    // Constructors

        #region Properties

        #region ShouldRender
        /// <summary>
        /// Determines if the renderer should render any contents on the associated target.
        /// This is typically used when no data is available.
        /// </summary>
        public bool ShouldRender
        {
            get
            {
                // SuppressRender takes priority over data: even with a renderer and data present,
                // nothing should render.
                if (this.SuppressRender)
                    return false;

                // Use the Data property to figure out whether the renderer should render.
                return this._renderer != null && this._renderer.Data != null;
            }
        }
        #endregion    // ShouldRender

        #endregion    // Properties

        #region Methods
    
        #region RenderRectangle
        /// <summary>
        /// Render the provided rectangle
        /// </summary>
        /// <param name="rectangle"></param>
        public void RenderRectangle(Portable.Graphics.Shapes.Rectangle rectangle)
        {
            // Every drawing and state call below follows the same rule: with no renderer it
            // silently does nothing, so callers need no null checks of their own.
            if (this._renderer == null) return;

            this._renderer.RenderRectangle(rectangle);
        }
        #endregion    // RenderRectangle

        #region RenderPath
        /// <summary>
        /// Renders the provided Path
        /// </summary>
        /// <param name="path">The path to render</param>
        public void RenderPath(Portable.Graphics.Shapes.Path path)
        {
            if (this._renderer == null) return;

            this._renderer.RenderPath(path);
        }
        #endregion    // RenderPath

        #region RenderGeometry
        /// <summary>
        /// Renders the provided<see cref="Portable.Graphics.Media.Geometry"/> object
        /// </summary>
        /// <param name="geometry">The geometery to render</param>
        public void RenderGeometry(Portable.Graphics.Media.Geometry geometry)
        {
            if (this._renderer == null) return;

            this._renderer.RenderGeometry(geometry);
        }
        #endregion    // RenderGeometry

        #region RenderTextBlock
        /// <summary>
        /// Renders the provided <see cref="Portable.Components.UI.Controls.TextBlock"/>
        /// </summary>
        /// <param name="tb"></param>
        public void RenderTextBlock(TextBlock tb)
        {
            if (this._renderer == null) return;

            this._renderer.RenderTextBlock(tb);
        }
        #endregion    // RenderText

        #region RenderTextBlockInRect
        /// <summary>
        /// Renders the provided TextBlock in the provided Rect
        /// </summary>
        /// <param name="tb"><see cref="Portable.Components.UI.Controls.TextBlock"/></param>
        /// <param name="rect"><see cref="Portable.Rect"/>The rect you want the TextBlock content to be clipped/centered in</param>
        public void RenderTextBlockInRect(TextBlock tb, Rect rect)
        {
            if (this._renderer == null) return;

            this._renderer.RenderTextBlockInRect(tb, rect);
        }
        #endregion    // RenderTextBlockInRect
        
        #region RenderPolygon
        /// <summary>
        /// Renders the provided <see cref="Polygon"/>
        /// </summary>
        /// <param name="polygon">The polygon element to render</param>
        public void RenderPolygon(Polygon polygon)
        {
            if (this._renderer == null) return;

            this._renderer.RenderPolygon(polygon);
        }
        #endregion    // RenderPolygon

        #region RenderPolyline
        /// <summary>
        /// Renders the provided <see cref="Polyline"/>
        /// </summary>
        /// <param name="polyline">The Polyline element to render</param>
        public void RenderPolyline(Polyline polyline)
        {
            if (this._renderer == null) return;

            this._renderer.RenderPolyline(polyline);
        }
        #endregion    // RenderPolyline

        #region RenderContentControl
        /// <summary>
        /// Renders a ContentControl within the renderer
        /// </summary>
        /// <param name="info"><see cref="DataTemplateRenderInfo"/></param>
        /// <param name="marker"><see cref="Portable.Components.UI.ContentControl"/>  The marker point for this control after a transform is applied</param>
        public void RenderContentControl(DataTemplateRenderInfo info, Portable.Components.UI.ContentControl marker)
        {
            if (this._renderer == null) return;

            this._renderer.RenderContentControl(info, marker);
        }
        #endregion    // RenderContentControl

        #region ApplyTransform
        /// <summary>
        /// Applies the given transform to the renderer
        /// </summary>
        /// <param name="transform">The <see cref="Portable.Graphics.Media.Transform"/> to apply or null to reset to identity</param>
        public void ApplyTransform(Portable.Graphics.Media.Transform transform)
        {
            if (this._renderer == null) return;

            this._renderer.ApplyTransform(transform);
        }
        #endregion    // ApplyTransform

        #region RenderLine
        /// <summary>
        /// Renders the provided <see cref="Line"/>
        /// </summary>
        /// <param name="line">The Line to Render</param>
        public void RenderLine(Line line)
        {
            if (this._renderer == null) return;

            this._renderer.RenderLine(line);
        }
        #endregion    // RenderLine

        #region Save
        /// <summary>
        /// Saves the current rendering context
        /// </summary>
        public void Save()
        {
            if (this._renderer == null) return;

            this._renderer.Save();
        }
        #endregion    // Save

        #region Restore
        /// <summary>
        /// Restores the last saved rendering context
        /// </summary>
        public void Restore()
        {
            if (this._renderer == null) return;

            this._renderer.Restore();
        }
        #endregion    // Restore

        #region SetRectangleClip
        /// <summary>
        /// Sets the current rectangle clipping boundaries
        /// </summary>
        /// <param name="clipRectangle"><see cref="Rect"/></param>
        public void SetRectangleClip(Rect clipRectangle)
        {
            if (this._renderer == null) return;

            this._renderer.SetRectangleClip(clipRectangle);
        }
        #endregion    // SetRectangleClip

        #region Scale
        /// <summary>
        /// Scales the current context
        /// </summary>
        /// <param name="x">scaling in the horizontal direction</param>
        /// <param name="y">scaling in the vertical direction</param>
        public void Scale(double x, double y)
        {
            if (this._renderer == null) return;

            this._renderer.Scale(x, y);
        }
        #endregion    // Scale

        #region Translate
        /// <summary>
        /// Translates pixel placements for rendered items
        /// </summary>
        /// <param name="x">horizonatal translate</param>
        /// <param name="y">vertical translate</param>
        public void Translate(double x, double y)
        {
            if (this._renderer == null) return;

            this._renderer.Translate(x, y);
        }
        #endregion    // Translate

        #region ClearRectangle
        /// <summary>
        /// Clears the given rectangle
        /// </summary>
        /// <param name="left"></param>
        /// <param name="top"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        public void ClearRectangle(double left, double top, double width, double height)
        {
            if (this._renderer == null) return;

            this._renderer.ClearRectangle(left, top, width, height);
        }
        #endregion    // ClearRectangle

        #region DrawImage
        /// <summary>
        /// Renders a specific portion of an image at a specific location
        /// </summary>
        /// <param name="image">The image element to draw</param>
        /// <param name="opacity">The alpha value of the image being drawn (0 = fully transparent, 1= fully opaque)</param>
        /// <param name="sourceLeft">Starting x-axis position on the source image to draw from</param>
        /// <param name="sourceTop">Starting y-axis position on the source image to draw from</param>
        /// <param name="sourceWidth">Width of the source image section to draw</param>
        /// <param name="sourceHeight">Height of the source image section to draw</param>
        /// <param name="left">Start x-axis pixel location on the canvas</param>
        /// <param name="top">Start y-axis pixel location on the canvas</param>
        /// <param name="width">The total pixel width rendered on the canvas (scaling is done if sourceWidth doesn't match)</param>
        /// <param name="height">The total pixel height rendered on the canvas (scaling is done if sourceHeight doesn't match)</param>
        public void DrawImage(object image, double opacity, double sourceLeft, double sourceTop, double sourceWidth, double sourceHeight, double left, double top, double width, double height)
        {
            if (this._renderer == null) return;

            this._renderer.DrawImage(image, opacity, sourceLeft, sourceTop, sourceWidth, sourceHeight, left, top, width, height);
        }

        public void DrawImage(object image, double opacity, double left, double top, double width, double height)
        {
            if (_renderer == null) return;

            _renderer.DrawImage(image, opacity, left, top, width, height);
        }
        #endregion    // DrawImage

        #region GetPixelAt
        /// <summary>
        /// Gets the underlying pixel color at the supplied x, y position. Use to determine if an event hit and actual element.
        /// </summary>
        /// <param name="x">X-axis position in pixels</param>
        /// <param name="y">Y-axis position in pixels</param>
        /// <returns>An array with the color components of the pixel</returns>
        public int[] GetPixelAt(int x, int y)
        {
            // Returns null rather than an empty array when no renderer is set.
            if (this._renderer == null) return null;

            return this._renderer.GetPixelAt(x, y);
        }
        #endregion    // GetPixelAt

        #region GetFont
        public string GetFont()
        {
            if (this._renderer == null) return null;

            return this._renderer.GetFont();
        }
        #endregion    // GetFont

        #region GetFontInfo
        public FontInfo GetFontInfo()
        {
            if (this._renderer == null) return null;

            return this._renderer.GetFontInfo();
        }
        #endregion    // GetFontInfo

        #region SetFont
        public void SetFont(string font)
        {
            if (this._renderer == null) return;

            this._renderer.SetFont(font);
        }
        #endregion    // SetFont

        #region SetFontInfo
        public void SetFontInfo(FontInfo fontInfo)
        {
            if (this._renderer == null) return;

            this._renderer.SetFontInfo(fontInfo);
        }
        #endregion    // SetFontInfo

        #region MeasureTextWidth
        /// <summary>
        /// Gets the width of the given text in the current font.
        /// </summary>
        /// <param name="text">The string of text to measure</param>
        /// <returns>The width of the text in pixels</returns>
        public double MeasureTextWidth(string text)
        {
            // NaN, not zero, signals that no measurement was possible; any sum that includes it
            // becomes NaN too.
            if (this._renderer == null) return double.NaN;

            return this._renderer.MeasureTextWidth(text);
        }
        #endregion    // MeasureTextWidth

        #region MeasureTextBlockSize
        /// <summary>
        /// Gets the size of the given TextBlock in the current font.
        /// </summary>
        /// <param name="text">The TextBlock to measure</param>
        /// <param name="fallbackHeight">A height value to use in case baseline, descender, and leading values are not available from the renderer.</param>
        /// <param name="normalizeMargin">Set to true to normalize the width margin to include half of the descender height (for proper center placement) while setting the height to be line height + descender. Set to false to return line height + descender + additional height for baseline as necessary. Consider the rendering implementation when selecting this value.</param>
        /// <returns>A Portable.Components.UI.Controls.TextFontMetrics object for the supplied TextBlock</returns>
        public TextFontMetrics MeasureTextBlockSize(TextBlock text, double fallbackHeight, bool normalizeMargin)
        {
            if (_renderer == null) return null;
            // The cache key is the FontInfo object when there is one, or the plain font string
            // otherwise; the version number then stays 0 because a string carries no version.
            object fontInfoReference = this._renderer.GetFontInfo();
            int versionNumber = 0;

            if (fontInfoReference == null)
            {
                fontInfoReference = this._renderer.GetFont();
            }
            else
            {
                // The version lets a FontInfo that was changed in place invalidate metrics cached
                // under the same object.
                versionNumber = ((FontInfo)fontInfoReference).VersionNumber;
            }

            // Metrics are cached on the TextBlock per font and version, so measuring again with
            // the same font skips the renderer call.
            TextFontMetrics metrics = text.GetHistoricalMetrics(fontInfoReference, versionNumber);

            if (metrics != null)
            {
                return metrics;
            }
            else
            {
                // Only a cache miss reaches the renderer, and the result is stored whatever
                // fallbackHeight and normalizeMargin were passed. A later call with different
                // flags can therefore get metrics computed for the first call's flags.
                metrics = this._renderer.MeasureTextSize(text.Text, fallbackHeight, normalizeMargin);
                text.SetHistoricalMetrics(fontInfoReference, versionNumber, metrics);
                return metrics;
            }
        }
        #endregion    // MeasureTextBlockSize
        /// <summary>
        /// Gets just the width of the given TextBlock in the current font
        /// </summary>
        /// <param name="text">The TextBlock to measure</param>
        /// <returns>A width in pixels of the current text in the current font</returns>
        public double MeasureTextBlockWidth(TextBlock text)
        {
            if (this._renderer == null) return double.NaN;
            object fontInfoReference = this._renderer.GetFontInfo();
            int versionNumber = 0;

            if (fontInfoReference == null)
            {
                fontInfoReference = this._renderer.GetFont();
            }
            else
            {
                versionNumber = ((FontInfo)fontInfoReference).VersionNumber;
            }

            TextFontMetrics metrics = text.GetHistoricalMetrics(fontInfoReference, versionNumber);

            if (metrics != null)
            {
                return metrics.Width;
            }
            else
            {
                // Measures with a NaN fallback height and a normalized margin, and shares the same
                // cache as MeasureTextBlockSize.
                metrics = this._renderer.MeasureTextSize(text.Text, double.NaN, true);
                text.SetHistoricalMetrics(fontInfoReference, versionNumber, metrics);
                return metrics.Width;
            }
        }

        #region SetOpacity
        public void SetOpacity(double p)
        {
            if (this._renderer == null) return;

            this._renderer.SetOpacity(p);
        }
        #endregion    // SetOpacity

        /// <summary>
        /// Applies the given style to the given shape.
        /// </summary>
        /// <param name="shape">The shape to apply the style to.</param>
        /// <param name="style">The style object to apply to the shape.</param>
        public void ApplyStyle(Shape shape, Portable.Components.UI.Style style)
        {
            // A null style is ignored, just like a missing renderer.
            if (this._renderer == null || style == null) return;

            this._renderer.ApplyStyle(shape, style);
        }

        /// <summary>
        /// Enables a DropShadow
        /// </summary>
        /// <param name="color">Shadow color as a CSS formatted string (#AARRGGBB, #aargghhbb, or #RGB where each hh or h is 00-FF or 0-F)</param>
        /// <param name="blur">Shadow blur in pixels</param>
        /// <param name="offsetX">Offset in pixels from the x value being rendered that the shadow will be placed</param>
        /// <param name="offsetY">Offset in pixels from the y value being rendered that the shadow will be placed</param>
        public void EnableDropShadow(string color, double blur, double offsetX, double offsetY)
        {
            if (this._renderer == null) return;

            this._renderer.EnableDropShadow(color, blur, offsetX, offsetY);
        }

        /// <summary>
        /// Disables the currently active DropShadow
        /// </summary>
        public void DisableDropShadow()
        {
            if (this._renderer == null) return;

            this._renderer.DisableDropShadow();
        }
        #endregion    // Methods
    }
}

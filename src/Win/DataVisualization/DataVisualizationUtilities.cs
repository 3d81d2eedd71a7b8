/*
 * Converts the portable graphics types (rectangles, points, brushes, colors, point collections,
 * transforms) into System.Drawing values and draws text and images through GDI. Text goes through
 * a StringFormat-to-TextFormatFlags mapping, so the same DrawCache settings drive both
 * MeasureString and the DrawString overloads. DrawStringBitmap measures first, then renders into
 * an offscreen bitmap and blits it. Image drawing clips the source to the image and applies an
 * alpha and optional grayscale matrix. The background helpers lay an image out by ImageLayout,
 * optionally through an offscreen bitmap when a zoomed region is given. DrawStringParameters
 * bundles one text draw's inputs in a mutable struct.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Infragistics.Portable;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Components.UI;
using PointF = System.Drawing.PointF;
using Size = System.Drawing.Size;
using SizeF = System.Drawing.SizeF;
using RectangleF = System.Drawing.RectangleF;
using Color = System.Drawing.Color;
using Image = System.Drawing.Image;
using Bitmap = System.Drawing.Bitmap;
using Region = System.Drawing.Region;
using StringFormat = System.Drawing.StringFormat;
using StringFormatFlags = System.Drawing.StringFormatFlags;
using StringAlignment = System.Drawing.StringAlignment;
using StringTrimming = System.Drawing.StringTrimming;
using Font = System.Drawing.Font;
using SmoothingMode = System.Drawing.Drawing2D.SmoothingMode;
using ImageAttributes = System.Drawing.Imaging.ImageAttributes;
using ColorMatrix = System.Drawing.Imaging.ColorMatrix;
using BitmapData = System.Drawing.Imaging.BitmapData;
using ImageLockMode = System.Drawing.Imaging.ImageLockMode;
using GraphicsPath = System.Drawing.Drawing2D.GraphicsPath;
using GraphicsUnit = System.Drawing.GraphicsUnit;
using Graphics = System.Drawing.Graphics;
using PixelFormat = System.Drawing.Imaging.PixelFormat;
using SolidBrush = System.Drawing.SolidBrush;
using WrapMode = System.Drawing.Drawing2D.WrapMode;
using TextureBrush = System.Drawing.TextureBrush;
using ImageLayout = System.Windows.Forms.ImageLayout;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Stateless static helpers; every method works only on its arguments and the objects it
    /// creates, and nothing is kept between calls.
    /// </summary>
    internal static class RendererUtilities
    {
        #region Internal Methods

        /// <summary>
        /// Uses the element's canvas position and Width/Height, narrowing each double to float, so
        /// large values lose precision.
        /// </summary>
        internal static RectangleF GetDrawingRectangle( FrameworkElement frameworkElement )
        {
            return new RectangleF( (float)frameworkElement.CanvasLeft, (float)frameworkElement.CanvasTop, (float)frameworkElement.Width, (float)frameworkElement.Height );
        }

        internal static RectangleF GetDrawingRectangle( Infragistics.Portable.Rect rect )
        {
            return new RectangleF( (float)rect.X, (float)rect.Y, (float)rect.Width, (float)rect.Height );
        }

        internal static PointF GetDrawingPoint( Infragistics.Portable.Point point )
        {
            return new PointF( (float)point.X, (float)point.Y );
        }

        /// <summary>
        /// Takes an explicit Color first and falls back to the Fill string only when Color is null;
        /// a null brush, or one with neither set, yields Color.Empty.
        /// </summary>
        internal static Color GetColor( Infragistics.Portable.Graphics.Media.Brush brush )
        {
            if ( brush != null )
            {
                if ( brush.Color != null )
                {
                    Infragistics.Portable.Graphics.Media.Color color = brush.Color;
                    return Color.FromArgb( color.A, color.R, color.G, color.B );
                }
                else if ( !string.IsNullOrEmpty( brush.Fill ) )
                    return Color.FromName( brush.Fill );
            }

            return Color.Empty;
        }

        internal static Color GetColor( Infragistics.Portable.Graphics.Media.Color color )
        {
            if ( color != null )
                return Color.FromArgb( color.A, color.R, color.G, color.B );

            return Color.Empty;
        }

        /// <summary>
        /// Opacity is applied by ColorUtil.AdjustOpacity after narrowing to float; a null color
        /// gives Color.Empty with the opacity ignored.
        /// </summary>
        internal static Color GetColor( Infragistics.Portable.Graphics.Media.Color color, double effectiveOpacity )
        {
            if ( color != null )
            {
                return ColorUtil.AdjustOpacity( color, (float)effectiveOpacity );
            }

            return Color.Empty;
        }

        /// <summary>
        /// Result has one more slot than the collection: lastpoint goes at index 0 and every
        /// collection point is shifted up by one, so three points give a four-entry array and an
        /// empty collection gives just lastpoint.
        /// </summary>
        internal static PointF[] GetPointFArrayFromPointCollection( PointCollection pointCollection, PointF lastpoint )
        {
            Infragistics.Portable.Point point;
            int pointCollectionCount = pointCollection.Count;

            PointF[] pointFs = new PointF[pointCollectionCount + 1];
            pointFs[0] = new PointF( lastpoint.X, lastpoint.Y );

            for ( int i = 0 ; i < pointCollectionCount ; i++ )
            {
                point = pointCollection[i];
                pointFs[i + 1] = new PointF( (float)point.X, (float)point.Y );
            }

            return pointFs;
        }

        #endregion Internal Methods

        #region Public Methods

        #region DrawString

        //TFS# 46412 - x, y should be treated as top left coordinate
        public static void DrawString(
            Graphics gr,
            string text,
            DrawCache drawCache,
            float x, float y,
            Color color )
        {
            // Rounds the origin up to whole pixels, e.g. (10.2, 3.7) becomes (11, 4).
            System.Drawing.Point p = System.Drawing.Point.Ceiling(new PointF(x, y));
            // The size is effectively unbounded; DrawStringHelper passes only the location of
            // these bounds on to TextRendererWrapper.DrawText.
            System.Drawing.Rectangle bounds = new System.Drawing.Rectangle(p, new Size(int.MaxValue, int.MaxValue));
            using ( var brush = new SolidBrush( color ) )
                DrawStringHelper(gr, text, drawCache, brush, System.Drawing.Rectangle.Ceiling(bounds));
        }

        //TFS# 46412 - legacy behavior treats bounds.X and bounds.Y as top left coordinate, so use exactly for backward compat
        public static void DrawString(
            Graphics gr,
            string text,
            DrawCache drawCache,
            Color color, RectangleF bounds)
        {
            // Rectangle.Ceiling rounds each coordinate up, so X 10.2 is drawn at 11; the temporary
            // brush only carries the color and is disposed after drawing.
            using (var brush = new SolidBrush(color))
                DrawStringHelper(gr, text, drawCache, brush, System.Drawing.Rectangle.Ceiling(bounds));
        }

        //TFS# 46412 - legacy behavior treats bounds.X and bounds.Y as top left coordinate, so use exactly for backward compat
        public static void DrawString(
            Graphics gr,
            string text,
            DrawCache drawCache,
            SolidBrush brush,
            RectangleF bounds)
        {
            DrawStringHelper(gr, text, drawCache, brush, System.Drawing.Rectangle.Ceiling(bounds));
        }

        /// <summary>
        /// Measures the text unconstrained with the DrawCache font, format and flags, then hands
        /// that size to DrawStringBitmapHelper so the offscreen bitmap exactly fits the text.
        /// </summary>
        public static void DrawStringBitmap(
            Graphics gr,
            string text,
            DrawCache drawCache,
            float x, float y,
            Color color)
        {
            SizeF boundingSize = MeasureString(gr, text, drawCache.Font, PointF.Empty, drawCache.StringFormat, drawCache.GdiDrawStringFlags);

            DrawStringBitmapHelper(gr, text, drawCache, color, x, y, boundingSize);
        }

        /// <summary>
        /// Uses the given rectangle's size as the bitmap size instead of measuring, so text larger
        /// than rectF is cut off at the bitmap edge.
        /// </summary>
        public static void DrawStringBitmap(
            Graphics gr,
            string text,
            DrawCache drawCache,
            Color color, RectangleF rectF)
        {
            DrawStringBitmapHelper(gr, text, drawCache, color, rectF.X, rectF.Y, rectF.Size);
        }

        /// <summary>
        /// Renders the text into a transparent 32bpp ARGB bitmap at its origin, then draws that
        /// bitmap onto gr at (x, y); the bitmap is disposed in the finally block even on the early
        /// return inside the try.
        /// </summary>
        private static void DrawStringBitmapHelper(
            Graphics gr,
            string text,
            DrawCache drawCache,
            Color color,
            float x, float y, SizeF boundingSize)
        {
            // A zero dimension would make Bitmap construction fail, so nothing is drawn for an
            // empty measured size.
            if (boundingSize.Width == 0 || boundingSize.Height == 0)
                return;

            Bitmap bm = new Bitmap((int)Math.Ceiling(boundingSize.Width), (int)Math.Ceiling(boundingSize.Height), PixelFormat.Format32bppArgb);
            // Matching the target DPI keeps the font rendered at the same pixel size in the bitmap
            // as it would be on gr.
            bm.SetResolution(gr.DpiX, gr.DpiY);
            
            try
            {
                using (Graphics memGraphics = Graphics.FromImage(bm))
                {
                    RectangleF bounds = new RectangleF(PointF.Empty, boundingSize);

                    if (bounds.Width == 0 || bounds.Height == 0)
                        return;

                    // We set this to look the same as GDI+.
                    //
                    memGraphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;

                    using (var brush = new System.Drawing.SolidBrush(color))                    
                        DrawString(memGraphics, text, drawCache, brush, bounds);
                    
                    // Drawn at the bitmap's own size, offset by (x, y); bm is still valid here
                    // because it is only disposed in the finally block.
                    gr.DrawImage(bm, new PointF(x, y));
                }
            }
            finally
            {
                bm.Dispose();
            }
        }

        /// <summary>
        /// Only the brush's Color and the bounds' Location reach the renderer; the tab-stop path is
        /// taken only when the format defines at least one tab stop.
        /// </summary>
        private static void DrawStringHelper(Graphics gr, string text, DrawCache drawCache, SolidBrush brush, System.Drawing.Rectangle bounds)
        {
            TextFormatFlags flags = TextFormatFlagsFromStringFormat(drawCache.StringFormat, drawCache.GdiDrawStringFlags);

            // support using the tab stops of the string format..
            if (drawCache.StringFormat != null)
            {
                float firstTabOffset = 0;
                //TFS37071 - We cannot translate graphics and Pass Point.Empty to TextRenderer methods because it won't get rid of top and left padding space.
                float[] tabStops = drawCache.StringFormat.GetTabStops(out firstTabOffset);

                // GetTabStops reports the first stop's offset separately, so it is folded into the
                // first interval before the segments are laid out.
                if (tabStops != null && tabStops.Length > 0)
                {
                    tabStops[0] += firstTabOffset;
                    DrawStringWithTabStops(gr, text, drawCache, bounds, brush.Color, flags, tabStops);
                }
                else
                    TextRendererWrapper.DrawText(gr, text, drawCache, brush.Color, bounds.Location, flags);
            }
            else
                TextRendererWrapper.DrawText(gr, text, drawCache, brush.Color, bounds.Location, flags);
        }

        /// <summary>
        /// Splits the text at tabs and places each segment in the next interval formed by summing
        /// explicit tab stops until the sum exceeds the segment's measured width; once the stops
        /// run out, or a segment exactly matches a boundary, the remaining segments are drawn in
        /// one call with ExpandTabs.
        /// </summary>
        private static void DrawStringWithTabStops(
            Graphics gr,
            string text,
            DrawCache drawCache,
            System.Drawing.Rectangle bounds,
            Color color,
            TextFormatFlags textFormatFlags,
            float[] tabStops)
        {
            System.Drawing.Point point = new System.Drawing.Point(bounds.X, bounds.Y);

            // split into substrings for each \t along with the tabStop info..
            char[] tab = new char[] { '\t' };
            string[] values = text.Split(tab);

            // Each stop is rounded up to whole pixels and used as an interval width added to the
            // running position, not as an absolute position.
            int[] tDiffs = new int[tabStops.Length];

            for (int i = 0; i < tabStops.Length; i++)
            {
                // get the integer diff from the previous..
                tDiffs[i] = (int)Math.Ceiling(tabStops[i]);
            }

            // Index of the next unused tab stop; it is shared across segments, so each stop is
            // consumed at most once.
            int t = 0;

            for (int i = 0; i < values.Length; i++)
            {
                string value = values[i];
                // Measured with the font only and default TextRenderer flags, so padding is
                // included in the width compared against the stops.
                Size size = System.Windows.Forms.TextRenderer.MeasureText(gr, value, drawCache.Font);

                bool drawnDirect = true;

                if (t < tDiffs.Length)
                {
                    int diff = 0;

                    // Example with stops {50, 50}: a 30-pixel segment takes the first stop (diff
                    // 50); a 70-pixel segment takes both (diff 100).
                    while (diff < size.Width && t < tDiffs.Length)
                    {
                        // get the tab stop which the text exceeds..
                        diff += tDiffs[t];
                        t++;
                    }

                    // if the text exceeds a tabstop, just draw it in its own interval..
                    if (diff > size.Width)
                    {
                        // Only r.Location is passed on, so the interval width does not clip the
                        // segment.
                        System.Drawing.Rectangle r = new System.Drawing.Rectangle(point, new Size(diff, bounds.Height));

                        TextRendererWrapper.DrawText(gr, value, drawCache, color, r.Location, textFormatFlags);

                        // Advancing by the whole interval makes the next segment start at the
                        // following tab boundary; e.g. segments of widths 30 and 20 with stops
                        // {50, 50} are drawn at X and X+50.
                        point.X += diff;
                        drawnDirect = false;
                    }
                }

                // Reached when no stops remain or the summed stops equal the width exactly;
                // everything from this segment on is drawn in one call and the method returns.
                if (drawnDirect)
                {
                    System.Text.StringBuilder sb = new System.Text.StringBuilder();

                    // Once the explicit stops are used up, the rest of the segments are rejoined
                    // with tabs and drawn in one call, letting ExpandTabs place them. Each segment
                    // is followed by a tab, including the last one. This text is drawn from
                    // the current point.
                    for (int j = i; j < values.Length; j++)
                    {
                        sb.Append(values[j]);
                        sb.Append("\t");
                    }

                    // tell the textbox to render \t's..
                    textFormatFlags |= TextFormatFlags.ExpandTabs;
                    TextRendererWrapper.DrawText(gr, sb.ToString(), drawCache, color, point, textFormatFlags);

                    return;
                }
            }
        }

        /// <summary>
        /// Maps a GDI+ StringFormat onto TextRenderer flags so that measuring and drawing use the
        /// same layout rules; a null format means no hotkey prefix processing and word wrapping.
        /// </summary>
        internal static System.Windows.Forms.TextFormatFlags TextFormatFlagsFromStringFormat( StringFormat stringFormat, GdiDrawStringFlags drawStringFlags )
        {
            TextFormatFlags textFormatFlags = TextFormatFlags.Default;

            // Disabling clipping was necessary to handle the TextRenderer.Measure 
            // because it returns a size larger than the text when the text starts with 
            // C. Since we handle the clipping on our own we can pass the new flag.
            //
            textFormatFlags |= TextFormatFlags.PreserveGraphicsClipping;

            // We are constantly setting transforms for rendering so causing TextRenderer
            // to keep updating its buffered surface which is what results in painting 
            // issues when dragging a scrollbar thumb. We should pass the preserve flag 
            // since we basically have one Graphics per control.
            //
            textFormatFlags |= TextFormatFlags.PreserveGraphicsTranslateTransform;

            if ( stringFormat != null )
            {
                StringFormatFlags flags = stringFormat.FormatFlags;
                // In right-to-left text Near and Far swap sides, so Near maps to Right and Far to
                // Left.
                bool isRtl = ( flags & StringFormatFlags.DirectionRightToLeft ) == StringFormatFlags.DirectionRightToLeft;

                // horizontal alignment..
                StringAlignment align = stringFormat.Alignment;

                switch ( align )
                {
                    case StringAlignment.Near:
                        textFormatFlags |= ( isRtl ? TextFormatFlags.Right : TextFormatFlags.Left );
                        break;
                    case StringAlignment.Center:
                        textFormatFlags |= TextFormatFlags.HorizontalCenter;
                        break;
                    case StringAlignment.Far:
                        textFormatFlags |= ( isRtl ? TextFormatFlags.Left : TextFormatFlags.Right );
                        break;
                }

                // vertical alignment..
                //
                switch ( stringFormat.LineAlignment )
                {
                    case StringAlignment.Near:
                        textFormatFlags |= TextFormatFlags.Top;
                        break;
                    case StringAlignment.Center:
                        textFormatFlags |= TextFormatFlags.VerticalCenter;
                        break;
                    case StringAlignment.Far:
                        textFormatFlags |= TextFormatFlags.Bottom;
                        break;
                }

                if ( isRtl )
                    textFormatFlags |= TextFormatFlags.RightToLeft;

                // LineLimit maps to TextBoxControl, under which a partially visible last line is
                // not shown.
                if ( ( flags & StringFormatFlags.LineLimit ) == StringFormatFlags.LineLimit )
                    textFormatFlags |= TextFormatFlags.TextBoxControl;

                if ( ( flags & StringFormatFlags.NoClip ) == StringFormatFlags.NoClip )
                    textFormatFlags |= TextFormatFlags.NoClipping;

                // Wrapping is the default unless NoWrap is set, mirroring GDI+ StringFormat
                // behaviour.
                if ( ( flags & StringFormatFlags.NoWrap ) == 0 )
                    textFormatFlags |= TextFormatFlags.WordBreak;

                // trimming..
                switch ( stringFormat.Trimming )
                {
                    case StringTrimming.EllipsisCharacter:
                        textFormatFlags |= TextFormatFlags.EndEllipsis;
                        break;
                    case StringTrimming.EllipsisPath:
                        textFormatFlags |= TextFormatFlags.PathEllipsis;
                        break;
                    case StringTrimming.EllipsisWord:
                        textFormatFlags |= TextFormatFlags.WordEllipsis;
                        break;
                    // These trimming modes have no TextRenderer equivalent and add no flag.
                    case StringTrimming.None:
                        break;
                    case StringTrimming.Character:
                        break;
                    case StringTrimming.Word:
                        break;
                }

                // HotkeyPrefix.Show adds no flag, which leaves the renderer's default in which an
                // ampersand marks a hotkey.
                switch ( stringFormat.HotkeyPrefix )
                {
                    case System.Drawing.Text.HotkeyPrefix.Hide:
                        textFormatFlags |= TextFormatFlags.HidePrefix;
                        break;
                    case System.Drawing.Text.HotkeyPrefix.None:
                        textFormatFlags |= TextFormatFlags.NoPrefix;
                        break;
                }
            }
            else
            {
                // Without a format, ampersands are drawn literally and text wraps.
                textFormatFlags |= TextFormatFlags.NoPrefix;
                textFormatFlags |= TextFormatFlags.WordBreak;
            }

            // TFS# 36281 - It's necessary to support the GdiDrawStringFlags.NoPadding so that
            // the reverse mapping os MeasureString and DrawString can measure with padding yet 
            // draw the string with no padding.
            if ((drawStringFlags & GdiDrawStringFlags.NoPadding) == GdiDrawStringFlags.NoPadding)
                textFormatFlags |= TextFormatFlags.NoPadding;

            return textFormatFlags;
        }

        #endregion DrawString

        #region MeasureString

        /// <summary>
        /// Measures against an unbounded layout area; see the six-argument overload.
        /// </summary>
        public static SizeF MeasureString(Graphics gr, string text, Font font, StringFormat stringFormat, GdiDrawStringFlags drawStringFlags)
        {
            return MeasureString(gr, text, font, PointF.Empty, stringFormat, drawStringFlags);
        }

        /// <summary>
        /// The point argument is ignored; the layout area is int.MaxValue in both directions and
        /// element counts are not requested.
        /// </summary>
        public static SizeF MeasureString(Graphics gr, string text, Font font, PointF notUsed, StringFormat stringFormat, GdiDrawStringFlags drawStringFlags)
        {
            int charsFit;
            int linesFilled = 0;
            return MeasureStringHelper(gr, text, font, new Size(int.MaxValue, int.MaxValue), stringFormat, out charsFit, out linesFilled, false, drawStringFlags);
        }

        /// <summary>
        /// Measures with the same flags used for drawing; when IsPrinting is set the Graphics is
        /// passed as the device context, otherwise the screen is used. When returnElementsFitted is
        /// true it also estimates how many leading characters and lines fit in layoutArea.
        /// </summary>
        private static SizeF MeasureStringHelper(Graphics gr, string text, Font font, Size layoutArea, StringFormat stringFormat, out int charactersFitted, out int linesFilled, bool returnElementsFitted, GdiDrawStringFlags drawStringFlags)
        {
            charactersFitted = 0;
            linesFilled = 0;
            SizeF size = SizeF.Empty;

            // TFS# 36264 - add a flag to do MeasureText with IDeviceContext as Graphics.IsPrinting throws NotSupportedException.
            if ((drawStringFlags & GdiDrawStringFlags.IsPrinting) == GdiDrawStringFlags.IsPrinting)
                size = TextRenderer.MeasureText(gr, text, font, layoutArea, TextFormatFlagsFromStringFormat(stringFormat, drawStringFlags));
            else
                size = TextRenderer.MeasureText(text, font, layoutArea, TextFormatFlagsFromStringFormat(stringFormat, drawStringFlags));

            // The element counts are only computed when requested; otherwise charactersFitted and
            // linesFilled stay 0.
            if (returnElementsFitted)
            {
                // calculate how many characters might fit in the space..
                int lineHeight = font.Height; // float versions of measure use the global font height not max height of characters with descenders

                // Whole text fits: lines are the rounded-up height divided by font.Height using
                // integer division, e.g. height 45 with a 15-pixel font gives 3 lines.
                if (size.Width <= layoutArea.Width && size.Height <= layoutArea.Height)
                {
                    charactersFitted = text.Length;
                    linesFilled = Size.Ceiling(size).Height / lineHeight;
                }
                else if (text.Length == 1)
                {
                    // A single character that does not fit leaves nothing to search, so both
                    // counts are zero.
                    charactersFitted = 0;
                    linesFilled = 0;
                }
                else
                {
                    // binary search for the longest substring that still fits..
                    int low = 0;
                    // Binary search over prefix lengths 0..Length-1, checking height only since
                    // width wraps within the layout area.
                    int high = text.Length - 1;

                    while (low <= high)
                    {
                        // Example for a 10-character text whose first 6 characters fit: mid 4 fits
                        // and 5 fits, so low 5; mid 7 is too tall, so high 6; mid 5 fits and 6
                        // fits, so low 6; mid 6 fits and 7 does not, so 6 is recorded.
                        int mid = (low + high) / 2;
                        // This calls the public SizeF overload, which uses
                        // GdiDrawStringFlags.None, so IsPrinting and NoPadding do not apply during
                        // the search.
                        size = MeasureString(gr, text.Substring(0, mid), font, layoutArea, stringFormat);

                        bool tooLarge = true;

                        if (size.Height <= layoutArea.Height)
                        {
                            // A prefix is accepted only when it fits and adding one more character
                            // does not, which marks the boundary.
                            if (MeasureString(gr, text.Substring(0, mid + 1), font, layoutArea, stringFormat).Height > layoutArea.Height)
                            {
                                charactersFitted = mid;
                                linesFilled = Size.Ceiling(size).Height / lineHeight;
                                break;
                            }

                            tooLarge = false;
                        }

                        // If the loop ends without a boundary, charactersFitted stays 0 and size
                        // holds the last prefix measured rather than the full text.
                        if (tooLarge)
                            high = mid - 1;
                        else
                            low = mid + 1;
                    }
                }
            }

            // The size returned is the full text's measurement unless the search above replaced
            // it.
            return size;
        }

        /// <summary>
        /// Layout area is rounded up to whole pixels, e.g. 10.2 by 5.5 becomes 11 by 6; no padding
        /// or printing flags are applied.
        /// </summary>
        public static SizeF MeasureString(Graphics gr, string text, Font font, SizeF layoutArea, StringFormat stringFormat)
        {
            int charsFit;
            int linesFilled = 0;
            return MeasureStringHelper(gr, text, font, Size.Ceiling(layoutArea), stringFormat, out charsFit, out linesFilled, false, GdiDrawStringFlags.None);
        }

        #endregion MeasureString

        #region DrawImage

        /// <summary>
        /// Same as the overload below with full color rendering.
        /// </summary>
        public static void DrawImage(Graphics g, Image image, short alphaLevel, System.Drawing.Rectangle destRect, System.Drawing.Rectangle srcRect, System.Drawing.Rectangle invalidRect, ImageAttributes imgAttributes, bool tile)
        {
            DrawImage(g, image, alphaLevel, destRect, srcRect, invalidRect, imgAttributes, tile, ColorRenderMode.Color);
        }

        /// <summary>
        /// Returns silently for a null image, a destination outside invalidRect, an empty source or
        /// an alpha of zero or less; a null Graphics throws only after those checks pass.
        /// </summary>
        public static void DrawImage(Graphics g, Image image, short alphaLevel, System.Drawing.Rectangle destRect, System.Drawing.Rectangle srcRect, System.Drawing.Rectangle invalidRect, ImageAttributes imgAttributes, bool tile, ColorRenderMode colorRenderMode)
        {
            if (image == null)
                return;

            if (!destRect.IntersectsWith(invalidRect))
                return;

            if (srcRect.Width == 0 || srcRect.Height == 0)
                return;

            if (alphaLevel <= 0)
                return;

            if (g == null)
                throw new ArgumentNullException("g", SR.GetString("LE_ArgumentNullException_178"));

            DrawImage(g, image, destRect, srcRect, alphaLevel, imgAttributes, tile, colorRenderMode);
        }

        /// <summary>
        /// Clamps alpha to 255, clips the source to the image, then draws either as a texture tile
        /// or as a scaled image, building ImageAttributes only when alpha, color mode, tiling or
        /// upscaling needs them.
        /// </summary>
        private static void DrawImage(Graphics g, Image image, System.Drawing.Rectangle destRect, System.Drawing.Rectangle srcRect, short alphaLevel, ImageAttributes imgAttributes, bool tile, ColorRenderMode colorRenderMode)
        {
            if (image == null)
                return;

            if (alphaLevel < 0)
                return;

            if (alphaLevel > 255)
                alphaLevel = 255;

            // The image rectangle starts at (0, 0), so a source partly outside the image is
            // trimmed, e.g. (-5, 0, 20, 20) on a 10x10 image becomes (0, 0, 10, 10).
            System.Drawing.Rectangle imageRect = new System.Drawing.Rectangle(System.Drawing.Point.Empty, image.Size);

            if (!srcRect.IntersectsWith(imageRect))
                return;

            srcRect.Intersect(imageRect);

            // A caller-supplied ImageAttributes is used and changed in place, never disposed; only
            // instances created here are flagged for disposal.
            ImageAttributes attributes = imgAttributes;
            bool disposeAttributes = false;

            if (alphaLevel < 255 || colorRenderMode != ColorRenderMode.Color)
            {
                if (imgAttributes == null)
                {
                    attributes = new ImageAttributes();
                    disposeAttributes = true;
                }

                // Starts from the identity matrix with alpha scaled, e.g. alphaLevel 128 gives
                // 128/255 ≈ 0.502 opacity.
                ColorMatrix matrix = new ColorMatrix();
                matrix.Matrix00 = 1f;
                matrix.Matrix11 = 1f;
                matrix.Matrix22 = 1f;
                matrix.Matrix33 = alphaLevel / 255f;
                matrix.Matrix44 = 1f;

                // Each output red, green and blue becomes half the sum of the input red, green and
                // blue, e.g. (0.2, 0.4, 0.6) becomes 0.6 in all three.
                if (colorRenderMode != ColorRenderMode.Color)
                {
                    // average the color channels to get a gray scale image..
                    matrix.Matrix00 = 0.5f;
                    matrix.Matrix01 = 0.5f;
                    matrix.Matrix02 = 0.5f;
                    matrix.Matrix10 = 0.5f;
                    matrix.Matrix11 = 0.5f;
                    matrix.Matrix12 = 0.5f;
                    matrix.Matrix20 = 0.5f;
                    matrix.Matrix21 = 0.5f;
                    matrix.Matrix22 = 0.5f;

                    // With a 0.5 threshold each channel is forced to either 0 or full intensity,
                    // giving black and white output.
                    if (colorRenderMode == ColorRenderMode.Monochrome)
                        attributes.SetThreshold(0.5f);
                }

                attributes.SetColorMatrix(matrix);
            }

            if (tile)
            {
                // Tiling needs an ImageAttributes even when alpha is 255 and color is full, so one
                // is created if none exists yet.
                if (!disposeAttributes && imgAttributes == null)
                {
                    attributes = new ImageAttributes();
                    disposeAttributes = true;
                }

                attributes.SetWrapMode(WrapMode.Tile);

                // The brush uses only the clipped source region of the image as its tile.
                using (TextureBrush textureBrush = new TextureBrush(image, srcRect, attributes))
                {
                    // Shifting the brush to the destination corner makes the first tile start at
                    // destRect's top-left rather than at the surface origin.
                    textureBrush.TranslateTransform(destRect.Left, destRect.Top);
                    g.FillRectangle(textureBrush, destRect);
                }
            }
            else
            {
                // When scaling up, the mirrored wrap mode makes interpolation at the image edges
                // sample mirrored pixels instead of blending with transparent ones outside the
                // source.
                if (destRect.Width > srcRect.Width || destRect.Height > srcRect.Height)
                {
                    if (attributes == null)
                    {
                        attributes = new ImageAttributes();
                        disposeAttributes = true;
                    }

                    attributes.SetWrapMode(WrapMode.TileFlipXY);
                }

                // The source rectangle is in pixels and is scaled to fill destRect; attributes may
                // still be null here, which draws the image unchanged.
                g.DrawImage(image, destRect, srcRect.X, srcRect.Y, srcRect.Width, srcRect.Height, GraphicsUnit.Pixel, attributes);
            }

            if (disposeAttributes && attributes != null)
                attributes.Dispose();
        }

        #endregion DrawImage

        #endregion Public Methods

        #region Helper Methods

        /// <summary>
        /// The first point is the start of the segment and the second its end; the angle comes from
        /// MathUtil.LineSegmentToAngle.
        /// </summary>
        internal static float GetGradientAngle(PointF pointF1, PointF pointF2)
        {
            return MathUtil.LineSegmentToAngle(pointF1.X, pointF1.Y, pointF2.X, pointF2.Y);
        }

        /// <summary>
        /// Returns the angle of a RotateTransform, or searches a TransformGroup depth-first and
        /// returns the first child giving a nonzero angle; angles are not summed, so a group with
        /// rotations 30 and 15 yields 30, and any other transform yields 0.
        /// </summary>
        internal static double RotateTransformAngle(Transform transform)
        {
            if (transform == null)
                return 0d;

            RotateTransform rotateTransform = transform as RotateTransform;

            if (rotateTransform != null)
                return rotateTransform.Angle;

            TransformGroup transformGroup = transform as TransformGroup;

            if (transformGroup != null)
            {
                foreach (Transform child in transformGroup.Children)
                {
                    double angle = RotateTransformAngle(child);

                    if (angle != 0d)
                        return angle;
                }
            }

            return 0d;
        }

        /// <summary>
        /// Builds a Region covering every pixel whose full ARGB value is not zero, made from
        /// one-pixel-high rectangles for each horizontal run; the caller owns the returned Region.
        /// </summary>
        internal static Region CreationRegionFromBitmap(Bitmap bitmap)
        {
            GraphicsUnit unit = GraphicsUnit.Pixel;
            RectangleF boundsF = bitmap.GetBounds(ref unit);
            System.Drawing.Rectangle bounds = new System.Drawing.Rectangle((int)boundsF.Left, (int)boundsF.Top, (int)boundsF.Width, (int)boundsF.Height);

            Color transparent = Color.FromArgb(0);
            // All four channels are zero, so only fully zero pixels count as transparent; a pixel
            // with alpha 0 but some color is treated as opaque.
            int transparentValue = transparent.A << 24 | transparent.R << 16 | transparent.G << 8 | transparent.B;

            // Locked as 32bpp ARGB so each pixel reads as a single int in the same layout as
            // transparentValue.
            BitmapData bitmapData = bitmap.LockBits(bounds, ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            IntPtr scan0 = bitmapData.Scan0;

            int height = (int)boundsF.Height;
            int width = (int)boundsF.Width;
            // Stride is in bytes; dividing by 4 gives the row length in int pixels used to step
            // rowStart.
            int stride = bitmapData.Stride / 4;
            int pixelCount = width * height;

            int[] pixels = new int[pixelCount];
            // The pixels are copied out so the bits can be unlocked before the scan loop runs.
            Marshal.Copy(scan0, pixels, 0, pixelCount);
            bitmap.UnlockBits(bitmapData);

            GraphicsPath path = new GraphicsPath();
            int rowStart = 0;

            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    // Example: in row 3, pixels 2 through 5 non-transparent give the rectangle (2,
                    // 3, 4, 1).
                    if (pixels[rowStart + x] != transparentValue)
                    {
                        // add a rectangle for each run of opaque pixels in the row..
                        int runStart = x;

                        while (x < width && pixels[rowStart + x] != transparentValue)
                            x++;

                        // After the inner loop x sits on a transparent pixel or at width, so the
                        // for loop's increment skips only a pixel that needs no rectangle.
                        path.AddRectangle(new System.Drawing.Rectangle(runStart, y, x - runStart, 1));
                    }
                }

                rowStart += stride;
            }

            return new Region(path);
        }

        /// <summary>
        /// Pixel dimensions are unchanged; only the DPI is scaled, e.g. 96 DPI with ratio 1.5
        /// becomes 144.
        /// </summary>
        internal static Bitmap CreateBitmap(int width, int height, double pixelScalingRatio)
        {
            Bitmap bitmap = new Bitmap(width, height);

            if (pixelScalingRatio != 1d)
            {
                float resolution = (float)(bitmap.HorizontalResolution * pixelScalingRatio);
                bitmap.SetResolution(resolution, resolution);
            }

            return bitmap;
        }

        /// <summary>
        /// With a zoomedRect, the whole layout is drawn into a control-sized bitmap and the
        /// zoomedRect part of it is stretched over the control; with Rectangle.Empty the image is
        /// laid out directly on g.
        /// </summary>
        public static void DrawImageBackground(Graphics g, Size controlSize, Image image, ImageLayout layout, System.Drawing.Rectangle zoomedRect)
        {
            if (zoomedRect != System.Drawing.Rectangle.Empty)
            {
                using (Bitmap bitmap = new Bitmap(controlSize.Width, controlSize.Height))
                using (Graphics bitmapGraphics = Graphics.FromImage(bitmap))
                {
                    // A false result means the laid-out image misses zoomedRect, so nothing is
                    // drawn at all.
                    if (!DrawImageBackgroundHelper(bitmapGraphics, controlSize, image, layout, zoomedRect, true))
                        return;

                    System.Drawing.Rectangle controlRect = new System.Drawing.Rectangle(System.Drawing.Point.Empty, controlSize);

                    // A zero dimension would make DrawImage return early, so e.g. a zoomedRect of
                    // (5, 5, 0, 0), which is not Empty, becomes a 1x1 source.
                    zoomedRect.Height = zoomedRect.Height == 0 ? 1 : zoomedRect.Height;
                    zoomedRect.Width = zoomedRect.Width == 0 ? 1 : zoomedRect.Width;

                    DrawImage(g, bitmap, 255, controlRect, zoomedRect, controlRect, null, false, ColorRenderMode.Color);
                    return;
                }
            }

            DrawImageBackgroundHelper(g, controlSize, image, layout, zoomedRect, false);
        }

        /// <summary>
        /// Draws the image on g according to layout and returns false only when
        /// checkForIntersection is set and the image's placed rectangle misses zoomedRect; Tile and
        /// Stretch cover the whole control and are never checked.
        /// </summary>
        private static bool DrawImageBackgroundHelper(Graphics g, Size controlSize, Image image, ImageLayout layout, System.Drawing.Rectangle zoomedRect, bool checkForIntersection)
        {
            Size imageSize = image.Size;
            System.Drawing.Rectangle imageRect = new System.Drawing.Rectangle(System.Drawing.Point.Empty, image.Size);
            System.Drawing.Rectangle controlRect = new System.Drawing.Rectangle(System.Drawing.Point.Empty, controlSize);

            switch (layout)
            {
                // Drawn unscaled at the control's top-left corner.
                case ImageLayout.None:
                    if (checkForIntersection && !imageRect.IntersectsWith(zoomedRect))
                        return false;

                    DrawImage(g, image, 255, imageRect, imageRect, controlRect, null, false, ColorRenderMode.Color);
                    break;

                case ImageLayout.Tile:
                    DrawImage(g, image, 255, controlRect, imageRect, controlRect, null, true, ColorRenderMode.Color);
                    break;

                // Offsets are clamped at 0, so an oversized image is pinned to the top or left and
                // runs past the far edge, e.g. a 60x100 image in a 100x80 control is placed at
                // (20, 0).
                case ImageLayout.Center:
                    {
                        int left = (controlSize.Width - imageSize.Width) / 2;
                        int top = (controlSize.Height - imageSize.Height) / 2;

                        left = left < 0 ? 0 : left;
                        top = top < 0 ? 0 : top;

                        System.Drawing.Rectangle centeredRect = new System.Drawing.Rectangle(left, top, imageSize.Width, imageSize.Height);

                        if (checkForIntersection && !centeredRect.IntersectsWith(zoomedRect))
                            return false;

                        DrawImage(g, image, 255, centeredRect, imageRect, controlRect, null, false, ColorRenderMode.Color);
                        break;
                    }

                case ImageLayout.Stretch:
                    DrawImage(g, image, 255, controlRect, imageRect, controlRect, null, false, ColorRenderMode.Color);
                    break;

                case ImageLayout.Zoom:
                    {
                        // Width-to-height ratio of the image; e.g. 200x100 gives 2.
                        double aspectRatio = (double)imageSize.Width / (double)image.Height;
                        System.Drawing.Rectangle zoomRect;

                        // Example with ratio 2: a 400x100 control is height-limited, giving
                        // 200x100 at left 100; a 300x300 control is width-limited, giving 300x150
                        // at top 75.
                        if (controlSize.Width / aspectRatio > controlSize.Height)
                        {
                            Size zoomSize = new Size((int)(controlSize.Height * aspectRatio), controlSize.Height);
                            int left = (controlSize.Width - zoomSize.Width) / 2;
                            zoomRect = new System.Drawing.Rectangle(new System.Drawing.Point(left, 0), zoomSize);
                        }
                        else
                        {
                            Size zoomSize = new Size(controlSize.Width, (int)(controlSize.Width / aspectRatio));
                            int top = (controlSize.Height - zoomSize.Height) / 2;
                            zoomRect = new System.Drawing.Rectangle(new System.Drawing.Point(0, top), zoomSize);
                        }

                        if (checkForIntersection && !zoomRect.IntersectsWith(zoomedRect))
                            return false;

                        DrawImage(g, image, 255, zoomRect, imageRect, controlRect, null, false, ColorRenderMode.Color);
                        break;
                    }
            }

            return true;
        }

        #endregion Helper Methods
    }

    /// <summary>
    /// Mutable value type holding one text draw's inputs; as a struct, changes made through a copy
    /// do not affect the original.
    /// </summary>
    internal struct DrawStringParameters
    {
        #region Member Variables

        private RectangleF layoutBounds;
        private SolidBrush brush;
        private GdiDrawStringFlags drawStringFlags;
        private Font font;
        private StringFormat format;
        private Graphics graphics;
        private string text;
        private TextOrientationInfo textOrientation;

        #endregion Member Variables

        #region Constructor

        internal DrawStringParameters(Graphics graphics, string text, Font font, SolidBrush brush, RectangleF layoutBounds, StringFormat format, GdiDrawStringFlags drawStringFlags, TextOrientationInfo textOrientation)
        {
            this.graphics = graphics;
            this.text = text;
            this.font = font;
            this.brush = brush;
            this.layoutBounds = layoutBounds;
            this.format = format;
            this.drawStringFlags = drawStringFlags;
            this.textOrientation = textOrientation;
        }

        #endregion Constructor

        #region Properties

        public SolidBrush Brush
        {
            get { return brush; }
            set { brush = value; }
        }

        public GdiDrawStringFlags DrawStringFlags
        {
            get { return drawStringFlags; }
            set { drawStringFlags = value; }
        }

        public Font Font
        {
            get { return font; }
            set { font = value; }
        }

        public StringFormat Format
        {
            get { return format; }
            set { format = value; }
        }

        /// <summary>
        /// Falls back to StringFormat.GenericDefault when no format was set.
        /// </summary>
        internal StringFormat FormatResolved
        {
            get { return format ?? StringFormat.GenericDefault; }
        }

        public Graphics Graphics
        {
            get { return graphics; }
            set { graphics = value; }
        }

        public RectangleF LayoutBounds
        {
            get { return layoutBounds; }
            set { layoutBounds = value; }
        }

        /// <summary>
        /// Setting the location keeps the current size and replaces the whole rectangle; assigning
        /// the same point does nothing.
        /// </summary>
        public PointF LayoutLocation
        {
            get { return layoutBounds.Location; }
            set
            {
                if (LayoutLocation == value)
                    return;

                LayoutBounds = new RectangleF(value, LayoutSize);
            }
        }

        /// <summary>
        /// Setting the size keeps the current location and replaces the whole rectangle.
        /// </summary>
        public SizeF LayoutSize
        {
            get { return layoutBounds.Size; }
            set
            {
                if (LayoutSize == value)
                    return;

                LayoutBounds = new RectangleF(LayoutLocation, value);
            }
        }

        public string Text
        {
            get { return text; }
            set { text = value; }
        }

        public TextOrientationInfo TextOrientation
        {
            get { return textOrientation; }
            set { textOrientation = value; }
        }

        /// <summary>
        /// Falls back to TextOrientationInfo.Horizontal when no orientation was set.
        /// </summary>
        internal TextOrientationInfo TextOrientationResolved
        {
            get { return textOrientation ?? TextOrientationInfo.Horizontal; }
        }

        #endregion Properties
    }
}

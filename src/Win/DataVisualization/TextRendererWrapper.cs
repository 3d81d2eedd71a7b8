using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using System.Windows;
using Drawing = System.Drawing;
using Forms = System.Windows.Forms;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// A replacement for the TextRenderer class. The purpose of this class is to provide a replacement 
    /// for the TextRenderer.DrawText method because when we use it to draw label text with antialiasing, we get
    /// background artifacts.
    /// We do this to avoid those artifacts:
    ///     1) Use the TextRenderer to draw text on Graphics using a special color.
    ///     2) Get the resulting image from the Graphics target.
    ///     3) Iterate over the pixels of the image. For every pixel, if the pixel has color other than 
    ///     Transparent (AlphaLevel == 0), find its distance from the special color. The distance is expressed
    ///      in the "Manhattan Distance" aka "Taxi Distance," which is "the sum of the horizontal and vertical 
    /// components of travel." We then divide the distance by 1.5 and subtract it from 255 (but not below 0),
    /// assign that value to the current pixel's Alpha level, and replace the pixel's color with the desired
    /// foreground color.
    /// </summary>
    public static class TextRendererWrapper
    {
        /// <summary>
        /// When size is null the text is measured here. When printing, the Graphics is passed so
        /// the measurement uses the printer's metrics rather than the screen's.
        /// </summary>
        internal static void DrawText(Drawing::Graphics g, string text, DrawCache drawCache, Color foreColor,
            Point location, Forms::TextFormatFlags flags, Drawing::Size? size = null)
        {
            // Measure the text.
            if (null == size)
            {
                if ((drawCache.GdiDrawStringFlags & GdiDrawStringFlags.IsPrinting) == GdiDrawStringFlags.IsPrinting)
                {
                    size = Forms::TextRenderer.MeasureText(g, text,
                        drawCache.Font,
                        new Drawing::Size(Int32.MaxValue, Int32.MaxValue), flags);
                }
                else
                {
                    size = Forms::TextRenderer.MeasureText(text,
                        drawCache.Font,
                        new Drawing::Size(Int32.MaxValue, Int32.MaxValue), flags);
                }
            }

            #region CachedBitmap

            // If the current cached bitmap can't hold our text to be drawn, 
            // we double it until it does. If a set of labels is rendered, and then a new and larger label 
            // is drawn by the user, we'll end up creating a new Bitmap.
            if (null == drawCache.CachedBitmap ||
                drawCache.CachedBitmap.Size.Width < size.Value.Width ||
                drawCache.CachedBitmap.Size.Height < size.Value.Height)
            {
                // Growth starts from the current bitmap's size or from 1x1 and doubles each side
                // independently, so both sides stay a power of two times the start. For example,
                // text 150x20 from 1x1 gives 256x32, and from 64x16 gives 256x32.
                Drawing::Size cachedSize = null != drawCache.CachedBitmap
                        ? drawCache.CachedBitmap.Size
                        : new Drawing::Size(1, 1);

                int width = cachedSize.Width;
                while (size.Value.Width > width)
                {
                    width <<= 1;
                }

                int height = cachedSize.Height;
                while (size.Value.Height > height)
                {
                    height <<= 1;
                }

                // The previous bitmap and Graphics are replaced without being disposed here; the
                // cache only ever grows, so smaller text reuses the larger bitmap.
                drawCache.CachedBitmap = new Drawing::Bitmap(width, height);
                drawCache.CachedGraphics = Drawing::Graphics.FromImage(drawCache.CachedBitmap);
            }

            #endregion //CachedBitmap

            // Clearing to transparent is required: the alpha pass treats every pixel with nonzero
            // alpha as text, so leftovers from an earlier label would be recoloured and drawn.
            drawCache.CachedGraphics.Clear(Color.Transparent);

            // Draw text on our cached graphics with mysterious color - the "DrawColor,"
            // so we can figure out which colors to convert later.
            Forms::TextRenderer.DrawText(drawCache.CachedGraphics, text,
                drawCache.Font, new Drawing::Rectangle(Drawing::Point.Empty, size.Value),
                DrawColor, flags);   

            #region AdjustAlphaLevel

            // The whole cached bitmap is processed, not only the measured area, but the area
            // outside it is transparent after the clear and stays unchanged.
            try
            {
                var permission = new SecurityPermission(SecurityPermissionFlag.UnmanagedCode);
                permission.Assert();

                // Iterate over the pixels in our cached bitmap, and for every Non-Transparent one,
                // convert it to the "desirable color", and to Transparent if it's too close to the DrawColor.
                AdjustAlphaLevelUnsafe(drawCache, foreColor);
            }
            catch (SecurityException)
            {
                // Fallback for when asserting unmanaged-code permission fails. It gives the same
                // result through GetPixel and SetPixel, which is much slower per pixel.
                AdjustAlphaLevelSafe(drawCache, foreColor);
            }

            #endregion //AdjustAlphaLevel

            // Copy the result onto the target graphics.
            g.DrawImage(drawCache.CachedBitmap, new Drawing::Rectangle((Drawing::Point)location, size.Value),
                0, 0, size.Value.Width, size.Value.Height,
                GraphicsUnit.Pixel);
        }

        /// <summary>
        /// Every drawn pixel is scored by how close its colour is to this one, so the label's own
        /// foreColor never affects the measured coverage.
        /// </summary>
        private static readonly Color DrawColor = Color.Magenta;

        #region AdjustAlphaLevel

        private static void AdjustAlphaLevelUnsafe(DrawCache drawCache, Color foreColor)
        {
            // The byte offsets below assume 4 bytes per pixel in BGRA order, so any other pixel
            // format is rejected.
            if (drawCache.CachedBitmap.PixelFormat != PixelFormat.Format32bppArgb)
            {
                throw new ArgumentException("The image format isn't Format32bppArgb", "cachedImage");
            }

            // Lock all the bits of the cached Bitmap.
            Int32 formatSize = 32;
            var imageBounds = new Drawing::Rectangle(Drawing::Point.Empty, drawCache.CachedBitmap.Size);
            BitmapData bitmapData = drawCache.CachedBitmap.LockBits(
                imageBounds,
                ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);

            // Get the address of the first pixel data.
            IntPtr pixels = bitmapData.Scan0;
            // Stride can include padding past Width*4 bytes. Padding bytes that fall on an alpha
            // offset are only changed if they are nonzero.
            int bufferSize = bitmapData.Stride * drawCache.CachedBitmap.Height;

            // Byte buffer for all the pixels in CachedBitmap.
            byte[] buffer = new Byte[bufferSize];

            // Copy all the pixels from the unmanaged memory block into our byte buffer.
            Marshal.Copy(pixels, buffer, 0, bufferSize);

            // The following code:
            // 1) Adjusts the pixels.
            // 
            // 2) The 4 bytes in each pixel include alpha, 
            // for every 4th byte, we extract the byte at X coordinate, - 3, - 2, - 1;
            // 
            // 3) If the alpha != 0, it isn't transparent, therefore,
            // figure out how close the pixel color is to the DrawColor color.
            // 
            // 4) Calculate a new alpha level based on the taxi distance
            // from the pixel color to the Magenta color (DrawColor).
            // 
            // 5) Use the new alpha value in combination with the desired foreColor.
            for (int idx = 3; idx < buffer.Length; idx += formatSize / 8)
            {
                // In memory the order is B, G, R, A, so idx is alpha, idx-1 red, idx-2 green and
                // idx-3 blue.
                if (buffer[idx] != 0)
                {
                    int distance = Math.Abs(buffer[idx - 1] - DrawColor.R) +
                        Math.Abs(buffer[idx - 3] - DrawColor.B) +
                        Math.Abs(buffer[idx - 2] - DrawColor.G);

                    // Worked example: an exact magenta pixel has distance 0, giving alpha 255. A
                    // pixel at (200,0,200) has distance 55 + 0 + 55 = 110, giving 255 - 73 = 182.
                    // Any distance of 383 or more gives 0, fully transparent.
                    buffer[idx] = (Byte)Math.Max(255 - (int)(distance / 1.5), 0);
                    buffer[idx - 1] = foreColor.R;
                    buffer[idx - 2] = foreColor.G;
                    buffer[idx - 3] = foreColor.B;
                }
            }
            
            // Copy the "fixed" buffer of pixels into the unmanaged memory.
            Marshal.Copy(buffer, 0, pixels, bufferSize);
            
            // Unlock the original bits back into the Bitmap.
            drawCache.CachedBitmap.UnlockBits(bitmapData);
        }

        /// <summary>
        /// Loops over the same full bitmap with the same formula as the unsafe version, so both
        /// paths produce identical alpha values.
        /// </summary>
        private static void AdjustAlphaLevelSafe(DrawCache drawCache, Color foreColor)
        {
            if (drawCache.CachedBitmap.PixelFormat != PixelFormat.Format32bppArgb)
            {
                throw new ArgumentException("The image format isn't Format32bppArgb", "cachedImage");
            }

            for (int indX = 0; indX < drawCache.CachedBitmap.Width; indX++)
            {
                for (int indY = 0; indY < drawCache.CachedBitmap.Height; indY++)
                {
                    Color color = drawCache.CachedBitmap.GetPixel(indX, indY);
                    if (color.A != 0)
                    {
                        int distance = Math.Abs(color.R - DrawColor.R) +
                            Math.Abs(color.B - DrawColor.B) +
                            Math.Abs(color.G - DrawColor.G);

                        int alpha = Math.Max(255 - (int)(distance / 1.5), 0);
                        drawCache.CachedBitmap.SetPixel(indX, indY, Color.FromArgb(alpha, foreColor));
                    }
                }
            }
        }
        
        #endregion //AdjustAlphaLevel
    }

}

/*
 * Holds the GDI+ resources that drawing code reuses between calls and releases them together in
 * Dispose.
 */
using System;
using System.Drawing;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// This internal class cache drawing resources for the DrawHelper.
    /// </summary>
    internal class DrawCache : IDisposable
    {
        /// <summary>
        /// This value is fixed at GDI and is exposed read-only through the GdiDrawStringFlags
        /// property.
        /// </summary>
        private GdiDrawStringFlags gdiDrawStringFlags = GdiDrawStringFlags.GDI;

        private Graphics cachedGraphics;

        internal Graphics CachedGraphics
        {
            get
            {
                return this.cachedGraphics;
            }
            set
            {
                // Assigning a new value disposes the previous Graphics, so the cache owns whatever
                // is stored here.
                if (this.cachedGraphics != null)
                {
                    this.cachedGraphics.Dispose();
                }
                this.cachedGraphics = value;
            }
        }

        private Bitmap cachedBitmap;
        internal Bitmap CachedBitmap
        {
            get
            {
                return this.cachedBitmap;
            }
            set
            {
                // The same ownership rule applies as for CachedGraphics: replacing the bitmap
                // disposes the old one.
                if (this.cachedBitmap != null)
                {
                    this.cachedBitmap.Dispose();
                }
                this.cachedBitmap = value;
            }
        }

        private StringFormat stringFormat;

        internal StringFormat StringFormat
        {
            get
            {
                if (this.stringFormat == null)
                {
                    // The shared GenericTypographic format is cloned, so this copy can be changed
                    // and disposed without affecting the shared instance.
                    this.stringFormat = (StringFormat)StringFormat.GenericTypographic.Clone();
                }
                return this.stringFormat;
            }
        }

        private Font font;
        internal Font Font
        {
            get
            {
                return this.font;
            }
            // Unlike the Graphics and Bitmap setters, this setter does not dispose the previous
            // font; only the font held at Dispose time is released.
            set
            {
                this.font = value;
            }
        }

        public void Dispose()
        {
            // Assigning null through the properties makes their setters dispose the current bitmap
            // and graphics.
            this.CachedBitmap = null;
            this.CachedGraphics = null;
            if (this.stringFormat != null)
            {
                this.stringFormat.Dispose();
                this.stringFormat = null;
            }
            if (this.font != null)
            {
                this.font.Dispose();
                this.font = null;
            }
        }

        internal GdiDrawStringFlags GdiDrawStringFlags
        {
            get
            {
                return this.gdiDrawStringFlags;
            }
        }
    }
}

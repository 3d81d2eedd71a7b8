/*
 * Identifies a map tile by column X, row Y and zoom Z, with its images and fade start, and reports
 * its area in unit-square coordinates.
 */
using System;
using Infragistics.Portable;

namespace Infragistics.Controls.Maps
{
    internal class Tile
    {
        public int X;
        public int Y;
        public int Z;
        public int PositionX;
        public Image Image;
        public Image GhostImage;
        public DateTime FadeStart;

        /// <summary>
        /// Each zoom level halves the side: at Z 2 the side is 0.25, so tile X 3, Y 1 covers
        /// Rect(0.75, 0.25, 0.25, 0.25).
        /// </summary>
        public Rect Rect
        {
            get
            {
                double width = Math.Pow(2, -this.Z);
                double height = Math.Pow(2, -this.Z);
                return new Rect(
                    this.X * width,
                    this.Y * height,
                    width,
                    height);
            }
        }

        public bool IsAlternateDownload { get; internal set; }
        public Uri AlternateDownloadUri { get; internal set; }       
    }
}

/*
 * Decides whether a trial watermark applies and, when it does, draws it in the bottom-right corner
 * of a control. The decision and the loaded image are cached per thread, so the check is made once
 * on each thread. A control whose form passes the public key check is skipped on every call.
 */
using System;
using System.Drawing;

namespace Infragistics.Win.DataVisualization
{
    internal static class WatermarkUtils
    {
        /// <summary>
        /// Null until the first DrawWatermark call on this thread; after that it keeps the
        /// decision, including false from a design-mode first call.
        /// </summary>
        [ThreadStatic]
        private static bool? _NeedsWatermark;        
        [ThreadStatic] 
        static System.Drawing.Image largeTrialWatermark;
        static System.Drawing.Image LargeTrialWatermark
        {
            get
            {
                if (largeTrialWatermark == null)
                {
                    largeTrialWatermark = SR.GetObject( "LargeWatermark" ) as System.Drawing.Image;
                }
                return largeTrialWatermark;
            }
        }
                
        internal static bool DrawWatermark(System.Drawing.Graphics graphics, Size controlSize, bool designMode, System.Windows.Forms.Control control)
        {
            if (!_NeedsWatermark.HasValue)
            {
                if (designMode)
                {
                    _NeedsWatermark = false;
                    return false;
                }
                // Avoid calling DisposableObject.HasSamePublicKey for every DrawWatermark
                //
                _NeedsWatermark = AppDomain.CurrentDomain == null || !DisposableObject.HasSamePublicKey(AppDomain.CurrentDomain.GetType());
            }
            
            if (_NeedsWatermark == false)
            {
                return false;
            }
            
            if (control != null)
            {
                System.Windows.Forms.Form form = control.FindForm();
                // Checked on every call, not cached, since each control may sit on a different
                // form.
                if (form != null && DisposableObject.HasSamePublicKey(form.GetType()))
                {
                    return false;
                }
            }

            System.Drawing.Image img;
            Size size = LargeTrialWatermark.Size;
            // Drawn only when the control is more than twice the image height and wider than the
            // image; a smaller control returns true without drawing anything.
            if (controlSize.Height > size.Height * 2 && controlSize.Width > size.Width)
            {
                img = LargeTrialWatermark;
            }
            else
            {
                return true;
            }

            // Anchors the image at the bottom-right: for a 400x300 control and a 100x50 image the
            // rectangle is at (300, 250) with size 100x50.
            System.Drawing.Rectangle dest = new System.Drawing.Rectangle(controlSize.Width - img.Width, controlSize.Height - img.Height, img.Width, img.Height);
            // Alpha of 153 out of 255 draws the image partly transparent.
            short alpha = 153;
            RendererUtilities.DrawImage(graphics, img, alpha, dest, new System.Drawing.Rectangle(System.Drawing.Point.Empty, dest.Size), dest, null, false, ColorRenderMode.Color);
            return true;
        }
        
        /// <summary>
        /// True until this thread has made its decision, and afterwards only if the watermark is
        /// needed.
        /// </summary>
        internal static bool ShouldCallDrawWatermark
        {
            get
            {
                return !_NeedsWatermark.HasValue || _NeedsWatermark.Value;
            }
        }
    }
}

/*
 * Hosts one RenderingControl as custom rendering content and forwards size changes, rendering
 * contexts, visibility, deferred actions and refreshes to it. The control draws through a
 * GDIComponentProxy, and its container's Destroy disposes that proxy. While painting, the control
 * first paints its parent's background beneath itself so drawing appears over the parent.
 */
using System;
using System.Windows.Forms;
using Infragistics.Portable;
using System.Drawing;

namespace Infragistics.Win.DataVisualization
{
    internal class RenderingContainer : CustomRenderingContainer
    {
        internal RenderingControl RenderingControl { get; private set; }

        public RenderingContainer()
        {
            this.RenderingControl = new RenderingControl();
            this.CurrentContent = RenderingControl;
        }

        public override RenderingContext GetRenderingContext()
        {
            return RenderingControl.GetRenderingContext();
        }

        public override void SetSize(int newWidth, int newHeight)
        {
            RenderingControl.ChangeSize(newWidth, newHeight);
        }

        /// <summary>
        /// The data is ignored; the same control created in the constructor is always returned.
        /// </summary>
        protected override object UpdateContentCore(object currenData, object currentContent, CustomContentUpdateInfo updateInfo)
        {
            return RenderingControl;
        }

        protected override void UpdateRelativePositionCore(double x, double y)
        {
            // The relative offset becomes the left and top margin, truncated; e.g. (12.7, 3.2)
            // gives left 12 and top 3.
            RenderingControl.Margin = new Padding((int)x, (int)y, 0, 0);
        }

        protected override void UpdatePositionCore(double x, double y)
        {
        }

        protected override void EnsureShownCore()
        {
            RenderingControl.Show();
        }

        protected override void EnsureHiddenCore()
        {
            RenderingControl.Hide();
        }

        protected override void DestroyCore()
        {
            RenderingControl.Destroy();
        }

        public override Infragistics.Portable.Size GetDesiredSize()
        {
            return new Infragistics.Portable.Size(RenderingControl.ClientSize.Width, RenderingControl.ClientSize.Height);
        }

        public override void DeferAction(Action actionToDefer, RenderingContext context)
        {
            // Queues the action with its context on the control's proxy.
            RenderingControl.Proxy.MakePending(actionToDefer, context);
        }

        public override void EnsureRefreshed()
        {
            RenderingControl.Refresh();
        }
    }

    internal class RenderingControl : DVBaseControl
    {
        public RenderingControl()
        {
            Proxy = new GDIComponentProxy(this);
            // The proxy is told the control's size at once so its first rendering context matches.
            Proxy.OnResize(Width, Height);
        }

        public void ChangeSize(double width, double height)
        {
            // Sizes are truncated, and the control and the proxy are kept the same size.
            Width = (int)width;
            Height = (int)height;
            Proxy.OnResize((int)width, (int)height);
        }

        public RenderingContext GetRenderingContext()
        {
            return Proxy.GetRenderingContext(false);
        }

        public void Destroy()
        {
            Proxy.Dispose();
        }

        internal override bool DrawsItsOwnBackground
        {
            get { return true;}
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            if (this.Parent != null)
            {
                System.Drawing.Drawing2D.GraphicsContainer gContext = null;
                try
                {
                    gContext = pevent.Graphics.BeginContainer();
                    // The graphics are shifted by minus the control's position and the clip
                    // rectangle by plus it, so the parent paints its own background into this
                    // control; e.g. a control at (10, 20) with clip (0, 0, 5, 5) asks the parent
                    // for (10, 20, 5, 5). EndContainer restores the transform before base.OnPaint
                    // draws.
                    pevent.Graphics.TranslateTransform(-this.Left, -this.Top);
                    System.Drawing.Rectangle rc = pevent.ClipRectangle;
                    rc.Offset(this.Left, this.Top);
                    PaintEventArgs args = new PaintEventArgs(pevent.Graphics, rc);
                    this.InvokePaintBackground(this.Parent, args);
                }
                finally
                {
                    if (gContext != null)
                        pevent.Graphics.EndContainer(gContext);
                }
            }

            base.OnPaint(pevent);
        }
    }
}

/*
 * Gives a WinForms control the container services of ComponentContainer without any drawing
 * surface: requests for rendering contexts are refused, and invalidation and scheduling just
 * invalidate the control. Actions queued by MakePending wait until OnRender, which only runs them,
 * and resizing raises SizeChanged for non-zero sizes. Timeouts use one-shot WinForms timers
 * tracked by id.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Portable;
using Forms = System.Windows.Forms;
using General = Infragistics.Portable.Controls;
using Portable = Infragistics.Portable;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Provides an implementation of the <see cref="ComponentContainer"/> class for non-rendering-based components.
	/// </summary>
	internal class NonRenderingComponentProxy : ComponentContainer, IDisposable
	{
        public NonRenderingComponentProxy(Control control)
        {
            this.Control = control;
        }

        public Control Control { get; set; }
        private Dictionary<int, Forms::Timer> _timers = new Dictionary<int, Forms::Timer>();
        private int _nextTimerID = 1;
        private List<Action> _toContinue = new List<Action>();

        public override RenderingContext GetRenderingContext(bool isHitContext)
        {
            // No drawing surfaces exist here, so every request for a rendering context throws.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Forces a complete invalidate and re-render.
        /// </summary>
        public override void ForceInvalidate()
        {
            base.ForceInvalidate();
            this.Control.Invalidate();
        }

        public override void Invalidate()
        {
            base.Invalidate();
            this.Control.Invalidate();
        }

        public override Portable.Point GetOffsets()
        {
            System.Drawing.Point p = this.Control.PointToScreen(System.Drawing.Point.Empty);
            return new Portable.Point(p.X, p.Y);
        }

        WFEventProxy _eventProxy;

        public override General.EventProxy GetEventProxy()
        {
            if (_eventProxy == null)
                _eventProxy = new WFEventProxy(this.Control);

            return _eventProxy;
        }

        public override void MakePending(Action continueAction, RenderingContext context, bool distinct)
        {
            base.MakePending(continueAction, context, distinct);

            // Same queuing rule as the GDI proxy: with distinct true, a delegate already queued is
            // not added again; the control is then invalidated to request a repaint.
            if (!distinct || !this._toContinue.Contains(continueAction))
                this._toContinue.Add(continueAction);

            this.Control.Invalidate();
        }

        public override void ClearTimeout(int id)
        {
            Forms.Timer t;
            if (this._timers.TryGetValue(id, out t))
            {
                t.Stop();
                t.Dispose();
                this._timers.Remove(id);
            }
        }

        public override int SetTimeout(Action action, int delay)
        {
            Forms.Timer t = new Forms.Timer();
            // Ids start at 1; the tick handler runs the action once, then stops, unregisters and
            // disposes its timer.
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

        private void DoActions()
        {
            // The queue is copied and then cleared, so actions queued while these run wait for the
            // next OnRender.
            List<Action> toContinue = new List<Action>(this._toContinue);
            this._toContinue.Clear();

            foreach (Action action in toContinue)
                action();
        }

        /// <summary>
        /// Renders the contents of the control.
        /// </summary>
        public void OnRender()
        {
            this.DoActions();
        }

        /// <summary>
        /// Resizes the buffered contents of the control.
        /// </summary>
        /// <param name="width">The new width.</param>
        /// <param name="height">The new height.</param>
        public void OnResize(int width, int height)
        {
            // There is no pixel scaling here, so sizes are compared in logical units. A zero
            // dimension stores the size but raises no SizeChanged; resizing to 0x200 and then to
            // 300x200 raises the event once, for the second call.
            if (width == this.Width && height == this.Height)
                return;

            this.Width = width;
            this.Height = height;

            if (this.Width == 0 || this.Height == 0)
                return;

            this.RaiseSizeChanged(this.Width, this.Height);
        }

        /// <summary>
        /// Releases any resources held.
        /// </summary>
        public void Dispose()
        {
            // Only the cached event proxy is disposed here.
            if (_eventProxy != null)
                _eventProxy.Dispose();
        }
    }
}

/*
 * Turns Windows Forms mouse, keyboard and touch-gesture events on a target control into the
 * platform-neutral Raise calls of EventProxy. The constructor hooks the control's events. Gesture
 * events are hooked only after the control's handle exists, because they come from a
 * GestureNativeWindow created in HandleCreated. The gesture handlers share the fields _isPanning,
 * _lastPan*, _lastPinchDistance, _scaleLast* and _isTranslating, which are reset when a gesture
 * starts or completes; this relies on the starting, delta and completed notifications arriving in
 * that order. A message filter is installed when a pointer-tooltip source is bound, and Dispose
 * undoes every hook.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.DataVisualization.Touch;
using Infragistics.Portable;
using Infragistics.Portable.Controls;
namespace Infragistics.Win.DataVisualization
{
    internal class WFEventProxy : EventProxy, IMessageFilter
    {
        Control Target { get; set; }
        GestureNativeWindow gestureNativeWindow;
        public WFEventProxy(Control target)
        {
            Target = target;
            // By default every point may interact; callers can replace this predicate to limit
            // where input is accepted.
            ShouldInteract = (p) => { return true; };

            HookEvents(true);
        }

        private void HookEvents(bool hook)
        {
            // Each handler is removed before it is added, so calling this repeatedly never
            // subscribes a handler twice.
            Target.MouseDown -= Target_MouseDown;
            Target.MouseUp -= Target_MouseUp;
            Target.MouseMove -= Target_MouseMove;
            Target.MouseEnter -= Target_MouseEnter;
            Target.MouseLeave -= Target_MouseLeave;
            Target.KeyDown -= Target_KeyDown;
            Target.KeyUp -= Target_KeyUp;
            Target.MouseWheel -= Target_MouseWheel;
            Target.PreviewKeyDown -= Target_PreviewKeyDown;
            Target.HandleCreated -= Target_HandleCreated;

            if (hook)
            {
                Target.MouseDown += Target_MouseDown;
                Target.MouseUp += Target_MouseUp;
                Target.MouseMove += Target_MouseMove;
                Target.MouseEnter += Target_MouseEnter;
                Target.MouseLeave += Target_MouseLeave;
                Target.KeyDown += Target_KeyDown;
                Target.KeyUp += Target_KeyUp;
                Target.MouseWheel += Target_MouseWheel;
                Target.PreviewKeyDown += Target_PreviewKeyDown;
                Target.HandleCreated += Target_HandleCreated;
            }

            HookGestureEvents(hook);
        }

        private void Target_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Marking the arrow keys as input keys makes the control receive them in KeyDown
            // instead of having them used for focus navigation.
            if (e.KeyCode == Keys.Up
                 || e.KeyCode == Keys.Right
                 || e.KeyCode == Keys.Left
                 || e.KeyCode == Keys.Down)
                e.IsInputKey = true;
        }

        private void Target_HandleCreated(object sender, EventArgs e)
        {
            // The gesture window needs a window handle, so gesture hooking is deferred until the
            // handle has been created.
            gestureNativeWindow = new GestureNativeWindow(Target);

            HookGestureEvents(true);
        }

        private void HookGestureEvents(bool hook)
        {
            var gesture = this.gestureNativeWindow;

            // Before the handle exists there is nothing to hook; HandleCreated calls this again
            // once the window has been made.
            if (gesture == null)
                return;

            gesture.GestureQueryStatus -= OnGestureQueryStatus;
            gesture.ZoomDeltaChanged -= OnZoomDeltaChanged;
            gesture.PressAndHoldGesture -= OnPressAndHoldGesture;
            gesture.PanGesture -= OnPanGesture;
            gesture.PressAndHoldDrag -= OnPressAndHoldDrag;
            gesture.GestureStarting -= OnGestureStarting;
            gesture.GestureCompleted -= this.OnGestureCompleting;

            if (hook)
            {
                gesture.GestureQueryStatus += OnGestureQueryStatus;
                gesture.ZoomDeltaChanged += OnZoomDeltaChanged;
                gesture.PressAndHoldGesture += OnPressAndHoldGesture;
                gesture.PanGesture += OnPanGesture;
                gesture.PressAndHoldDrag += OnPressAndHoldDrag;
                gesture.GestureStarting += OnGestureStarting;
                gesture.GestureCompleted += this.OnGestureCompleting;
            }
        }

        private void OnGestureStarting(object sender, GestureStartingEventArgs e)
        {
            var gesture = e.Gesture;
            Point point = this.GetContainerPosition(e.Location);
            switch (gesture)
            {
                // Resetting the last pan position to -1 marks that no pan delta has yet been
                // recorded for this gesture.
                case Gesture.Pan:
                    _isPanning = true;
                    _lastPanPositionX = -1;
                    _lastPanPositionY = -1;
                    RaiseOnContactStarted(point.ToPoint(), true);
                    RaiseOnDragStarted(point.ToPoint());
                    break;
                case Gesture.PressAndHold:
                    RaiseOnContactStarted(point.ToPoint(), true);
                    break;
                case Gesture.Zoom:
                    {
                        // -1 is the marker that OnZoomDeltaChanged uses to seed the pinch distance
                        // and centre from the first delta.
                        _lastPinchDistance = -1;

                        Point loc = this.GetContainerPosition(e.Location);
                        _scaleLastX = -1;
                        _scaleLastY = -1;
                        _isTranslating = false;

                        // A pinch always starts at scale 1; the actual scale factors follow in the
                        // deltas.
                        RaiseOnPinchStarted(loc.ToPoint(), 1);
                        break;
                    }
            }
        }

        private Point GetContainerPosition(System.Drawing.Point point)
        {
            Point pt = Utilities.FromGdiPoint(point);
            // Converts the point to viewport coordinates. Example: (150, 80) with a viewport Left
            // of 10 and Top of 20 gives (140, 60).
            pt = new Point(pt.X - Viewport.Left, pt.Y - Viewport.Top);
            return pt;
        }

        private void OnGestureCompleting(object sender, GestureCompletedEventArgs e)
        {
            var gesture = e.Gesture;
            switch (gesture)
            {
                case Gesture.Pan:
                    _isPanning = false;
                    // A pan completes at the last position OnPanGesture recorded, because the
                    // completion event's own location is not used here.
                    Point pointP = new Point(_lastPanPositionX, _lastPanPositionY);
                    _lastPanPositionX = -1;
                    _lastPanPositionY = -1;
                    this.RaiseOnContactCompleted(pointP.ToPoint(), true, false);
                    this.RaiseOnDragCompleted(pointP.ToPoint());
                    break;
                case Gesture.Zoom:
                    Point pointZ = new Point(_scaleLastX, _scaleLastY);
                    // Contact and drag are completed only if the pinch actually moved its centre
                    // and so started a translation.
                    if (_isTranslating)
                    {
                        this.RaiseOnContactCompleted(pointZ.ToPoint(), true, true);
                        this.RaiseOnDragCompleted(pointZ.ToPoint());
                    }
                    _lastPinchDistance = -1;
                    _scaleLastX = -1;
                    _scaleLastY = -1;
                    _isTranslating = false;
                    // The completion is reported with scale 1 at the last recorded pinch centre.
                    this.RaiseOnGestureCompleted(pointZ.ToPoint(), 1);
                    break;
                case Gesture.PressAndHold:
                    Point point = this.GetContainerPosition(e.Location);
                    Point p = new Point(point.X, point.Y);
                    this.RaiseOnContactCompleted(p.ToPoint(), true, false);
                    this.RaiseOnDragCompleted(p.ToPoint());
                    break;
            }
        }
        double _lastPanPositionX = -1;
        double _lastPanPositionY = -1;

        private void OnPanGesture(object sender, PanGestureEventArgs e)
        {
            // Inertial pan events are ignored, so panning stops when the finger lifts.
            if (e.IsInertial)
                return;

            Point point = this.GetContainerPosition(e.Location);

            _lastPanPositionX = point.X;
            _lastPanPositionY = point.Y;

            // If no Pan starting notification came first, the contact and drag are started here so
            // the following moves have a start.
            if (!_isPanning)
            {
                _isPanning = true;
                RaiseOnContactStarted(point.ToPoint(), true);
                RaiseOnDragStarted(point.ToPoint());
            }

            RaiseOnContactMoved(point.ToPoint(), true);
            RaiseOnDragDelta(point.ToPoint());
        }

        private void OnPressAndHoldGesture(object sender, PressAndHoldGestureEventArgs e)
        {
            // Only the first notification, the one with zero elapsed time, raises Hold; this also
            // enables panning so a drag can follow the hold.
            if (e.TimeElapsed == 0)
            {
                e.EnablePanning = true;

                Point loc = this.GetContainerPosition(e.Location);
                this.RaiseOnHold(loc.ToPoint());
            }
        }

        private void OnPressAndHoldDrag(object sender, PressAndHoldDragEventArgs e)
        {
            Point p = Utilities.FromGdiPoint(e.Source.Location);
            Point gp = GetContainerPosition(p);

            // The starting notification raises nothing here; only later drag notifications become
            // moves.
            if (!e.Starting)
            {
                RaiseOnContactMoved(gp.ToPoint(), true);
                RaiseOnDragDelta(gp.ToPoint());
            }
        }


        private void OnZoomDeltaChanged(object sender, ZoomDeltaChangedEventArgs e)
        {
            // A zero delta would leave the scale at 1 with no movement, so it is ignored.
            if (e.Delta == 0)
                return;

            Point loc = this.GetContainerPosition(e.Source.Center);

            if (_lastPinchDistance == -1)
            {
                // Seeds the previous distance from the first delta. Example: distance 220 and
                // delta 20 give 200, so the first scale is 220 / 200 = 1.1. Seeding the centre
                // here also makes the first dx and dy zero.
                _lastPinchDistance = e.Source.Distance - e.Delta;
                _scaleLastX = loc.X;
                _scaleLastY = loc.Y;
            }

            var scale = (double)e.Source.Distance / _lastPinchDistance;
            _lastPinchDistance = e.Source.Distance;

            RaiseOnPinchDelta(loc.ToPoint(), scale);

            // Pinching also moves the viewport. We need to see how the new gesture center point
            // has translated since the last pinch, and include that as pan movement
            var dx = loc.X - _scaleLastX;
            var dy = loc.Y - _scaleLastY;
            _scaleLastX = loc.X;
            _scaleLastY = loc.Y;

            if (dx != 0 || dy != 0)
            {
                // The first centre movement opens a contact and drag; later movements only report
                // moves until the zoom completes.
                if (!_isTranslating)
                {
                    _isTranslating = true;
                    RaiseOnContactStarted(loc.ToPoint(), true);
                    RaiseOnDragStarted(loc.ToPoint());
                }
                RaiseOnContactMoved(loc.ToPoint(), true);
                RaiseOnDragDelta(loc.ToPoint());
            }
        }

        double _scaleLastX = -1;
        double _scaleLastY = -1;

        private void OnGestureQueryStatus(object sender, GestureQueryStatusEventArgs e)
        {
            // Pan is requested without inertia, and OnPanGesture still filters out any inertial
            // events that arrive.
            e.Mode = GestureModes.Zoom | GestureModes.PanNoInertia | GestureModes.PressAndHold;
            e.PressAndHoldDelay = 1000; // 1 second   
        }

        public void Dispose()
        {
            // Events are unhooked before Target is set to null, because HookEvents dereferences
            // Target.
            this.HookEvents(false);
            this.HookMessageFilter(false);
            this.Target = null;
            if (this.gestureNativeWindow != null)
            {
                this.gestureNativeWindow.Dispose();
                this.gestureNativeWindow = null;
            }
        }

        #region Target Events
        private void Target_MouseWheel(object sender, MouseEventArgs e)
        {
            Point loc = new Point(e.X, e.Y);

            if (!ShouldInteract(loc.ToPoint()))
                return;

            // Scales the wheel delta down. Example: a delta of 120 becomes 0.1, and -240 becomes
            // -0.2.
            RaiseOnMouseWheel(loc.ToPoint(), e.Delta / 1200.0);
        }

        private void Target_KeyUp(object sender, KeyEventArgs e)
        {
            // CurrentModifiers is kept in step with the Shift, Ctrl and Alt state reported by each
            // key event.
            if (e.Shift)
                CurrentModifiers |= Infragistics.Portable.Input.ModifierKeys.Shift;
            else
                CurrentModifiers &= ~Infragistics.Portable.Input.ModifierKeys.Shift;

            if (e.Control)
                CurrentModifiers |= Infragistics.Portable.Input.ModifierKeys.Ctrl;
            else
                CurrentModifiers &= ~Infragistics.Portable.Input.ModifierKeys.Ctrl;

            if (e.Alt)
                CurrentModifiers |= Infragistics.Portable.Input.ModifierKeys.Alt;
            else
                CurrentModifiers &= ~Infragistics.Portable.Input.ModifierKeys.Alt;
        }

        private void Target_KeyDown(object sender, KeyEventArgs e)
        {
            Keys key = e.KeyCode;

            Portable.Input.Key tKey = Infragistics.Portable.Input.Key.None;
            // Only paging, Home/End and arrow keys are mapped; any other key stays Key.None.
            if (key == Keys.Next)
            { tKey = Infragistics.Portable.Input.Key.PageDown; }
            else if (key == Keys.Prior)
            { tKey = Infragistics.Portable.Input.Key.PageUp; }
            else if (key == Keys.Home)
            { tKey = Infragistics.Portable.Input.Key.Home; }
            else if (key == Keys.End)
            { tKey = Infragistics.Portable.Input.Key.End; }
            else if (key == Keys.Right)
            { tKey = Infragistics.Portable.Input.Key.Right; }
            else if (key == Keys.Left)
            { tKey = Infragistics.Portable.Input.Key.Left; }
            else if (key == Keys.Up)
            { tKey = Infragistics.Portable.Input.Key.Up; }
            else if (key == Keys.Down)
            { tKey = Infragistics.Portable.Input.Key.Down; }

            // Modifiers are updated before modifier keys are filtered out below, so pressing
            // Shift, Ctrl or Alt alone still records it.
            if (e.Shift)
                CurrentModifiers |= Infragistics.Portable.Input.ModifierKeys.Shift;
            else
                CurrentModifiers &= ~Infragistics.Portable.Input.ModifierKeys.Shift;

            if (e.Control)
                CurrentModifiers |= Infragistics.Portable.Input.ModifierKeys.Ctrl;
            else
                CurrentModifiers &= ~Infragistics.Portable.Input.ModifierKeys.Ctrl;

            if (e.Alt)
                CurrentModifiers |= Infragistics.Portable.Input.ModifierKeys.Alt;
            else
                CurrentModifiers &= ~Infragistics.Portable.Input.ModifierKeys.Alt;

            // Modifier keys and None raise no key-down. Other unmapped keys pass through as
            // Key.None.
            switch (key)
            {
                case Keys.ShiftKey:
                case Keys.LShiftKey:
                case Keys.RShiftKey:
                case Keys.Shift:
                case Keys.ControlKey:
                case Keys.LControlKey:
                case Keys.RControlKey:
                case Keys.Control:
                case Keys.Alt:
                    return;
                default:
                    if (key == Keys.None)
                        return;
                    break;
            }

            // Keys have no position of their own, so the interaction check uses the last known
            // mouse position.
            Point loc = new Point(_lastX, _lastY);

            if (!ShouldInteract(loc.ToPoint()))
                return;

            RaiseOnKeyDown(tKey);
        }

        protected bool MouseIsOver { get; set; }
        private void Target_MouseLeave(object sender, EventArgs e)
        {
            // The flag ensures that one leave is raised for each enter, whether it comes from the
            // control or from MouseMove.
            if (this.MouseIsOver)
            {
                MouseIsOver = false;
                RaiseOnMouseLeave(new Point(_lastX, _lastY).ToPoint());
            }
        }

        private void Target_MouseEnter(object sender, EventArgs e)
        {
        }

        private void Target_MouseMove(object sender, MouseEventArgs e)
        {
            _lastX = e.X;
            _lastY = e.Y;

            Point loc = new Point(e.X, e.Y);

            // Mouse-over is reported in control coordinates, while the contact move uses
            // viewport-relative coordinates from GetRelativePoint.
            if (ShouldInteract(loc.ToPoint()))
            {
                if (!this.MouseIsOver)
                {
                    this.MouseIsOver = true;
                    RaiseOnMouseEnter(loc.ToPoint());
                }

                RaiseOnMouseOver(loc.ToPoint(), true, false);
                RaiseOnContactMoved(GetRelativePoint(e.X, e.Y).ToPoint(), false);
            }
            else
            {
                // Moving into a point where ShouldInteract is false counts as leaving, even while
                // the cursor is still over the control.
                if (this.MouseIsOver)
                {
                    this.Target_MouseLeave(sender, e);
                }
            }
        }

        private void Target_MouseUp(object sender, MouseEventArgs e)
        {
            _lastX = e.X;
            _lastY = e.Y;
            // Unlike mouse down, mouse up is not gated by ShouldInteract, so a contact started in
            // an allowed area is always completed.
            RaiseOnMouseUp(new Point(e.X, e.Y).ToPoint());
            RaiseOnContactCompleted(this.GetRelativePoint(e.X, e.Y).ToPoint(), false, false);
            this.RightButton = false;
        }

        private void Target_MouseDown(object sender, MouseEventArgs e)
        {
            // Focusing on mouse down makes sure the control receives the key events handled above.
            if (!this.Target.Focused)
                this.Target.Focus();

            _lastX = e.X;
            _lastY = e.Y;

            Point loc = new Point(e.X, e.Y);

            if (!ShouldInteract(loc.ToPoint()))
                return;

            this.RightButton = (e.Button == MouseButtons.Right);

            RaiseOnMouseDown(loc.ToPoint());
            RaiseOnContactStarted(this.GetRelativePoint(e.X, e.Y).ToPoint(), false);
        }
        #endregion

        private Point GetRelativePoint(double x, double y)
        {
            return new Point(x - Viewport.Left, y - Viewport.Top);
        }

        public override EventProxy Clone()
        {
            // The clone's constructor hooks the same target again, so both proxies receive its
            // events. ShouldInteract goes back to its default instead of being copied.
            var result = new WFEventProxy(this.Target);
            result.Viewport = this.Viewport;
            return result;
        }

        public override void Destroy()
        {
            // Destroy removes only the message filter; control and gesture handlers stay hooked
            // until Dispose.
            HookMessageFilter(false);
        }

        protected internal override Portable.Point GetSourceOffsets()
        {
            return new Portable.Point(0, 0);
        }

        public override void BindToSource(object source, string sourceId)
        {
            // The filter is installed only once, the first time a source whose id starts with
            // "pointerTooltip" is bound.
            if (!this._messageFilterActive && sourceId.StartsWith("pointerTooltip"))
                HookMessageFilter(true);
        }

        public override void UnbindFromSource(object source, string sourceId)
        {
        }

        private void HookMessageFilter(bool hook)
        {
            try
            {
                if (this._messageFilterActive)
                {
                    if (hook)
                        return;

                    Application.RemoveMessageFilter(this);
                    return;
                }

                if (!hook)
                    return;

                Application.AddMessageFilter(this);
            }
            finally
            {
                // The flag is set in finally, so every path leaves it equal to the requested
                // state, including the early returns.
                _messageFilterActive = hook;
            }
        }

        bool _isTranslating;
        bool _isPanning;
        /// <summary>
        /// -1 means no pinch distance has been seen yet in the current zoom gesture.
        /// </summary>
        int _lastPinchDistance = -1;
        double _lastX = 0, _lastY = 0;
        bool _messageFilterActive;

        bool IMessageFilter.PreFilterMessage(ref Message m)
        {
            // Messages for the target's own window are left alone; the filter acts only on
            // messages aimed at other windows.
            if (this.Target != null && m.HWnd == this.Target.Handle)
                return false;

            int msg = m.Msg;
            switch (msg)
            {
                case 161:
                case 164:
                case 167:
                case 513:
                case 516:
                case 519:
                    {
                        // For the listed message ids, any annotations shown by the target are
                        // hidden, if the target supports annotations.
                        var aio = this.Target as IAnnotationLayerOwner;
                        if (aio != null)
                            aio.HideAnnotations();
                        return false;
                    }
                case 716:
                    {
                        short x, y;
                        Touch.TouchSupport.SplitInt32(m.LParam.ToInt32(), out x, out y);
                        var point = new Point(y, x);

                        return false;
                    }
            }

            // Every path returns false, so the filter never stops a message from being dispatched.
            return false;
        }
    }
}

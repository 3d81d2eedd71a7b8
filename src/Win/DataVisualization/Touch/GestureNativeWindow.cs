/*
 * Hooks into a WinForms control's window to turn Windows gesture and tablet messages into managed
 * gesture events, and builds press-and-hold out of a timer. WndProc is the entry point. A
 * WM_TABLET_QUERYSYSTEMGESTURESTATUS message asks listeners which gestures to allow at the touch
 * point, then caches the answer and registers those gestures. Later WM_GESTURE messages go through
 * ProcessGesture, which raises a starting event once, then per-step events, then a completed
 * event, and resets. Touch-generated button-up messages end press-and-hold and its drag mode, and
 * mouse messages are swallowed while a gesture is under way. The cached status, starting args,
 * last zoom distance, hold timestamp and drag state are shared by these paths and cleared together
 * by Reset.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Drawing;

namespace Infragistics.Win.DataVisualization.Touch
{
    /// <summary>
    /// A native window for handling natively recognized gestures
    /// </summary>
    /// <remarks>
    /// This component is only effective on Windows 7 and later systems
    /// </remarks>
    internal class GestureNativeWindow : NativeWindow, IDisposable
    {
        #region Constructor

        /// <summary>
        /// The control's handle must already exist because AssignHandle routes that handle's
        /// messages into this WndProc. Gesture handling starts enabled.
        /// </summary>
        internal GestureNativeWindow(Control control)
        {
            if (control == null)
            {
                throw new ArgumentNullException("control");
            }

            if (!control.IsHandleCreated)
            {
                throw new Exception("Cannot create a native window because the control's handle has not yet been created.");
            }

            this.Control = control;
            AssignHandle(control.Handle);
            Enabled = true;
        }

        #endregion Constructor

        #region Constants

        private const int WM_MOUSEMOVE = 0x0200;
        private const int WM_LBUTTONDOWN = 0x0201;
        private const int WM_LBUTTONUP = 0x0202;
        private const int WM_RBUTTONDOWN = 0x0204;
        private const int WM_RBUTTONUP = 0x0205;
        private const int WM_MOUSEHOVER = 0x02A1;
        /// <summary>
        /// Windows sends this before a touch interaction to ask which system gestures to suppress.
        /// The reply goes in m.Result as a bit set of the TABLET_DISABLE flags below.
        /// </summary>
        private const int WM_TABLET_QUERYSYSTEMGESTURESTATUS = 0x02CC;

        private const int TABLET_DISABLE_PRESSANDHOLD = 0x00000001;
        private const int TABLET_DISABLE_FLICKS = 0x00010000;

        /// <summary>
        /// Mouse messages that Windows synthesizes from pen or touch carry a marker in
        /// GetMessageExtraInfo. Masking off the low byte and comparing the rest with
        /// MI_WP_SIGNATURE tells them apart from real mouse input.
        /// </summary>
        private const uint SIGNATURE_MASK = 0xFFFFFF00;
        private const uint MI_WP_SIGNATURE = 0xFF515700;

        #endregion Constants

        #region Member Variables

        //Cached gesture statuses and starting messages sent by windows. Allows us to process later messages in a gesture sequence.
        private GestureQueryStatusEventArgs gestureStatus;
        /// <summary>
        /// This is non-null from the first accepted gesture step, or from a timer-started
        /// press-and-hold, until the gesture completes, is cancelled or Reset runs. WndProc relies
        /// on it to swallow mouse messages during that time.
        /// </summary>
        private GestureStartingEventArgs gestureStarting;

        //Zoom gesture deltas must be tracked by the view, since Windows doesn't provide us a delta.
        private int? lastZoomDistance;

        #endregion Member Variables

        #region Properties

        #region Private/Internal

        /// <summary>
        /// Used to build gesture args in ProcessGesture and to map screen points to client points;
        /// Dispose clears it.
        /// </summary>
        private Control Control { get; set; }

        #endregion Private/Internal

        #region Public

        /// <summary>
        /// Gets or sets whether native touch gesture events are handled
        /// </summary>
        public bool Enabled { get; set; }

        #endregion Public

        #endregion Properties

        #region Methods

        /// <summary>
        /// Returns every per-gesture field to its idle value and stops the press-and-hold timer
        /// without disposing it. It runs when a gesture completes, when GestureStarting is
        /// cancelled, and on Dispose; Enabled and event subscribers are left alone.
        /// </summary>
        private void Reset()
        {
            StopPressHoldTimer();

            this.gestureStarting = null;
            this.gestureStatus = null;
            this.lastZoomDistance = null;
            this.pressHoldTimestamp = 0;
            this.pressHoldPanDragState = PressAndHoldDragState.None;
            this.isInertialPan = false;
        }

        #region WndProc

        /// <summary>
        /// When disabled, every message goes straight to default handling. Otherwise each branch
        /// sets handled, and only unhandled messages reach base.WndProc, so a consumed gesture or a
        /// swallowed mouse message never becomes an ordinary control event.
        /// </summary>
        [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
        protected override void WndProc(ref Message m)
        {
            if (!this.Enabled)
            {
                base.WndProc(ref m);
                return;
            }

            bool handled = false;
            Int32 msgResult = 0;

            switch (m.Msg)
            {
                case TouchSupport.WM_GESTURE:
                    TouchSupport.GESTUREINFO info = TouchSupport.GetGestureInfo(m.LParam);
                    // The return value of ProcessGesture decides whether default processing is
                    // skipped for this WM_GESTURE.
                    handled = this.ProcessGesture(ref info);
                    break;
                case WM_TABLET_QUERYSYSTEMGESTURESTATUS:
                    {
                        Int16 xPos;
                        Int16 yPos;
                        Point notifyPoint;

                        try
                        {
                            // Windows packs x in the low word and y in the high word of LParam. On
                            // 64-bit processes IntPtr.ToInt32 throws OverflowException for values
                            // outside Int32 range, and such messages fall back to default
                            // handling.
                            TouchSupport.SplitInt32(m.LParam.ToInt32(), out yPos, out xPos);
                        }
                        catch (OverflowException)
                        {
                            base.WndProc(ref m);
                            return;
                        }

                        notifyPoint = new Point(xPos, yPos);
                        // The point arrives in screen coordinates. On some OS versions it is first
                        // converted from physical to logical pixels, so that PointToClient maps it
                        // correctly.
                        TranslatePhysicalToLogicalPoint(m.HWnd, ref notifyPoint);
                        // Flicks are always disabled in the reply. Press-and-hold is disabled as
                        // well only when a listener asked to handle it itself.
                        msgResult = TABLET_DISABLE_FLICKS;

                        var clientPos = this.Control.PointToClient(notifyPoint);

                        // ProcessGesture ignores WM_GESTURE until this cached answer exists and
                        // uses its Location as the gesture point. Raising the query also restarts
                        // the press-and-hold timer; see RaiseGestureEvent.
                        this.gestureStatus = this.ProcessGestureQueryStatus(clientPos);

                        GestureModes modes = this.gestureStatus.Mode;
                        if ((modes & GestureModes.PressAndHold) == GestureModes.PressAndHold)
                        {
                            msgResult |= TABLET_DISABLE_PRESSANDHOLD;
                        }

                        // Enables with Windows only the gesture kinds the listener requested for
                        // this interaction.
                        TouchSupport.RegisterGestures(modes, this.Handle);

                        handled = true;
                        m.Result = (IntPtr)msgResult;
                    }
                    break;
                case WM_MOUSEMOVE:
                case WM_LBUTTONUP:
                case WM_RBUTTONUP:
                case WM_LBUTTONDOWN:
                case WM_RBUTTONDOWN:
                case WM_MOUSEHOVER:
                    {
                        // With isTouch and isUp together, a finger lift is separated from real
                        // mouse releases and from touch moves.
                        bool isTouch = ((uint)TouchSupport.GetMessageExtraInfo().ToInt64() & SIGNATURE_MASK) == MI_WP_SIGNATURE;
                        bool isUp = m.Msg == WM_RBUTTONUP || m.Msg == WM_LBUTTONUP;

                        Int16 xPos;
                        Int16 yPos;

                        try
                        {
                            TouchSupport.SplitInt32(m.LParam.ToInt32(), out yPos, out xPos);
                        }
                        catch (OverflowException)
                        {
                            base.WndProc(ref m);
                            return;
                        }

                        // Mouse message coordinates are already client-relative, so no screen
                        // conversion is needed here. The signed Int16 values keep points left of
                        // or above the client area negative.
                        Point clientPos = new Point(xPos, yPos);

                        // A touch finger lift may end a press-and-hold. Any other mouse message is
                        // swallowed only while a gesture is under way.
                        if (isTouch && isUp)
                        {
                            MouseButtons buttons = m.Msg == WM_LBUTTONUP ? MouseButtons.Left : MouseButtons.Right;
                            handled = this.OnTouchLostContact(clientPos, buttons);
                        }
                        else if (this.gestureStarting != null)
                        {
                            // We need to ignore mouse messages inside gestures since touch messages
                            // will be generated alongside the mouse messages and we don't want
                            // controls to handle both sets of events.
                            handled = true;
                        }
                    }
                    break;
            }

            if (!handled)
            {
                base.WndProc(ref m);
            }
        }

        /// <summary>
        /// Clears the drag state and stops the timer, then reports whether the release was
        /// consumed. It returns true when a press-and-hold drag was running. It also returns true
        /// when a timer-started press-and-hold is active, and then it raises one
        /// PressAndHoldGesture with the hold time, then GestureCompleted, and clears
        /// gestureStarting. It returns false otherwise.
        /// </summary>
        private bool OnTouchLostContact(Point clientPos, MouseButtons button)
        {
            var releasedPressAndHoldDrag = this.pressHoldPanDragState;
            this.pressHoldPanDragState = PressAndHoldDragState.None;

            StopPressHoldTimer();

            if (releasedPressAndHoldDrag == PressAndHoldDragState.Dragging)
            {
                return true;
            }
            else if (this.gestureStarting != null
                && this.gestureStarting.Gesture == Gesture.PressAndHold
                && this.pressHoldTimestamp != 0)
            {
                // When lifting the mouse while in a press/hold gesture, raise a single press and hold event.
                int holdTime = Environment.TickCount - this.pressHoldTimestamp;
                // holdTime is milliseconds since the timer fired; for example, fired at tick
                // 10,000 and lifted at 10,750 gives 750. Zeroing the timestamp keeps a second lift
                // from raising the event again.
                this.pressHoldTimestamp = 0;

                var pressHoldArgs = new PressAndHoldGestureEventArgs(clientPos, holdTime, false);
                RaiseGestureEvent(GestureEventIds.PressAndHoldGesture, pressHoldArgs);

                var completed = new GestureCompletedEventArgs(clientPos, Gesture.PressAndHold);
                RaiseGestureEvent(GestureEventIds.GestureCompleted, completed);

                this.gestureStarting = null;

                return true;
            }

            return false;
        }

        #endregion WndProc

        #region Gesture processing

        private GestureQueryStatusEventArgs ProcessGestureQueryStatus(Point clientPos)
        {
            // If no listener changes Mode it stays None, and RaiseGestureEvent then starts no
            // press-and-hold timer.
            var args = new GestureQueryStatusEventArgs(clientPos, GestureModes.None);
            RaiseGestureEvent(GestureEventIds.GestureQueryStatus, args);

            return args;
        }

        /// <summary>
        /// Returns whether the WM_GESTURE message was consumed. Nothing is processed until a
        /// query-status answer is cached. Rotate, two-finger tap and unrecognized gestures are
        /// returned as unhandled before any state changes.
        /// </summary>
        private bool ProcessGesture(ref TouchSupport.GESTUREINFO info)
        {
            if (this.gestureStatus == null)
            {
                return false;
            }

            Gesture gesture = GestureEventArgs.GestureFromGestureInfo(ref info);
            bool gestureIsOver = (info.dwFlags & TouchSupport.GF_END) == TouchSupport.GF_END;

            if (gesture == Gesture.None || gesture == Gesture.Rotate || gesture == Gesture.TwoFingerTap)
            {
                return false;
            }

            // The first accepted step only raises GestureStarting, and that step's own data is not
            // raised. If a listener cancels, all state resets and the message goes to default
            // handling.
            if (this.gestureStarting == null)
            {
                this.gestureStarting = new GestureStartingEventArgs(this.gestureStatus.Location, gesture);
                RaiseGestureEvent(GestureEventIds.GestureStarting, this.gestureStarting);

                if (this.gestureStarting.Cancel)
                {
                    Reset();

                    return false;
                }

                return true;
            }

            // A pan during a press-and-hold that enabled panning switches to StartDrag and
            // re-enters. On re-entry this condition no longer matches, so the pan is processed
            // normally, and RaiseGestureEvent turns it into a PressAndHoldDrag with Starting true.
            if (this.gestureStarting.Gesture == Gesture.PressAndHold && gesture == Gesture.Pan && this.pressHoldPanDragState == PressAndHoldDragState.Pending)
            {
                this.pressHoldPanDragState = PressAndHoldDragState.StartDrag;

                return ProcessGesture(ref info);
            }

            // The GF_END step raises GestureCompleted at the cached status location and then
            // resets. Its own data is not raised as a gesture step.
            if (gestureIsOver)
            {
                RaiseGestureEvent(GestureEventIds.GestureCompleted, new GestureCompletedEventArgs(this.gestureStatus.Location, gesture));
                Reset();

                return true;
            }

            var args = GestureEventArgs.Create(this.Control, ref info, this.gestureStatus.Location);
            // A null result means no args type could be built for this info, so the message goes
            // to default handling.
            if (args == null)
            {
                return false;
            }

            if (gesture == Gesture.Pan)
            {
                var panGesture = args as PanGestureEventArgs;
                if (panGesture != null && panGesture.IsInertial)
                {
                    // cancel hold and any dragging operations that may have already started. Inertial pan
                    // is only triggered when we lift the mouse while panning, and we explicitly want to prevent this.
                    StopPressHoldTimer();
                    OnTouchLostContact(panGesture.Location, MouseButtons.Left);

                    // this prevents the timer associated with the PressAndHold gesture from starting up again
                    // while the pan gesture is still in effect - see StartPressHoldTimer
                    this.isInertialPan = true;

                    // isInertialPan stays set until Reset runs, for example at the pan's GF_END
                    // step, and it blocks the press-and-hold timer until then.
                    return true;
                }
            }

            GestureEventIds gestureId = GestureEventArgs.ToEventId(args.Gesture);

            RaiseGestureEvent(gestureId, args);

            // The listener's Handled flag decides whether default processing also runs for this
            // step.
            return args.Handled;
        }

        #endregion Gesture processing

        #region Events

        #region Gesture

        /// <summary>
        /// Listeners set Mode, and PressAndHoldDelay when it applies, on the args to choose which
        /// gestures are recognized at that point.
        /// </summary>
        public event GestureQueryStatusHandler GestureQueryStatus;
        protected virtual void OnGestureQueryStatus(GestureQueryStatusEventArgs args)
        {
            if (this.GestureQueryStatus != null)
            {
                this.GestureQueryStatus(this, args);
            }
        }

        /// <summary>
        /// Listeners may set Cancel on the args to abandon the gesture before any step is raised.
        /// </summary>
        public event GestureStartingHandler GestureStarting;
        protected virtual void OnGestureStarting(GestureStartingEventArgs args)
        {
            if (this.GestureStarting != null)
            {
                this.GestureStarting(this, args);
            }
        }

        public event GestureCompletedHandler GestureCompleted;
        protected virtual void OnGestureCompleted(GestureCompletedEventArgs args)
        {
            if (this.GestureCompleted != null)
            {
                this.GestureCompleted(this, args);
            }
        }

        #endregion Gesture

        #region Touch gesture

        public event PanGestureHandler PanGesture;
        protected virtual void OnPanGesture(PanGestureEventArgs args)
        {
            if (this.PanGesture != null)
            {
                this.PanGesture(this, args);
            }
        }

        public event ZoomGestureHandler ZoomGesture;
        protected virtual void OnZoomGesture(ZoomGestureEventArgs args)
        {
            if (this.ZoomGesture != null)
            {
                this.ZoomGesture(this, args);
            }
        }

        /// <summary>
        /// This is derived from consecutive ZoomGesture steps rather than from Windows, and it is
        /// raised only when the distance changed.
        /// </summary>
        public event ZoomDeltaChangedHandler ZoomDeltaChanged;
        protected virtual void OnZoomDeltaChanged(ZoomDeltaChangedEventArgs args)
        {
            if (this.ZoomDeltaChanged != null)
            {
                this.ZoomDeltaChanged(this, args);
            }
        }

        public event RotateGestureHandler RotateGesture;
        protected virtual void OnRotateGesture(RotateGestureEventArgs args)
        {
            if (this.RotateGesture != null)
            {
                this.RotateGesture(this, args);
            }
        }

        public event PressAndTapGestureHandler PressAndTapGesture;
        protected virtual void OnPressAndTapGesture(PressAndTapGestureEventArgs args)
        {
            if (this.PressAndTapGesture != null)
            {
                this.PressAndTapGesture(this, args);
            }
        }

        public event TwoFingerTapGestureHandler TwoFingerTapGesture;
        protected virtual void OnTwoFingerTapGesture(TwoFingerTapGestureEventArgs args)
        {
            if (this.TwoFingerTapGesture != null)
            {
                this.TwoFingerTapGesture(this, args);
            }
        }

        public event PressAndHoldGestureHandler PressAndHoldGesture;
        protected virtual void OnPressAndHoldGesture(PressAndHoldGestureEventArgs args)
        {
            if (this.PressAndHoldGesture != null)
            {
                this.PressAndHoldGesture(this, args);
            }
        }

        public event PressAndHoldDragHandler PressAndHoldDrag;
        protected virtual void OnPressAndHoldDrag(PressAndHoldDragEventArgs args)
        {
            if (this.PressAndHoldDrag != null)
            {
                this.PressAndHoldDrag(this, args);
            }
        }

        #endregion Touch gesture

        #region Raising

        /// <summary>
        /// Central dispatch from event id to the matching On method. Some ids also update shared
        /// state: query status restarts the timer, starting stops it, pans are rerouted to
        /// PressAndHoldDrag while dragging, and zoom computes a delta.
        /// </summary>
        private void RaiseGestureEvent(GestureEventIds eventId, EventArgs eventArgs)
        {
            switch (eventId)
            {
                case GestureEventIds.GestureQueryStatus:
                    {
                        StopPressHoldTimer();

                        var status = eventArgs as GestureQueryStatusEventArgs;
                        this.OnGestureQueryStatus(status);

                        // For example, when Mode includes PressAndHold and PressAndHoldDelay is
                        // 500, a 500 ms timer starts at status.Location. Without that mode, or
                        // with a delay of 0 or less, no timer starts.
                        var startPressAndHoldTimer = (status.Mode & GestureModes.PressAndHold) == GestureModes.PressAndHold ? status.PressAndHoldDelay : 0;
                        if (startPressAndHoldTimer > 0)
                        {
                            this.StartPressHoldTimer(startPressAndHoldTimer, status.Location);
                        }
                    }
                    break;
                case GestureEventIds.GestureStarting:
                    StopPressHoldTimer();
                    OnGestureStarting(eventArgs as GestureStartingEventArgs);
                    break;
                case GestureEventIds.GestureCompleted:
                    OnGestureCompleted(eventArgs as GestureCompletedEventArgs);
                    break;
                case GestureEventIds.PanGesture:
                    {
                        var pan = eventArgs as PanGestureEventArgs;
                        // StartDrag yields one drag event with Starting true, then the state
                        // becomes Dragging and later pans give Starting false. Ordinary pan events
                        // are not raised while the drag lasts.
                        if (this.pressHoldPanDragState == PressAndHoldDragState.StartDrag || this.pressHoldPanDragState == PressAndHoldDragState.Dragging)
                        {
                            var starting = this.pressHoldPanDragState == PressAndHoldDragState.StartDrag;
                            this.pressHoldPanDragState = PressAndHoldDragState.Dragging;

                            var dragArgs = new PressAndHoldDragEventArgs(pan, starting);
                            this.OnPressAndHoldDrag(dragArgs);
                        }
                        else
                        {
                            this.OnPanGesture(pan);
                        }
                    }
                    break;
                case GestureEventIds.ZoomGesture:
                    {
                        var zoom = eventArgs as ZoomGestureEventArgs;

                        this.OnZoomGesture(zoom);

                        // The first zoom step after Reset only records the distance. Distances
                        // 100, 130, 130 and 120 give no delta, then +30, then no event, then -10.
                        int delta = !this.lastZoomDistance.HasValue ? 0 : zoom.Distance - this.lastZoomDistance.Value;
                        this.lastZoomDistance = zoom.Distance;

                        if (delta != 0)
                        {
                            var zoomDelta = new ZoomDeltaChangedEventArgs(eventArgs as ZoomGestureEventArgs, delta);
                            OnZoomDeltaChanged(zoomDelta);
                        }
                    }
                    break;
                case GestureEventIds.RotateGesture:
                    OnRotateGesture(eventArgs as RotateGestureEventArgs);
                    break;
                case GestureEventIds.PressAndTapGesture:
                    OnPressAndTapGesture(eventArgs as PressAndTapGestureEventArgs);
                    break;
                case GestureEventIds.TwoFingerTapGesture:
                    OnTwoFingerTapGesture(eventArgs as TwoFingerTapGestureEventArgs);
                    break;
                case GestureEventIds.PressAndHoldGesture:
                    OnPressAndHoldGesture(eventArgs as PressAndHoldGestureEventArgs);
                    break;
            }
        }

        #endregion Raising

        /// <summary>
        /// Converts only on NT major version 6 with minor version 0 to 2. On every other version
        /// the point is left as it is.
        /// </summary>
        internal static void TranslatePhysicalToLogicalPoint(IntPtr hwnd, ref Point lpPoint)
        {
            System.OperatingSystem os = Environment.OSVersion;
            if (os.Platform == PlatformID.Win32NT && os.Version.Major == 6 && os.Version.Minor <= 2)
            {
                PhysicalToLogicalPoint(hwnd, ref lpPoint);
            }
        }

        #endregion Events

        [DllImport("user32.dll")]
        internal static extern bool PhysicalToLogicalPoint(IntPtr hwnd, ref Point lpPoint);

        #endregion Methods

        #region PressAndHold

        /// <summary>
        /// System.Windows.Forms.Timer ticks on the UI thread, so its handler runs between window
        /// messages. The getter creates it lazily, and only Dispose frees it.
        /// </summary>
        Timer pressHoldTimer;
        /// <summary>
        /// Holds Environment.TickCount from when the timer raised press-and-hold. Zero means no
        /// timer-started press-and-hold is active, which OnTouchLostContact checks.
        /// </summary>
        int pressHoldTimestamp;
        bool isInertialPan;

        /// <summary>
        /// Pending means the press-and-hold listener set EnablePanning and a pan is awaited.
        /// StartDrag marks the next pan as the first drag step, and Dragging covers the later
        /// steps.
        /// </summary>
        private enum PressAndHoldDragState
        {
            None,
            Pending,
            StartDrag,
            Dragging,
        }

        PressAndHoldDragState pressHoldPanDragState;

        private Timer PressHoldTimer
        {
            get
            {
                if (pressHoldTimer == null)
                {
                    pressHoldTimer = new Timer();
                    pressHoldTimer.Tick += this.OnPressHoldTimerTick;
                }

                return pressHoldTimer;
            }
        }

        /// <summary>
        /// Does nothing during an inertial pan. The Tick handler is removed and re-added so it is
        /// attached exactly once, because OnPressHoldTimerTick detaches itself when it fires. The
        /// client point travels in Tag.
        /// </summary>
        private void StartPressHoldTimer(int interval, Point clientPos)
        {
            if (this.isInertialPan)
            {
                return;
            }

            var timer = this.PressHoldTimer;
            timer.Stop();

            timer.Tag = clientPos;
            timer.Interval = interval;

            timer.Tick -= this.OnPressHoldTimerTick;
            timer.Tick += this.OnPressHoldTimerTick;
            timer.Start();
        }

        /// <summary>
        /// Fires at most once per start. If no gesture has begun, it raises GestureStarting for
        /// PressAndHold itself, so mouse messages get swallowed, and a cancel aborts. It then
        /// stamps the time, raises PressAndHoldGesture with hold 0, and arms Pending drag when the
        /// listener enabled panning.
        /// </summary>
        private void OnPressHoldTimerTick(object sender, EventArgs e)
        {
            Timer timer = sender as Timer;
            timer.Tick -= this.OnPressHoldTimerTick;

            this.StopPressHoldTimer();

            if (this.isInertialPan)
            {
                return;
            }

            if (!(timer.Tag is Point))
            {
                return;
            }

            Point startPoint = (Point)timer.Tag;

            if (gestureStarting == null)
            {
                gestureStarting = new GestureStartingEventArgs(startPoint, Gesture.PressAndHold);
                OnGestureStarting(gestureStarting);

                if (gestureStarting.Cancel)
                {
                    this.gestureStarting = null;
                    return;
                }
            }

            this.pressHoldTimestamp = Environment.TickCount;

            var args = new PressAndHoldGestureEventArgs(startPoint, 0, false);
            RaiseGestureEvent(GestureEventIds.PressAndHoldGesture, args);

            this.pressHoldPanDragState = args.EnablePanning ? PressAndHoldDragState.Pending : PressAndHoldDragState.None;
        }

        /// <summary>
        /// With dispose true the timer is also freed and nulled, so the PressHoldTimer getter would
        /// build a new one. Otherwise it is only stopped.
        /// </summary>
        private void StopPressHoldTimer(bool dispose = false)
        {
            if (pressHoldTimer != null)
            {
                pressHoldTimer.Stop();
                if (dispose)
                {
                    pressHoldTimer.Dispose();
                    pressHoldTimer = null;
                }
            }
        }
        #endregion PressAndHold

        #region IDisposable

        /// <summary>
        /// The timer is freed before Reset, so Reset's stop finds it null. This method does not
        /// call ReleaseHandle.
        /// </summary>
        public void Dispose()
        {
            StopPressHoldTimer(true);

            Reset();
            this.Control = null;
        }

        #endregion IDisposable
    }

    #region EventArgs

    /// <summary>
    /// Pairs the zoom step with the change in Distance since the previous step of the same gesture.
    /// The delta is never zero when raised.
    /// </summary>
    internal class ZoomDeltaChangedEventArgs : EventArgs
    {
        public ZoomDeltaChangedEventArgs(ZoomGestureEventArgs source, int delta)
        {
            this.Source = source;
            this.Delta = delta;
        }

        public ZoomGestureEventArgs Source { get; private set; }
        public int Delta { get; private set; }
    }

    /// <summary>
    /// Wraps a pan step taken during press-and-hold drag. Starting is true only for the first step
    /// after StartDrag.
    /// </summary>
    internal class PressAndHoldDragEventArgs : EventArgs
    {
        public PressAndHoldDragEventArgs(PanGestureEventArgs source, bool starting)
        {
            this.Source = source;
            this.Starting = starting;
        }

        public PanGestureEventArgs Source { get; private set; }
        public bool Starting { get; private set; }
    }

    #endregion EventArgs
}

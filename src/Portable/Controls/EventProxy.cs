/*
 * Base class for input sources. Subclasses bind to a platform source and call the protected Raise
 * methods, which forward each gesture, pointer or key event to its subscribers unless
 * IsInteractionDisabled is set. Raisers that return bool report whether the input was handled.
 * Because the events are multicast, only the last subscriber's return value counts. Before
 * raising, subclasses decide through the hit-test callbacks whether a point accepts input.
 * Per-event context such as SecondaryFinger, CurrentModifiers and OriginalEvent is exposed as
 * properties so that handlers can read it during the call.
 */
namespace Infragistics.Portable.Controls
{
    using Infragistics.Portable.Input;
    using System;

    internal abstract class EventProxy
    {
        /// <summary>
        /// Backing field for IsInteractionDisabled; every Raise method checks it before calling its
        /// handler.
        /// </summary>
        private bool _isInteractionDisabled;

        public abstract EventProxy Clone();
        public abstract void Destroy();
        protected internal abstract Point GetSourceOffsets();
        public abstract void BindToSource(object source, string sourceId);
        public abstract void UnbindFromSource(object source, string sourceId);

        public event MouseWheelHandler OnMouseWheel;

        public event MouseWheelHandler OnMouseWheelHorizontal;

        public event GestureHandler OnPinchStarted;

        public event GestureHandler OnPinchDelta;

        public event GestureHandler OnGestureCompleted;

        public event ZoomGestureHandler OnZoomStarted;

        public event ZoomGestureHandler OnZoomDelta;

        public event ZoomGestureHandler OnZoomCompleted;

        public Rect Viewport { get; set; }

        public event FlingGestureHandler OnFlingStarted;

        public event ContactHandler OnContactStarted;

        public event TouchHandler OnManipulationCancelled;

        public event TouchHandler OnDragStarted;

        public event ContactHandler OnContactMoved;

        public event TouchHandler OnDragDelta;

        public event ContactHandler OnContactCompleted;

        public event TouchHandler OnDragCompleted;

        public event TouchHandler OnMouseLeave;

        public event MouseOverHandler OnMouseOver;

        public event MouseHandler OnMouseEnter;
        public event MouseHandler OnMouseDown;
        public event MouseHandler OnMouseUp;
        public event TouchHandler OnDoubleTap;
        public event TouchHandler OnHold;
        public event KeyHandler OnKeyDown;
        public event KeyHandler OnKeyUp;

        /// <summary>
        /// Gets or sets the currently pressed modifier keys.
        /// </summary>
        /// <value>The current modifiers.</value>
        public ModifierKeys CurrentModifiers { get; set; }

        public bool RightButton { get; set; }
        public bool SecondaryFinger { get; set; }

        /// <summary>
        /// Fallback hit test, used only when ShouldInteractForInput is not set.
        /// </summary>
        public Func<Point, bool> ShouldInteract { get; set; }
        /// <summary>
        /// Receives the point, whether the input is a finger and whether it is a wheel, and takes
        /// precedence over ShouldInteract.
        /// </summary>
        public Func<Point, bool, bool, bool> ShouldInteractForInput { get; set; }

        protected bool IsInputAccepted(Point p, bool isFinger, bool isWheel)
        {
            // ShouldInteract is called without a null check, so it must be set whenever
            // ShouldInteractForInput is not.
            if (ShouldInteractForInput != null)
                return ShouldInteractForInput(p, isFinger, isWheel);
            return ShouldInteract(p);
        }

        /// <summary>
        /// Defaults to false; subclasses override it to report a different capability.
        /// </summary>
        public virtual bool SupportsNonIsometricZoom { get { return false; } }

        public object OriginalEvent { get; set; }

        /// <summary>
        /// The base class never reports a fling in progress, and its CancelFling does nothing;
        /// subclasses that produce flings override both.
        /// </summary>
        public virtual bool IsDuringFling
        {
            get { return false; }
        }

        public virtual void CancelFling()
        {
        }

        protected bool RaiseOnMouseWheel(Point point, double delta)
        {
            // Returns false when nobody subscribes or interaction is disabled; otherwise it
            // returns the handler's answer. The short-circuit keeps the handler from running in
            // either case.
            return OnMouseWheel != null && !IsInteractionDisabled && OnMouseWheel(point, delta);
        }
        
        protected bool RaiseOnMouseWheelHorizontal(Point point, double delta)
        {
            return OnMouseWheelHorizontal != null && !IsInteractionDisabled && OnMouseWheelHorizontal(point, delta);
        }

        protected void RaiseOnPinchStarted(Point point, double scale)
        {
            // The void raisers drop the event silently when there is no subscriber or interaction
            // is disabled.
            if (OnPinchStarted != null && !IsInteractionDisabled)
                OnPinchStarted(point, scale);
        }

        protected void RaiseOnZoomStarted(Point point, double scaleX, double scaleY, double isoScaleDelta)
        {
            if (OnZoomStarted != null && !IsInteractionDisabled)
                OnZoomStarted(point, scaleX, scaleY, isoScaleDelta);
        }

        protected bool RaiseOnFlingStarted(Point point, double velocityX, double velocityY)
        {
            // The defaults are inverted compared with the wheel and key raisers. This returns true
            // when there is no subscriber or interaction is disabled, so false comes only from an
            // enabled subscriber that returns false.
            return OnFlingStarted == null || IsInteractionDisabled || OnFlingStarted(point, velocityX, velocityY);
        }

        protected void RaiseOnPinchDelta(Point point, double scale)
        {
            if (OnPinchDelta != null && !IsInteractionDisabled)
                OnPinchDelta(point, scale);
        }

        protected void RaiseOnZoomDelta(Point point, double scaleX, double scaleY, double isoScaleDelta)
        {
            if (OnZoomDelta != null && !IsInteractionDisabled)
                OnZoomDelta(point, scaleX, scaleY, isoScaleDelta);
        }

        protected void RaiseOnZoomCompleted(Point point, double scaleX, double scaleY, double isoScaleDelta)
        {
            if (OnZoomCompleted != null && !IsInteractionDisabled)
                OnZoomCompleted(point, scaleX, scaleY, isoScaleDelta);
        }

        protected void RaiseOnGestureCompleted(Point point, double scale)
        {
            if (OnGestureCompleted != null && !IsInteractionDisabled)
                OnGestureCompleted(point, scale);
        }

        protected void RaiseOnManipulationCancelled(Point point)
        {
            if (OnManipulationCancelled != null && !IsInteractionDisabled)
                OnManipulationCancelled(point);
        }

        protected void RaiseOnContactStarted(Point point, bool isFinger)
        {
            if (OnContactStarted != null && !IsInteractionDisabled)
                OnContactStarted(point, isFinger);
        }

        protected void RaiseOnDragStarted(Point point)
        {
            if (OnDragStarted != null && !IsInteractionDisabled)
                OnDragStarted(point);
        }

        protected void RaiseOnContactMoved(Point point, bool isFinger)
        {
            if (OnContactMoved != null && !IsInteractionDisabled)
                OnContactMoved(point, isFinger);
        }

        protected void RaiseOnDragDelta(Point point)
        {
            if (OnDragDelta != null && !IsInteractionDisabled)
                OnDragDelta(point);
        }

        protected void RaiseOnContactCompleted(Point point, bool isFinger, bool isSecondaryFinger)
        {
            if (OnContactCompleted != null && !IsInteractionDisabled)
            {
                // SecondaryFinger is true only for the length of the handler call and is then
                // reset to false, whatever it held before, so handlers must read it during the
                // call.
                SecondaryFinger = isSecondaryFinger;
                OnContactCompleted(point, isFinger);
                SecondaryFinger = false;
            }
        }

        protected void RaiseOnDragCompleted(Point point)
        {
            if (OnDragCompleted != null && !IsInteractionDisabled)
                OnDragCompleted(point);
        }

        protected void RaiseOnMouseLeave(Point point)
        {
            if (OnMouseLeave != null && !IsInteractionDisabled)
                OnMouseLeave(point);
        }

        protected void RaiseOnMouseOver(Point point, bool onMouseMove, bool isFinger)
        {
            if (OnMouseOver != null && !IsInteractionDisabled)
                OnMouseOver(point, onMouseMove, isFinger);
        }

        protected void RaiseOnMouseEnter(Point point)
        {
            if (OnMouseEnter != null && !IsInteractionDisabled)
                OnMouseEnter(point);
        }

        protected void RaiseOnMouseDown(Point point)
        {
            if (OnMouseDown != null && !IsInteractionDisabled)
                OnMouseDown(point);
        }

        protected void RaiseOnMouseUp(Point point)
        {
            if (OnMouseUp != null && !IsInteractionDisabled)
                OnMouseUp(point);
        }

        protected bool RaiseOnKeyDown(Key key)
        {
            // Same handled semantics as the wheel raisers: false when unsubscribed or disabled,
            // otherwise the handler's result.
            return OnKeyDown != null && !IsInteractionDisabled && OnKeyDown(key);
        }

        protected bool RaiseOnKeyUp(Key key)
        {
            return OnKeyUp != null && !IsInteractionDisabled && OnKeyUp(key);
        }

        protected void RaiseOnDoubleTap(Point point)
        {
            if (OnDoubleTap != null && !IsInteractionDisabled)
                OnDoubleTap(point);
        }

        protected void RaiseOnHold(Point point)
        {
            if (OnHold != null && !IsInteractionDisabled)
                OnHold(point);
        }

        public bool IsInteractionDisabled
        {
            get { return _isInteractionDisabled; }
            // The setter calls the change hook on every assignment, even when the value does not
            // change.
            set
            {
                _isInteractionDisabled = value;
                OnIsInteractionDisabledChanged();
            }
        }

        /// <summary>
        /// When set, interaction is delayed until after an initial delay to determine a gesture direction
        /// </summary>
        public bool DeferredTouchStartMode { get; set; }


        public bool IsTrackpadPinch { get; set; }

        public Func<Point, bool> ShouldInteractForDirection { get; set; }

        /// <summary>
        /// Called after the new value is stored, so an override sees the updated
        /// IsInteractionDisabled.
        /// </summary>
        protected virtual void OnIsInteractionDisabledChanged()
        {
        }
    }
}

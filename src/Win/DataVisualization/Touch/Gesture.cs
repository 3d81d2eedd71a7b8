using System.ComponentModel;
namespace Infragistics.Win.DataVisualization.Touch
{
    /// <summary>
    /// Represents gestures that can be detected by Infragistics Touch.
    /// </summary>
    public enum Gesture
    {
        /// <summary>
        /// No gesture.
        /// </summary>
        None = 0x00,
        /// <summary>
        /// Zoom gesture - (5date - The Zoom gesture enables the user to zoom by using two fingers.
        /// </summary>
        Zoom = 0x03,
        /// <summary>
        /// Pan gesture - (5date - The Pan gesture is defined as a movement involving only one finger. )
        /// </summary>
        Pan = 0x04,
        /// <summary>
        /// Rotate gesture - (5date - The Rotate gesture is defined as a clockwise or counterclockwise circular motion.
        /// The Rotate gesture is detected when a threshold is met for the angular motion of the rotation.)
        /// </summary>
        Rotate = 0x05,
        /// <summary>
        /// TwoFingerTap gesture - (5date - A two-finger tap consists of a touch-down event, followed immediately
        /// by a touch-up event. The two fingers must touch down within a maximum allowed ThresholdID timeout setting.
        /// If zoom, pan or rotate is detected, the TwoFingerTap gesture will be cancelled. For example, if during the
        /// ThresholdID timeout period, the two fingers of the two-finger tap glide apart, then that gesture will be
        /// one of the potential zoom gesture movements, because the user's intent is to zoom, and not to do a
        /// two-finger tap.)
        /// </summary>
        TwoFingerTap = 0x06,
        /// <summary>
        /// PressAndTap gesture - (5date - A Press and Tap consists of holding down one finger (the Press) while
        /// simultaneously tapping with another finger (the Tap). This gesture is initially detected as a Press
        /// and Tap, but if there is movement of the two finger contacts away from the initial position of the finger
        /// contacts, the gesture will be detected as a Pan or Zoom gesture.)
        /// </summary>
        PressAndTap = 0x07,
        /// <summary>
        /// PressAndHold gesture - (5date - This gesture is the same as the right-click of a mouse. When 
        /// a threshold amount of time passes, a Press and Hold gesture is triggered.)
        /// </summary>
        PressAndHold = 0x100 //256
    }

    /// <summary>
    /// Flags specifying the supported gestures on an element
    /// </summary>
    [System.Flags]
    public enum GestureModes
    {
        /// <summary>
        /// No gesture recognizers will be started on a given element
        /// </summary>
        None = 0,
        /// <summary>
        /// Zoom recognizer will be started on a given element
        /// </summary>
        Zoom = 0x01,
        /// <summary>
        /// Rotate recognizer will be started on a given element
        /// </summary>
        Rotate = 0x02,
        /// <summary>
        /// Pan without inertia recognizer will be started on a given element
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        PanNoInertia = 0x04,
        /// <summary>
        /// Pan with inertia recognizer will be started on a given element
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        PanInertia = 0x08,
        /// <summary>
        /// Pan recognizer will be started on a given element. This is a combination of PanNoInertia and PanInertia
        /// </summary>
        Pan = 0x0C,
        /// <summary>
        /// PressAndTap recognizer will be started on a given element
        /// </summary>
        PressAndTap = 0x10,
        /// <summary>
        /// TwoFingerTap recognizer will be started on a given element
        /// </summary>
        TwoFingerTap = 0x20,
        /// <summary>
        /// PressAndHold recognizer will be started on a given element
        /// </summary>
        PressAndHold = 0x100,
        /// <summary>
        /// All of the supported gesture recognizers will be started on a given element
        /// </summary>
        All = Zoom | Rotate | Pan | PressAndTap | TwoFingerTap | PressAndHold,
    }

    /// <summary>
    /// Unique identifiers for the touch events
    /// </summary>
    public enum GestureEventIds
    {
        /// <summary>
        /// None of the valid touch events below were raised by the user interface.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        None = 0,

        /// <summary>
        /// Indicates that the GestureQuery Status event was raised. This is done to see if the user has an interest in capturing the 
        /// native gestures that are triggered on the user interface.
        /// </summary>
        GestureQueryStatus = 1,
        /// <summary>
        /// Indicates that the GestureStarting event was raised. This could be used by the user to determine if a specific native gesture will be processed.
        /// </summary>
        GestureStarting,
        /// <summary>
        /// Indicates that the PanGesture event was raised. This is triggered from the native UI events, specifically the manipulation deltas.
        /// </summary>
        PanGesture,
        /// <summary>
        /// Indicates that the ZoomGesture event was raised. This is triggered from the native UI events, specifically the manipulation deltas.
        /// </summary>
        ZoomGesture,
        /// <summary>
        /// Indicates that the RotateGesture event was raised. This is triggered from the native UI events, specifically the manipulation deltas.
        /// </summary>
        RotateGesture,
        /// <summary>
        /// Indicates that the PressAndTapGesture event was raised. This is triggered from the native UI (Tapped)
        /// </summary>
        PressAndTapGesture,
        /// <summary>
        /// Indicates that the TwoFingerTapGesture event was raised. This is triggered from the native UI (Tapped)
        /// </summary>
        TwoFingerTapGesture,
        /// <summary>
        /// Indicates that the PressAndHoldGesture event was raised. This is triggered from the native UI (Holding)
        /// </summary>
        PressAndHoldGesture,
        /// <summary>
        /// Indicates that the GestureCompleted event was raised.
        /// </summary>
        GestureCompleted
    }
}

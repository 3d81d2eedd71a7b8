using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.DataVisualization.Touch
{
	/// <summary>
	/// The base of the gesture event arguments: the gesture, where it happens in client
	/// coordinates, and whether a listener handled it.
	/// </summary>
	public class GestureEventArgs : EventArgs
	{
		/// <summary>
		/// Initializes a new instance for <paramref name="gesture"/> at <paramref name="location"/>.
		/// </summary>
		/// <param name="gesture">The gesture.</param>
		/// <param name="location">The location in client coordinates.</param>
		public GestureEventArgs(Gesture gesture, Point location)
		{
			this.Gesture = gesture;
			this.Location = location;
		}

		/// <summary>
		/// The gesture.
		/// </summary>
		public Gesture Gesture { get; private set; }

		/// <summary>
		/// The location of the gesture in client coordinates.
		/// </summary>
		public Point Location { get; private set; }

		/// <summary>
		/// Set by a listener that handled the gesture, so the message is not passed on.
		/// </summary>
		public bool Handled { get; set; }

		/// <summary>
		/// The gesture a WM_GESTURE message reports; begin and end markers give
		/// <see cref="Gesture.None"/>.
		/// </summary>
		internal static Gesture GestureFromGestureInfo(ref TouchSupport.GESTUREINFO info)
		{
			switch (info.dwID)
			{
				case TouchSupport.GID_ZOOM:
					return Gesture.Zoom;
				case TouchSupport.GID_PAN:
					return Gesture.Pan;
				case TouchSupport.GID_ROTATE:
					return Gesture.Rotate;
				case TouchSupport.GID_TWOFINGERTAP:
					return Gesture.TwoFingerTap;
				case TouchSupport.GID_PRESSANDTAP:
					return Gesture.PressAndTap;
				default:
					return Gesture.None;
			}
		}

		/// <summary>
		/// Builds the arguments for one WM_GESTURE message; the message's screen location is turned
		/// into <paramref name="control"/>'s client coordinates. Returns null for no gesture.
		/// </summary>
		internal static GestureEventArgs Create(Control control, ref TouchSupport.GESTUREINFO info, Point startLocation)
		{
			Gesture gesture = GestureFromGestureInfo(ref info);
			if (gesture == Gesture.None)
				return null;

			Point location = new Point(info.ptsLocationX, info.ptsLocationY);
			GestureNativeWindow.TranslatePhysicalToLogicalPoint(control.Handle, ref location);
			location = control.PointToClient(location);

			switch (gesture)
			{
				case Gesture.Zoom:
					// The argument is the distance between the two touch points.
					return new ZoomGestureEventArgs(location, (int)info.ullArguments);
				case Gesture.Pan:
					return new PanGestureEventArgs(location, (info.dwFlags & TouchSupport.GF_INERTIA) == TouchSupport.GF_INERTIA);
				case Gesture.Rotate:
					// The argument maps 0..65535 onto -2*pi..2*pi radians.
					double radians = ((double)(info.ullArguments & 0xFFFF) / 65535.0) * 4.0 * Math.PI - 2.0 * Math.PI;
					return new RotateGestureEventArgs(location, radians * 180.0 / Math.PI);
				case Gesture.TwoFingerTap:
					return new TwoFingerTapGestureEventArgs(location, (int)info.ullArguments);
				case Gesture.PressAndTap:
					return new PressAndTapGestureEventArgs(location);
				default:
					return null;
			}
		}

		/// <summary>
		/// The event that reports <paramref name="gesture"/>.
		/// </summary>
		internal static GestureEventIds ToEventId(Gesture gesture)
		{
			switch (gesture)
			{
				case Gesture.Zoom:
					return GestureEventIds.ZoomGesture;
				case Gesture.Pan:
					return GestureEventIds.PanGesture;
				case Gesture.Rotate:
					return GestureEventIds.RotateGesture;
				case Gesture.TwoFingerTap:
					return GestureEventIds.TwoFingerTapGesture;
				case Gesture.PressAndTap:
					return GestureEventIds.PressAndTapGesture;
				case Gesture.PressAndHold:
					return GestureEventIds.PressAndHoldGesture;
				default:
					return GestureEventIds.None;
			}
		}
	}
}

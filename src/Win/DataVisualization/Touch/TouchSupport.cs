using System;
using System.Runtime.InteropServices;

namespace Infragistics.Win.DataVisualization.Touch
{
	/// <summary>
	/// The Windows touch gesture API (user32) used by <see cref="GestureNativeWindow"/>. On a system
	/// other than Windows NT the native calls are skipped: no gesture arrives there, and mouse
	/// messages are treated as plain mouse input.
	/// </summary>
	internal static class TouchSupport
	{
		#region Constants

		/// <summary>
		/// The message Windows sends for a recognised gesture.
		/// </summary>
		internal const int WM_GESTURE = 0x0119;

		/// <summary>The first message of a gesture.</summary>
		internal const int GF_BEGIN = 0x00000001;

		/// <summary>A message of a gesture's inertia phase.</summary>
		internal const int GF_INERTIA = 0x00000002;

		/// <summary>The last message of a gesture.</summary>
		internal const int GF_END = 0x00000004;

		internal const int GID_BEGIN = 1;
		internal const int GID_END = 2;
		internal const int GID_ZOOM = 3;
		internal const int GID_PAN = 4;
		internal const int GID_ROTATE = 5;
		internal const int GID_TWOFINGERTAP = 6;
		internal const int GID_PRESSANDTAP = 7;

		private const int GC_ALLGESTURES = 0x00000001;
		private const int GC_PAN_WITH_SINGLE_FINGER_VERTICALLY = 0x00000002;
		private const int GC_PAN_WITH_SINGLE_FINGER_HORIZONTALLY = 0x00000004;
		private const int GC_PAN_WITH_GUTTER = 0x00000008;
		private const int GC_PAN_WITH_INERTIA = 0x00000010;

		#endregion Constants

		#region Structures

		/// <summary>
		/// The gesture information Windows hands over for a WM_GESTURE message.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		internal struct GESTUREINFO
		{
			public int cbSize;
			public int dwFlags;
			public int dwID;
			public IntPtr hwndTarget;
			/// <summary>The gesture's location in screen coordinates (x in the low word).</summary>
			public short ptsLocationX;
			public short ptsLocationY;
			public int dwInstanceID;
			public int dwSequenceID;
			public ulong ullArguments;
			public int cbExtraArgs;
		}

		[StructLayout(LayoutKind.Sequential)]
		private struct GESTURECONFIG
		{
			public int dwID;
			public int dwWant;
			public int dwBlock;
		}

		#endregion Structures

		#region Methods

		/// <summary>
		/// True where the user32 gesture API can exist; elsewhere every native call is skipped.
		/// </summary>
		internal static bool IsNativeSupported
		{
			get { return Environment.OSVersion.Platform == PlatformID.Win32NT; }
		}

		/// <summary>
		/// Reads the gesture information behind a WM_GESTURE message's lParam and closes its handle.
		/// Without the native API the result is empty (no gesture).
		/// </summary>
		internal static GESTUREINFO GetGestureInfo(IntPtr hGestureInfo)
		{
			GESTUREINFO info = new GESTUREINFO();
			info.cbSize = Marshal.SizeOf(typeof(GESTUREINFO));

			if (!IsNativeSupported)
				return info;

			if (!NativeGetGestureInfo(hGestureInfo, ref info))
				info = new GESTUREINFO();

			CloseGestureInfoHandle(hGestureInfo);
			return info;
		}

		/// <summary>
		/// The extra information of the current mouse message, which marks touch-synthesized
		/// messages; zero (plain mouse input) without the native API.
		/// </summary>
		internal static IntPtr GetMessageExtraInfo()
		{
			if (!IsNativeSupported)
				return IntPtr.Zero;

			return NativeGetMessageExtraInfo();
		}

		/// <summary>
		/// Tells Windows which gestures the window wants; each gesture not in
		/// <paramref name="modes"/> is blocked. Does nothing without the native API.
		/// </summary>
		internal static void RegisterGestures(GestureModes modes, IntPtr hwnd)
		{
			if (!IsNativeSupported || hwnd == IntPtr.Zero)
				return;

			GESTURECONFIG[] configs = new GESTURECONFIG[5];
			configs[0] = Config(GID_ZOOM, GC_ALLGESTURES, (modes & GestureModes.Zoom) != 0);
			configs[1] = Config(GID_ROTATE, GC_ALLGESTURES, (modes & GestureModes.Rotate) != 0);
			configs[2] = Config(GID_TWOFINGERTAP, GC_ALLGESTURES, (modes & GestureModes.TwoFingerTap) != 0);
			configs[3] = Config(GID_PRESSANDTAP, GC_ALLGESTURES, (modes & GestureModes.PressAndTap) != 0);

			// Panning is wanted in every direction and with the gutter off; inertia only when asked.
			int panFlags = GC_ALLGESTURES | GC_PAN_WITH_SINGLE_FINGER_VERTICALLY | GC_PAN_WITH_SINGLE_FINGER_HORIZONTALLY;
			GESTURECONFIG pan = new GESTURECONFIG();
			pan.dwID = GID_PAN;
			if ((modes & GestureModes.Pan) != 0)
			{
				pan.dwWant = panFlags;
				pan.dwBlock = GC_PAN_WITH_GUTTER;
				if ((modes & GestureModes.PanInertia) != 0)
					pan.dwWant |= GC_PAN_WITH_INERTIA;
				else
					pan.dwBlock |= GC_PAN_WITH_INERTIA;
			}
			else
			{
				pan.dwBlock = panFlags | GC_PAN_WITH_GUTTER | GC_PAN_WITH_INERTIA;
			}
			configs[4] = pan;

			SetGestureConfig(hwnd, 0, configs.Length, configs, Marshal.SizeOf(typeof(GESTURECONFIG)));
		}

		private static GESTURECONFIG Config(int id, int flags, bool want)
		{
			GESTURECONFIG config = new GESTURECONFIG();
			config.dwID = id;
			if (want)
				config.dwWant = flags;
			else
				config.dwBlock = flags;
			return config;
		}

		/// <summary>
		/// Splits a 32-bit value into its high and low 16-bit words, e.g. 0x00140030 gives
		/// high 0x14 and low 0x30.
		/// </summary>
		internal static void SplitInt32(int value, out short high, out short low)
		{
			high = unchecked((short)(value >> 16));
			low = unchecked((short)(value & 0xFFFF));
		}

		#endregion Methods

		#region P/Invoke

		[DllImport("user32.dll", EntryPoint = "GetGestureInfo", SetLastError = true)]
		[return: MarshalAs(UnmanagedType.Bool)]
		private static extern bool NativeGetGestureInfo(IntPtr hGestureInfo, ref GESTUREINFO pGestureInfo);

		[DllImport("user32.dll", SetLastError = true)]
		[return: MarshalAs(UnmanagedType.Bool)]
		private static extern bool CloseGestureInfoHandle(IntPtr hGestureInfo);

		[DllImport("user32.dll", SetLastError = true)]
		[return: MarshalAs(UnmanagedType.Bool)]
		private static extern bool SetGestureConfig(IntPtr hwnd, int dwReserved, int cIDs, [In] GESTURECONFIG[] pGestureConfig, int cbSize);

		[DllImport("user32.dll", EntryPoint = "GetMessageExtraInfo")]
		private static extern IntPtr NativeGetMessageExtraInfo();

		#endregion P/Invoke
	}
}

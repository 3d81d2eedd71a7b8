namespace Infragistics.Portable
{
	/// <summary>
	/// Converts the portable device-independent units to device pixels. The portable unit is the
	/// CSS pixel (1/96 inch), which the WinForms renderer draws at one device pixel, so both
	/// conversions keep the value.
	/// </summary>
	internal static class DeviceUtils
	{
		/// <summary>
		/// A length in device pixels.
		/// </summary>
		public static double ToPixelUnits( double value )
		{
			return value;
		}

		/// <summary>
		/// A font size in the pixel units the renderer's font strings use.
		/// </summary>
		public static double ToFontPixelUnits( double value )
		{
			return value;
		}
	}
}

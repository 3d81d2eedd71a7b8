using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Controls
{
	/// <summary>
	/// Event arguments for the XamGeographicMap TileImageCreated event.
	/// </summary>
	[DontObfuscate]
	public class TileImageCreatedEventArgs : EventArgs
	{
		/// <summary>
		/// Gets the image data.
		/// </summary>
		/// <value>The image data.</value>
		public byte[] ImageData { get; internal set; }

		/// <summary>
		/// Gets the Z value of the tile.
		/// </summary>
		/// <value>The Z value of the tile.</value>
		public int Z { get; internal set; }

		/// <summary>
		/// Gets the X value of the tile.
		/// </summary>
		/// <value>The X value of the tile.</value>
		public int X { get; internal set; }

		/// <summary>
		/// Gets the Y value of the tile.
		/// </summary>
		/// <value>The Y value of the tile.</value>
		public int Y { get; internal set; }

		/// <summary>
		/// Address the tile image was requested from, set along with the tile coordinates.
		/// </summary>
		public string Url { get; internal set; }
	}

	/// <summary>
	/// Tile event data for heat maps, adding the value range over all data and the longitude and
	/// latitude where the extreme values lie.
	/// </summary>
	[DontObfuscate]
	public class HeatTileImageCreatedEventArgs : TileImageCreatedEventArgs
	{
		public double GlobalMinimumValue { get; internal set; }

		public double GlobalMaximumValue { get; internal set; }

		public double GlobalMaximumValueLongitude { get; internal set; }

		public double GlobalMaximumValueLatitude { get; internal set; }

		public double GlobalMinimumValueLongitude { get; internal set; }

		public double GlobalMinimumValueLatitude { get; internal set; }
	}

	/// <summary>
	/// Event arguments for the XamGeographicMap TileImageZoomChanging event.
	/// </summary>
	[DontObfuscate]
	public class TileImageZoomChangingEventArgs : EventArgs
	{
		/// <summary>
		/// Gets the Z value of the tile.
		/// </summary>
		public int Z { get; internal set; }

		/// <summary>
		/// Gets the X value of the tile.
		/// </summary>
		public int X { get; internal set; }

		/// <summary>
		/// Gets the Y value of the tile.
		/// </summary>
		public int Y { get; internal set; }
	}
}

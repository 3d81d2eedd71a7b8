namespace Infragistics.Portable
{
	/// <summary>
	/// An item that <see cref="SmartPlacer"/> can place at one of several positions, fading or
	/// hiding it when every position overlaps items placed before.
	/// </summary>
	internal interface ISmartPlaceable
	{
		/// <summary>
		/// The positions to try, in order of preference.
		/// </summary>
		SmartPosition[] GetSmartPositions();

		/// <summary>
		/// The bounds the item would take at position.
		/// </summary>
		Rect GetSmartBounds( SmartPosition position );

		/// <summary>
		/// The position chosen.
		/// </summary>
		SmartPosition SmartPosition { get; set; }

		/// <summary>
		/// The opacity given by the placer (0 hides the item).
		/// </summary>
		double Opacity { get; set; }
	}
}

namespace Infragistics.Portable
{
	/// <summary>
	/// Where an item is placed relative to the point it labels.
	/// </summary>
	internal enum SmartPosition
	{
		/// <summary>Above and to the left.</summary>
		LeftTop,
		/// <summary>Above.</summary>
		CenterTop,
		/// <summary>Above and to the right.</summary>
		RightTop,
		/// <summary>To the left.</summary>
		LeftCenter,
		/// <summary>On the point.</summary>
		CenterCenter,
		/// <summary>To the right.</summary>
		RightCenter,
		/// <summary>Below and to the left.</summary>
		LeftBottom,
		/// <summary>Below.</summary>
		CenterBottom,
		/// <summary>Below and to the right.</summary>
		RightBottom
	}
}

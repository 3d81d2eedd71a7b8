namespace Infragistics.Portable
{
	/// <summary>
	/// How colours are blended between two ends.
	/// </summary>
	public enum InterpolationMode
	{
		/// <summary>Each of the alpha, red, green and blue channels is blended on its own.</summary>
		RGB,
		/// <summary>Hue, saturation and value are blended, the hue along the shorter way round.</summary>
		HSV
	}
}

using System;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Options for measuring and drawing text.
	/// </summary>
	[Flags]
	public enum GdiDrawStringFlags
	{
		/// <summary>GDI+ text with default padding.</summary>
		None = 0,
		/// <summary>GDI text (TextRenderer) rather than GDI+.</summary>
		GDI = 1,
		/// <summary>No padding around the text.</summary>
		NoPadding = 2,
		/// <summary>The text goes to a printer.</summary>
		IsPrinting = 4
	}
}

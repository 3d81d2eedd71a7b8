namespace Infragistics.Portable
{
	/// <summary>
	/// Settings a component container draws its watermark from.
	/// </summary>
	internal interface IComponentSettings
	{
		/// <summary>
		/// The font family of the watermark.
		/// </summary>
		string GetWatermarkFontFamily();

		/// <summary>
		/// The font size of the watermark.
		/// </summary>
		double GetWatermarkFontSize();

		/// <summary>
		/// The watermark text.
		/// </summary>
		string GetWatermarkText();

		/// <summary>
		/// True when a watermark is drawn.
		/// </summary>
		bool IsWatermarkSupported();
	}
}

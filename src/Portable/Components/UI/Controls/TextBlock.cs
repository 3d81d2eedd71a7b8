using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Portable.Components.UI.Controls
{
	/// <summary>
	/// A line of text at a canvas position. It remembers the last metrics measured for it, keyed
	/// by the font and the font's version, so that measuring again can be skipped.
	/// </summary>
	public class TextBlock : FrameworkElement
	{
		private object _metricsFont;
		private int _metricsVersion;
		private TextFontMetrics _metrics;
		private string _metricsText;

		/// <summary>
		/// The text.
		/// </summary>
		public string Text { get; set; }

		/// <summary>
		/// The brush the text is drawn with.
		/// </summary>
		public Brush Fill { get; set; }

		/// <summary>
		/// The metrics stored by <see cref="SetHistoricalMetrics"/> for this font, font version and
		/// the current text; null when they were measured for anything else.
		/// </summary>
		public TextFontMetrics GetHistoricalMetrics( object font, int versionNumber )
		{
			if ( _metrics != null && object.Equals( _metricsFont, font ) && _metricsVersion == versionNumber && _metricsText == Text )
			{
				return _metrics;
			}

			return null;
		}

		/// <summary>
		/// Stores metrics measured for the current text with this font and font version.
		/// </summary>
		public void SetHistoricalMetrics( object font, int versionNumber, TextFontMetrics metrics )
		{
			_metricsFont = font;
			_metricsVersion = versionNumber;
			_metricsText = Text;
			_metrics = metrics;
		}
	}
}

// Stand-in for UltraCategoryChart, the category chart control of another product that the
// CategoryChart description names through its "_qualifiedName" metadata. That control is not part
// of this library. This stand-in is a plain Control with a default constructor and only the
// properties that the example description JSON sets; it draws nothing itself.
using System.Windows.Forms;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Stand-in root control for the CategoryChart description.
	/// </summary>
	public class UltraCategoryChart : Control
	{
		/// <summary>
		/// Gets or sets the chart title (the description's "chartTitle").
		/// </summary>
		public string Title { get; set; }

		/// <summary>
		/// Gets or sets the subtitle.
		/// </summary>
		public string Subtitle { get; set; }

		/// <summary>
		/// Gets or sets whether horizontal zooming is enabled.
		/// </summary>
		public bool IsHorizontalZoomEnabled { get; set; }

		/// <summary>
		/// Gets or sets the thickness of the series lines.
		/// </summary>
		public double Thickness { get; set; }

		/// <summary>
		/// Gets or sets the items the chart plots (the description's "dataSourceRef").
		/// </summary>
		public object DataSource { get; set; }
	}
}

using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Available process options for single series in data legend. The values equal those of the
	/// engine enum, because the wrappers cast between the two.
	/// </summary>
	[DontHide]
	public enum DataLegendSeriesGroup
	{
		/// <summary>
		/// A series will be processed as a series with categorized value.
		/// </summary>
		Category = 0,
		/// <summary>
		/// A series will be processed as a range series.
		/// </summary>
		Range = 1,
		/// <summary>
		/// A series will be processed as a financial series.
		/// </summary>
		Financial = 2,
		/// <summary>
		/// A series will be processed as a Fast Fourier Transform indicator series.
		/// </summary>
		Indicator = 3,
		/// <summary>
		/// A series will be processed as a polar series.
		/// </summary>
		Polar = 4,
		/// <summary>
		/// A series will be processed as a radial series.
		/// </summary>
		Radial = 5,
		/// <summary>
		/// A series will be processed as a scatter series.
		/// </summary>
		Scatter = 6,
		/// <summary>
		/// A series will be processed as a synchronized stacked series.
		/// </summary>
		Stacked = 7,
		/// <summary>
		/// A series will be processed as a shape series.
		/// </summary>
		Shape = 8,
		/// <summary>
		/// A series will be processed as a geographic series.
		/// </summary>
		Geographic = 9
	}
}

using Infragistics.Portable.Runtime;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Available types for data frame sections - may differ per series. The values equal those of the
	/// engine enum, because the wrappers cast between the two.
	/// </summary>
	[DontHide]
	public enum DataLegendSeriesValueType
	{
		/// <summary>
		/// The value of the data series item. Related to <b>Item</b>.<b>Value</b> of a data series.
		/// </summary>
		Value = 0,
		/// <summary>
		/// The low value of the data series item. Related to a property of a data series that is range of direct type.
		/// </summary>
		Low = 1,
		/// <summary>
		/// The high value of the data series item. Related to a property of a data series that is range of direct type.
		/// </summary>
		High = 2,
		/// <summary>
		/// The open value of the data series item. Related to a property of a data series that is financial.
		/// </summary>
		Open = 3,
		/// <summary>
		/// The close value of the data series item. Related to a property of a data series that is financial.
		/// </summary>
		Close = 4,
		/// <summary>
		/// The typical price value of the data series item. Related to a property of a data series that is financial.
		/// </summary>
		TypicalPrice = 5,
		/// <summary>
		/// The average value of the data series item. Related to a property of a data series that is financial.
		/// </summary>
		Average = 6,
		/// <summary>
		/// The range value of the data series item. Related to a property of a data series that is range of indirect type.
		/// </summary>
		Range = 7,
		/// <summary>
		/// The volume value of the data series item. Related to a property of a data series that is financial.
		/// </summary>
		Volume = 8,
		/// <summary>
		/// The change value of the data series item. Related to a property of a data series that is financial.
		/// </summary>
		Change = 9,
		/// <summary>
		/// The angle value of the data series item. Related to a property of a data series that is polar.
		/// </summary>
		Angle = 10,
		/// <summary>
		/// The radius value of the data series item. Related to a property of a data series that is polar.
		/// </summary>
		Radius = 11,
		/// <summary>
		/// The fill value of the data series item. Related to Item.FillValue of a shape or geographic data series.
		/// </summary>
		Fill = 12,
		/// <summary>
		/// The X value of the data series item. Related to a property of a data series that is scatter.
		/// </summary>
		XValue = 13,
		/// <summary>
		/// The Y value of the data series item. Related to a property of a data series that is scatter.
		/// </summary>
		YValue = 14,
		/// <summary>
		/// The stacked summary in synchronized stacked category series.
		/// </summary>
		Summary = 15
	}
}

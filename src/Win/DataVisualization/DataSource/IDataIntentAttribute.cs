namespace Infragistics.Win.DataVisualization.DataSource
{
	/// <summary>
	/// An attribute that tells the intended use of the data in a property.
	/// </summary>
	public interface IDataIntentAttribute
	{
		/// <summary>
		/// Gets the intended use of the data, such as "DontPlot".
		/// </summary>
		string Intent { get; }
	}
}

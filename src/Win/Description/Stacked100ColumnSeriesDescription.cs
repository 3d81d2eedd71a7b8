using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// JavaScriptDoc title: 100% Stacked Column
	/// JavaScriptDoc name: SeriesDescription
	/// A Series that renders a 100% stacked column.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class Stacked100ColumnSeriesDescription : StackedColumnSeriesDescription
	{
	#region Type
		/// <summary>
		/// Must match the key in Stacked100ColumnSeriesDescriptionMetadata and stay distinct from
		/// "StackedColumnSeries".
		/// </summary>
		public override string Type
		{
			get { return "Stacked100ColumnSeries"; }
		}
	#endregion // Type

	}



}

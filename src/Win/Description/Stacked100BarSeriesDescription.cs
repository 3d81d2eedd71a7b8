using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// JavaScriptDoc title: 100% Stacked Bar
	/// JavaScriptDoc name: SeriesDescription
	/// A Series that renders a 100% stacked bar.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class Stacked100BarSeriesDescription : StackedBarSeriesDescription
	{
	#region Type
		/// <summary>
		/// Must match the key in Stacked100BarSeriesDescriptionMetadata and stay distinct from
		/// "StackedBarSeries".
		/// </summary>
		public override string Type
		{
			get { return "Stacked100BarSeries"; }
		}
	#endregion // Type

	}



}

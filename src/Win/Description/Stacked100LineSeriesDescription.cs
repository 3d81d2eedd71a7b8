using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// JavaScriptDoc title: 100% Stacked Line
	/// JavaScriptDoc name: SeriesDescription
	/// A Series that renders a 100% stacked line.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class Stacked100LineSeriesDescription : StackedLineSeriesDescription
	{
	#region Type
		/// <summary>
		/// Must match the key in Stacked100LineSeriesDescriptionMetadata and stay distinct from
		/// "StackedLineSeries".
		/// </summary>
		public override string Type
		{
			get { return "Stacked100LineSeries"; }
		}
	#endregion // Type

	}



}

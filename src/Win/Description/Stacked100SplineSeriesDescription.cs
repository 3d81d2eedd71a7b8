using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// JavaScriptDoc title: 100% Stacked Spline
	/// JavaScriptDoc name: SeriesDescription
	/// A Series that renders a 100% stacked spline.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class Stacked100SplineSeriesDescription : StackedSplineSeriesDescription
	{
	#region Type
		/// <summary>
		/// Must match the key in Stacked100SplineSeriesDescriptionMetadata and stay distinct from
		/// the parent's key.
		/// </summary>
		public override string Type
		{
			get { return "Stacked100SplineSeries"; }
		}
	#endregion // Type

	}



}

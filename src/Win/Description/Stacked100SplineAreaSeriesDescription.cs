using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// JavaScriptDoc title: 100% Stacked Spline Area
	/// JavaScriptDoc name: SeriesDescription
	/// A Series that renders a 100% stacked spline area.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class Stacked100SplineAreaSeriesDescription : StackedSplineAreaSeriesDescription
	{
	#region Type
		/// <summary>
		/// Must match the key in Stacked100SplineAreaSeriesDescriptionMetadata and stay distinct
		/// from the parent's key.
		/// </summary>
		public override string Type
		{
			get { return "Stacked100SplineAreaSeries"; }
		}
	#endregion // Type

	}



}

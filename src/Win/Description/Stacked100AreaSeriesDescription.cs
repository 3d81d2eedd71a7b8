using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// JavaScriptDoc title: 100% Stacked Area
	/// JavaScriptDoc name: SeriesDescription
	/// A Series that renders a 100% stacked area.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class Stacked100AreaSeriesDescription : StackedAreaSeriesDescription
	{
	#region Type
		/// <summary>
		/// Must match the key in Stacked100AreaSeriesDescriptionMetadata; it differs from the
		/// parent's "StackedAreaSeries" so both register side by side.
		/// </summary>
		public override string Type
		{
			get { return "Stacked100AreaSeries"; }
		}
	#endregion // Type

	}



}

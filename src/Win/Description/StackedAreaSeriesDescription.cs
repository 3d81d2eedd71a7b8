using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// JavaScriptDoc title: StackedArea
	/// JavaScriptDoc name: SeriesDescription
	/// A series that renders a stacked area.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class StackedAreaSeriesDescription : HorizontalStackedSeriesBaseDescription
	{
	#region Type
		/// <summary>
		/// Must match the "StackedAreaSeries" key in its metadata Register; the 100% area series
		/// overrides it.
		/// </summary>
		public override string Type
		{
			get { return "StackedAreaSeries"; }
		}
	#endregion // Type

	}



}

using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// JavaScriptDoc title: SplineFragmentBase
	/// JavaScriptDoc name: SeriesDescription
	/// Abstract base class for all spline funamental series that use PenStyle.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public abstract class SplineFragmentBaseDescription : SplineSeriesBaseDescription
	{
	#region Type
		/// <summary>
		/// Abstract; registered under this name for metadata only, with no factory.
		/// </summary>
		public override string Type
		{
			get { return "SplineFragmentBase"; }
		}
	#endregion // Type

	}



}

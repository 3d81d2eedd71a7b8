using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// JavaScriptDoc title: Fragment
	/// JavaScriptDoc name: SeriesDescription
	/// A special fragment of a category series, for when the category series has null values.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public abstract class FragmentBaseDescription : HorizontalAnchoredCategorySeriesDescription
	{
	#region Type
		/// <summary>
		/// Abstract type; no factory is registered for "FragmentBase", so this name only tags the
		/// shared metadata.
		/// </summary>
		public override string Type
		{
			get { return "FragmentBase"; }
		}
	#endregion // Type

	}



}

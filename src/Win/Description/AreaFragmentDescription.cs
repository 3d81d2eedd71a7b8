using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Describes a fragment of a stacked area series; all of its properties come from <see cref="FragmentBaseDescription"/>.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class AreaFragmentDescription : FragmentBaseDescription
	{
		#region Type
		/// <summary>
		/// Gets the type of description.
		/// </summary>
		public override string Type { get { return "AreaFragment"; } }
		#endregion //Type

		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="AreaFragmentDescription"/> class.
		/// </summary>
		public AreaFragmentDescription()
			: base() { }
		#endregion //Constructor
	}
}

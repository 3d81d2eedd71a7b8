using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Describes a fragment of a stacked bar series, drawn like a column fragment with rounded corners.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class BarFragmentDescription : ColumnFragmentDescription
	{
		#region Type
		/// <summary>
		/// Gets the type of description.
		/// </summary>
		public override string Type { get { return "BarFragment"; } }
		#endregion //Type

		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="BarFragmentDescription"/> class.
		/// </summary>
		public BarFragmentDescription()
			: base() { }
		#endregion //Constructor
	}
}

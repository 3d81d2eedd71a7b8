using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Describes a pie chart; all of its properties come from <see cref="PieChartBaseDescription"/>.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class PieChartDescription : PieChartBaseDescription
	{
		#region Type
		/// <summary>
		/// Gets the type of description.
		/// </summary>
		public override string Type { get { return "PieChart"; } }
		#endregion //Type

		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="PieChartDescription"/> class.
		/// </summary>
		public PieChartDescription()
			: base() { }
		#endregion //Constructor
	}
}

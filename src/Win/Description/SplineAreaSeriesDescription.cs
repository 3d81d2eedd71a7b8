using System;
#region Infragistics Source Cleanup Region

using Infragistics.Portable.Runtime;




#endregion // Infragistics Source Cleanup Region


namespace Infragistics.Win.Description
{
	/// <summary>
	/// Description for the spline area series, <see cref="SplineAreaSeriesDescription"/>.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class SplineAreaSeriesDescription : SplineSeriesBaseDescription
	{

		#region Properties
		#region Public Properties

		#region Type

		/// <summary>
		/// Returns the description type.
		/// </summary>
		public override string Type { get { return "SplineAreaSeries"; } }

		#endregion //Type


	
		#endregion //Public Properties
		#endregion //Properties

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="SplineAreaSeriesDescription"/> class.
		/// </summary>
		public SplineAreaSeriesDescription()
		{
		} 

		#endregion //Constructor
	}
}

using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Describes an area series; setting any property records its name as dirty.
	/// </summary>
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class AreaSeriesDescription : HorizontalAnchoredCategorySeriesDescription
	{
		#region Members
		/// <summary>
		/// Holds a value name such as "LinearInterpolate" or "DontPlot", as listed in the metadata,
		/// not an enum.
		/// </summary>
		private string _unknownValuePlotting;
		#endregion // Members

		#region Type
		/// <summary>
		/// Gets the type of description.
		/// </summary>
		public override string Type { get { return "AreaSeries"; } }
		#endregion //Type

		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="AreaSeriesDescription"/> class.
		/// </summary>
		public AreaSeriesDescription()
			: base() { }
		#endregion //Constructor

		#region Public Properties

		#region UnknownValuePlotting

		/// <summary>
		/// Gets or sets the behavior for the behavior for 'unknown' data points.
		/// </summary>
		/// <value>The unknown plotting oprion for a series.</value>
		[ClientNameAttribute("unknownValuePlotting")]
        public string UnknownValuePlotting
		{
			get { return _unknownValuePlotting; }
			// Every assignment marks the property dirty, even when the value is unchanged.
			set
			{
				_unknownValuePlotting = value;
				MarkDirty("UnknownValuePlotting");
			}
		}
		#endregion
		#endregion //Public Properties
	}
}

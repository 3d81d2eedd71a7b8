using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// JavaScriptDoc title: StackedBar
	/// JavaScriptDoc name: SeriesDescription
	/// A series that renders a stacked bar.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class StackedBarSeriesDescription : VerticalStackedSeriesBaseDescription
	{
		#region Constructor
		/// <summary>
		/// Derives from the vertical stacked base, unlike the column series which uses the
		/// horizontal base with x and y axis references.
		/// </summary>
		public StackedBarSeriesDescription()
		{
		}

		#endregion // Constructor

	#region Properties

		#region Public Properties


			#region RadiusX
			private double _radiusX;

			/// <summary>
			/// JavaScriptDoc title: RadiusX
			/// JavaScriptDoc name: radiusX
			/// Gets or sets the RadiusX of a rounded bar series.
			/// </summary>
			[ClientName("radiusX")]
			public double RadiusX
			{
				get
				{
					return _radiusX;
				}
				set
				{
					// Any double is accepted, including zero, negative or NaN; no range check
					// happens here.
					_radiusX = value;
					MarkDirty("RadiusX");
				}
			}

			#endregion //RadiusX
				
			#region RadiusY
			private double _radiusY;

			/// <summary>
			/// JavaScriptDoc title: RadiusY
			/// JavaScriptDoc name: radiusY
			/// Gets or sets the RadiusY of a rounded bar series.
			/// </summary>
			[ClientName("radiusY")]
			public double RadiusY
			{
				get
				{
					return _radiusY;
				}
				set
				{
					_radiusY = value;
					MarkDirty("RadiusY");
				}
			}

			#endregion //RadiusY
				
		#endregion // Public Properties
	#endregion // Properties

	#region Type
		/// <summary>
		/// Must match the "StackedBarSeries" key in StackedBarSeriesDescriptionMetadata.
		/// </summary>
		public override string Type
		{
			get { return "StackedBarSeries"; }
		}
	#endregion // Type

	}



}

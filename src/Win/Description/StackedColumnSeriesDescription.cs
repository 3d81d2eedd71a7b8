using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// JavaScriptDoc title: StackedColumn
	/// JavaScriptDoc name: SeriesDescription
	/// A series that renders a stacked column.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class StackedColumnSeriesDescription : HorizontalStackedSeriesBaseDescription
	{
		#region Constructor
		/// <summary>
		/// Inherits XAxisRef and YAxisRef from HorizontalStackedSeriesBaseDescription and adds only
		/// the two radii.
		/// </summary>
		public StackedColumnSeriesDescription()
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
			/// Gets or sets the RadiusX of a rounded column series.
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
					// Any double is accepted without a range check; the metadata types it as
					// "Number:double".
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
			/// Gets or sets the RadiusY of a rounded column series.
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
		/// Must match the "StackedColumnSeries" key in StackedColumnSeriesDescriptionMetadata.
		/// </summary>
		public override string Type
		{
			get { return "StackedColumnSeries"; }
		}
	#endregion // Type

	}



}

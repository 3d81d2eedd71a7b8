using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// JavaScriptDoc title: HorizontalStackedSeriesBase
	/// JavaScriptDoc name: SeriesDescription
	/// Abstract base class for all Horizontal Stacked Series.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public abstract class HorizontalStackedSeriesBaseDescription : StackedSeriesBaseDescription
	{
		#region Constructor
		public HorizontalStackedSeriesBaseDescription()
		{
		}

		#endregion // Constructor

	#region Properties

		#region Public Properties


			#region XAxisRef
			/// <summary>
			/// Metadata marks this key with nameBinding, so the string is matched against an axis
			/// name when the chart is rebuilt.
			/// </summary>
			private string _xAxisRef;

			/// <summary>
			/// JavaScriptDoc title: XAxisRef
			/// JavaScriptDoc name: xAxisRef
			/// Gets or sets a string reference to the x-axis
			/// </summary>
			/// <remarks>The default value is null.</remarks>
			[ClientName("xAxisRef")]
			public string XAxisRef
			{
				get
				{
					return _xAxisRef;
				}
				set
				{
					// Null is the default and means no axis reference; the value is stored as
					// given and is not checked against existing axes.
					_xAxisRef = value;
					MarkDirty("XAxisRef");
				}
			}

			#endregion //XAxisRef
				
			#region YAxisRef
			private string _yAxisRef;

			/// <summary>
			/// JavaScriptDoc title: YAxisRef
			/// JavaScriptDoc name: yAxisRef
			/// Gets or sets a string reference to the y-axis
			/// </summary>
			/// <remarks>The default value is null.</remarks>
			[ClientName("yAxisRef")]
			public string YAxisRef
			{
				get
				{
					return _yAxisRef;
				}
				set
				{
					_yAxisRef = value;
					MarkDirty("YAxisRef");
				}
			}

			#endregion //YAxisRef
				
		#endregion // Public Properties
	#endregion // Properties

	#region Type
		/// <summary>
		/// Abstract base; its metadata is registered under this name but no constructor is, so it
		/// is never created directly.
		/// </summary>
		public override string Type
		{
			get { return "HorizontalStackedSeriesBase"; }
		}
	#endregion // Type

	}



}

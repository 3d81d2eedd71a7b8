using System;

using System.ComponentModel;

#if PORTABLE || DATAMODELING_WINCORLIB
using XilType = System.Type;
using Infragistics.Portable;
#else
#endif

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Provides a component description model for  
	/// </summary>
	[Infragistics.Portable.Runtime.DontHideAttribute]
	[Infragistics.Portable.Runtime.DontObfuscateAttribute]
	public class RadialLineSeriesDescription : AnchoredRadialSeriesDescription
	{
		private string _unknownValuePlotting;

				/// <summary>
		/// Gets the type.
		/// </summary>
		/// <value></value>
		public override string Type
		{
			get
			{
				return "RadialLineSeries";
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RadialLineSeries"/> class.
		/// </summary>
		public RadialLineSeriesDescription()
		{
		}

		/// <summary>
		/// Gets or sets the unknown value plotting.
		/// </summary>
		/// <value>The unknown value plotting.</value>
		[Infragistics.Portable.Runtime.ClientNameAttribute("unknownValuePlotting")]
		public string UnknownValuePlotting
		{
			get { return this._unknownValuePlotting; }
			set
			{
				this._unknownValuePlotting = value;
				this.MarkDirty("UnknownValuePlotting");
			}
		}

		

	}
}

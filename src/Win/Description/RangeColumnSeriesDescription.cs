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
	public class RangeColumnSeriesDescription : HorizontalRangeCategorySeriesDescription
	{
		private double _radiusX;
		private double _radiusY;

				/// <summary>
		/// Gets the type.
		/// </summary>
		/// <value></value>
		public override string Type
		{
			get
			{
				return "RangeColumnSeries";
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RangeColumnSeries"/> class.
		/// </summary>
		public RangeColumnSeriesDescription()
		{
		}

		/// <summary>
		/// Gets or sets the radius X.
		/// </summary>
		/// <value>The radius X.</value>
		[Infragistics.Portable.Runtime.ClientNameAttribute("radiusX")]
		public double RadiusX
		{
			get { return this._radiusX; }
			set
			{
				this._radiusX = value;
				this.MarkDirty("RadiusX");
			}
		}

		/// <summary>
		/// Gets or sets the radius Y.
		/// </summary>
		/// <value>The radius Y.</value>
		[Infragistics.Portable.Runtime.ClientNameAttribute("radiusY")]
		public double RadiusY
		{
			get { return this._radiusY; }
			set
			{
				this._radiusY = value;
				this.MarkDirty("RadiusY");
			}
		}

		

	}
}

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
	public class RangeAreaSeriesDescription : HorizontalRangeCategorySeriesDescription
	{
		/// <summary>
		/// Gets the type.
		/// </summary>
		/// <value></value>
		public override string Type
		{
			get
			{
				return "RangeAreaSeries";
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RangeAreaSeries"/> class.
		/// </summary>
		public RangeAreaSeriesDescription()
		{
		}


		

	}
}

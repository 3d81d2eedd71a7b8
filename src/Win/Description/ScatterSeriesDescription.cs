using System;
using Infragistics.Portable.Component;
using Infragistics.Portable.Component.Descriptions;
using Infragistics.Portable.Component.Internal;
using Infragistics.Portable.Component.Internal.Descriptions;
using Infragistics.Portable.Data;
using Infragistics.Portable.Data.Internal;
using Infragistics.Portable.Popups;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Controls the properties of a Scatter Series.
	/// </summary>
	[DontObfuscate]
	[DontHide]
	public class ScatterSeriesDescription : ScatterBaseDescription
	{
		/// <summary>
		/// A concrete scatter type with no settings of its own. Its only role is to give the base a
		/// constructible type name.
		/// </summary>
		public override string Type
		{
			get
			{
				return "ScatterSeries";
			}
		}

		public ScatterSeriesDescription()
		{
		}
	}
}

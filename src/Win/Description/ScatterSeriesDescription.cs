using System;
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

/*
 * Adds a Stiffness number to the scatter base description under the type name
 * "ScatterSplineSeries". It stays 0.0 until set, and the metadata types it as Number:double.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Controls the properties of a Scatter Spline Series.
	/// </summary>
	[DontObfuscate]
	[DontHide]
	public class ScatterSplineSeriesDescription : ScatterBaseDescription
	{
		double _stiffness;

		public override string Type
		{
			get
			{
				return "ScatterSplineSeries";
			}
		}

		public ScatterSplineSeriesDescription()
		{
		}

		[ClientName("stiffness")]
		public double Stiffness
		{
			get
			{
				return this._stiffness;
			}
			set
			{
				this._stiffness = value;
				this.MarkDirty("Stiffness");
			}
		}
	}
}

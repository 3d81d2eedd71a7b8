/*
 * Adds one setting, UnknownValuePlotting, to the scatter base description and names the type
 * "ScatterLineSeries". The setting is a string whose allowed names, LinearInterpolate and
 * DontPlot, appear only in the matching metadata.
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Controls the properties of a Scatter Line Series.
	/// </summary>
	[DontObfuscate]
	[DontHide]
	public class ScatterLineSeriesDescription : ScatterBaseDescription
	{
		string _unknownValuePlotting;

		public override string Type
		{
			get
			{
				return "ScatterLineSeries";
			}
		}

		public ScatterLineSeriesDescription()
		{
		}

		[ClientName("unknownValuePlotting")]
		public string UnknownValuePlotting
		{
			get
			{
				return this._unknownValuePlotting;
			}
			set
			{
				this._unknownValuePlotting = value;
				this.MarkDirty("UnknownValuePlotting");
			}
		}
	}
}

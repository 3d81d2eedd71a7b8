/*
 * Adds a single ShapeStyle setting to the shape-series base description and names the type
 * "ScatterPolylineSeries". The setter keeps the StyleDescription reference and calls MarkDirty
 * with "ShapeStyle".
 */
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Controls the properties of a Scatter Polyline Series.
	/// </summary>
	[DontObfuscate]
	[DontHide]
	public class ScatterPolylineSeriesDescription : ShapeSeriesBaseDescription
	{
		StyleDescription _shapeStyle;

		public override string Type
		{
			get
			{
				return "ScatterPolylineSeries";
			}
		}

		public ScatterPolylineSeriesDescription()
		{
		}

		[ClientName("shapeStyle")]
		public StyleDescription ShapeStyle
		{
			get
			{
				return this._shapeStyle;
			}
			set
			{
				this._shapeStyle = value;
				this.MarkDirty("ShapeStyle");
			}
		}
	}
}

using System;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// A colour at an offset (0..1) along a gradient.
	/// </summary>
	[Serializable]
	public class GradientStop
	{
		/// <summary>
		/// Creates a transparent stop at offset 0.
		/// </summary>
		public GradientStop()
		{
		}

		/// <summary>
		/// Creates a stop.
		/// </summary>
		public GradientStop( System.Drawing.Color color, double offset )
		{
			this.Color = color;
			this.Offset = offset;
		}

		/// <summary>
		/// The colour at this stop.
		/// </summary>
		public System.Drawing.Color Color { get; set; }

		/// <summary>
		/// The position along the gradient, from 0 to 1.
		/// </summary>
		public double Offset { get; set; }
	}
}

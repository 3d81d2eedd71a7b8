using System;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// The base of the brushes that blend a list of <see cref="GradientStop"/>s.
	/// </summary>
	[Serializable]
	public abstract class GradientBrush : Brush
	{
		private GradientStopCollection gradientStops;

		/// <summary>
		/// Creates a gradient with no stops.
		/// </summary>
		protected GradientBrush()
			: this( new GradientStopCollection() )
		{
		}

		/// <summary>
		/// Creates a gradient with the given stops.
		/// </summary>
		protected GradientBrush( GradientStopCollection gradientStopCollection )
		{
			this.gradientStops = gradientStopCollection ?? new GradientStopCollection();
		}

		/// <summary>
		/// The stops; setting null gives an empty collection.
		/// </summary>
		public GradientStopCollection GradientStops
		{
			get { return this.gradientStops; }
			set { this.gradientStops = value ?? new GradientStopCollection(); }
		}
	}
}

namespace Infragistics.Portable.Graphics.Media
{
	/// <summary>
	/// A brush that blends its stops along a line. Without a custom direction the line runs from
	/// top to bottom of the filled area; the start and end are given relative to that area.
	/// </summary>
	public class LinearGradientBrush : Brush
	{
		/// <summary>
		/// Creates a top-to-bottom gradient with no stops.
		/// </summary>
		public LinearGradientBrush()
		{
			StartX = 0;
			StartY = 0;
			EndX = 0;
			EndY = 1;
			GradientStops = new GradientStop[0];
			IsGradient = true;
		}

		/// <summary>
		/// The relative horizontal start of the gradient line.
		/// </summary>
		public double StartX { get; set; }

		/// <summary>
		/// The relative vertical start of the gradient line.
		/// </summary>
		public double StartY { get; set; }

		/// <summary>
		/// The relative horizontal end of the gradient line.
		/// </summary>
		public double EndX { get; set; }

		/// <summary>
		/// The relative vertical end of the gradient line.
		/// </summary>
		public double EndY { get; set; }

		/// <summary>
		/// True when the start and end points are to be used rather than the default direction.
		/// </summary>
		public bool UseCustomDirection { get; set; }

		/// <summary>
		/// The stops, in order of offset.
		/// </summary>
		public GradientStop[] GradientStops { get; set; }

		/// <summary>
		/// A copy with copies of the stops, so recolouring the copy leaves this brush alone.
		/// </summary>
		public LinearGradientBrush Clone()
		{
			LinearGradientBrush result = new LinearGradientBrush();
			result.StartX = StartX;
			result.StartY = StartY;
			result.EndX = EndX;
			result.EndY = EndY;
			result.UseCustomDirection = UseCustomDirection;
			if ( GradientStops == null )
			{
				result.GradientStops = null;
			}
			else
			{
				result.GradientStops = new GradientStop[GradientStops.Length];
				for ( int i = 0; i < GradientStops.Length; i++ )
				{
					GradientStop stop = GradientStops[i];
					result.GradientStops[i] = stop == null ? null : new GradientStop { Color = stop.Color, Offset = stop.Offset };
				}
			}

			return result;
		}
	}
}

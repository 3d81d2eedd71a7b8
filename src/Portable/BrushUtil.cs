/*
 * Derives new brushes from existing ones: it lightens, saturates, greys, fades and blends them,
 * and picks a contrasting foreground. Solid brushes become new Brush objects that carry only a
 * Color. A LinearGradientBrush is cloned and then has each of its stops recoloured.
 * GetInterpolation sorts its two inputs into solid and gradient cases and hands them to
 * SolidSolid, SolidLinear or LinearLinear, which blend colours through ColorUtil. The contrast
 * methods read a gradient's colour from its first stop and compare element 3 of each colour's AHSL
 * array.
 */
using System;




using Infragistics.Portable.Graphics;
using Infragistics.Portable.Graphics.Media;



namespace Infragistics.Portable
{
	static internal class BrushUtil
	{
		#region GetLightened

		/// <summary>
		/// A null brush comes back as null. The result is always a new object, built from the
		/// brush's colour, or from each stop's colour for a gradient.
		/// </summary>
		public static Brush GetLightened( this Brush brush, double interpolation )
		{
			if ( brush == null )
			{
				return brush;
			}

			if ( brush.IsGradient )
			{
				// The cast assumes that IsGradient is true only for a LinearGradientBrush. The
				// loop rewrites the stops of the clone, not the stops of the brush that was passed
				// in.
				LinearGradientBrush result = ( brush as LinearGradientBrush ).Clone( );

				for ( int i = 0; i < result.GradientStops.Length; i++ )
				{
					GradientStop item = result.GradientStops[i];
					item.Color = item.Color.GetLightened( interpolation );
				}
				return result;
			}
			else
			{
				Color color = brush.Color.GetLightened( interpolation );
				// Only Color carries over to the new solid brush.
				return new Brush( ) { Color = color };
			}
		}

		#endregion // GetLightened

		#region GetSaturated

		/// <summary>
		/// Works the same way as GetLightened, but applies Color.GetSaturated to the solid colour
		/// or to each stop.
		/// </summary>
		public static Brush GetSaturated( this Brush brush, double interpolation )
		{
			if ( brush == null )
			{
				return brush;
			}

			if ( brush.IsGradient )
			{
				LinearGradientBrush result = ( brush as LinearGradientBrush ).Clone( );

				for ( int i = 0; i < result.GradientStops.Length; i++ )
				{
					GradientStop item = result.GradientStops[i];
					item.Color = item.Color.GetSaturated( interpolation );
				}
				return result;
			}
			else
			{
				Color color = brush.Color.GetSaturated( interpolation );
				return new Brush( ) { Color = color };
			}
		}

		#endregion // GetSaturated

		#region FromArgb

		public static Brush FromArgb( byte a, byte r, byte g, byte b )
		{
			return new Brush( ) { Color = Color.FromArgb( a, r, g, b ) };
		}

		#endregion // FromArgb

		#region ExtractTestColor

		/// <summary>
		/// Returns a success flag together with the colour that stands for the brush. A null brush
		/// counts as success with transparent black (0,0,0,0). A gradient gives its first stop's
		/// colour. A gradient with null or empty stops is the only case that gives false.
		/// </summary>
		private static Tuple<bool, Color> ExtractTestColor( Brush brush )
		{
			Color color = Color.FromArgb( 0, 0, 0, 0 );
			if ( brush == null )
			{
				return new Tuple<bool, Color>( true, color );
			}

			if ( brush is LinearGradientBrush )
			{
				if ( ( brush as LinearGradientBrush ).GradientStops == null || ( brush as LinearGradientBrush ).GradientStops.Length < 1 )
				{
					return new Tuple<bool, Color>( false, color );
				}

				// Use the first stop to determine the background
				color = ( brush as LinearGradientBrush ).GradientStops[0].Color;
			}
			else
			{
				color = brush.Color;
			}

			return new Tuple<bool, Color>( true, color );
		}

		#endregion // ExtractTestColor

		#region ToGrayscale

		public static Brush ToGrayscale( Brush brush )
		{
			if ( brush == null )
			{
				return brush;
			}

			// Picks the branch by type check rather than by IsGradient.
			if ( brush is LinearGradientBrush )
			{
				LinearGradientBrush result = ( brush as LinearGradientBrush ).Clone( );

				for ( int i = 0; i < result.GradientStops.Length; i++ )
				{
					GradientStop item = result.GradientStops[i];
					item.Color = item.Color.ToGrayscale( );
				}
				return result;
			}
			else
			{
				Brush result = new Brush( ) { Color = brush.Color };
				result.Color = result.Color.ToGrayscale( );
				return result;
			}
		}

		#endregion // ToGrayscale

		#region GetContrastingBrush

		/// <summary>
		/// Falls back to darkBrush when any of the three brushes is a gradient without stops.
		/// Otherwise it computes two ratios from element 3 of each AHSL array, each with 0.05
		/// added, and returns whichever brush gives the larger ratio. A tie goes to lightBrush.
		/// </summary>
		public static Brush GetContrastingBrush( Brush brush, Brush darkBrush, Brush lightBrush )
		{
			Tuple<bool, Color> result = ExtractTestColor( brush );
			if ( !result.Item1 )
			{
				return darkBrush;
			}
			Color testColor = result.Item2;

			Color darkColor;
			Tuple<bool, Color> result2 = ExtractTestColor( darkBrush );
			if ( !result2.Item1 )
			{
				return darkBrush;
			}
			darkColor = result2.Item2;

			Tuple<bool, Color> result3 = ExtractTestColor( lightBrush );
			if ( !result3.Item1 )
			{
				return darkBrush;
			}
			Color lightColor = result3.Item2;

			// Compare the background luminosity in both cases
			double[] aTest = testColor.GetAHSL( );
			double[] lightAhsl = lightColor.GetAHSL( );
			double[] darkAhsl = darkColor.GetAHSL( );

			// Worked example: with a background of 0.9, a dark colour of 0.1 and a light colour of
			// 1.0, dark = 0.95 / 0.15 ≈ 6.33 and light = 1.05 / 0.95 ≈ 1.11, so darkBrush wins.
			double dark = ( aTest[3] + 0.05 ) / ( darkAhsl[3] + 0.05 );
			double light = ( lightAhsl[3] + 0.05 ) / ( aTest[3] + 0.05 );

			if ( dark > light )
			{
				return darkBrush;
			}
			else
			{
				return lightBrush;
			}
		}

		#endregion // GetContrastingBrush

		#region GetContrasting

		/// <summary>
		/// Uses the same ratio test as GetContrastingBrush, but takes colours and always wraps the
		/// chosen colour in a new solid Brush. Unlike ExtractTestColor, it has no null branch for
		/// brush.
		/// </summary>
		public static Brush GetContrasting( Brush brush, Color darkColor, Color lightColor )
		{
			Color backgroundColor;

			// Extract the background color from the brush
			if ( brush is LinearGradientBrush )
			{
				// A gradient without stops gives no background colour to test, so dark is chosen
				// by default.
				if ( ( brush as LinearGradientBrush ).GradientStops == null || ( brush as LinearGradientBrush ).GradientStops.Length < 1 )
				{
					return new Brush( ) { Color = darkColor };
				}

				// Use the first stop to determine the background
				backgroundColor = ( brush as LinearGradientBrush ).GradientStops[0].Color;
			}
			else
			{
				backgroundColor = brush.Color;
			}

			// Compare the background luminosity in both cases
			double[] backgroundAhsl = backgroundColor.GetAHSL( );
			double[] lightAhsl = lightColor.GetAHSL( );
			double[] darkAhsl = darkColor.GetAHSL( );

			double dark = ( backgroundAhsl[3] + 0.05 ) / ( darkAhsl[3] + 0.05 );
			double light = ( lightAhsl[3] + 0.05 ) / ( backgroundAhsl[3] + 0.05 );

			if ( dark > light )
			{
				return new Brush( ) { Color = darkColor };
			}

			return new Brush( ) { Color = lightColor };
		}

		#endregion // GetContrasting

		#region ModifyOpacity

		/// <summary>
		/// Scales only the alpha channel and keeps RGB. For example, A = 200 with opacity 0.5 gives
		/// Math.Round(100.0) = 100. Gradients are cloned and each stop is scaled.
		/// </summary>
		public static Brush ModifyOpacity( this Brush brush, double opacity )
		{
			if ( brush == null )
			{
				return brush;
			}

			if ( brush.IsGradient )
			{
				LinearGradientBrush result = ( brush as LinearGradientBrush ).Clone( );

				for ( int i = 0; i < result.GradientStops.Length; i++ )
				{
					GradientStop item = result.GradientStops[i];
					item.Color = Color.FromArgb( (byte)Math.Round( item.Color.A * opacity ), item.Color.R, item.Color.G, item.Color.B );
				}
				return result;
			}
			else
			{
				Color color = Color.FromArgb( (byte)Math.Round( brush.Color.A * opacity ), brush.Color.R, brush.Color.G, brush.Color.B );
				return new Brush( ) { Color = color };
			}
		}

		#endregion // ModifyOpacity

		#region GetInterpolation

		/// <summary>
		/// Get the interpolated version between two brushes or/and LinearGradientBrushes.
		/// </summary>
		public static Brush GetInterpolation( Brush minimum, double interpolation, Brush maximum, InterpolationMode interpolationMode )
		{
			// When both inputs are null, the result is a plain Brush whose Fill is set to
			// "transparent". Every other path returns a brush built by one of the helpers.
			Brush result = new Brush( );
			if ( minimum == null && maximum == null )
			{
				result.Fill = "transparent";
				return result;
			}

			Brush solidMin = null;
			Brush solidMax = null;
			LinearGradientBrush gradientMin = null;
			LinearGradientBrush gradientMax = null;

			// Setting min
			if ( minimum == null )
			{
				// A missing end becomes a fully transparent solid brush. Its RGB comes from the
				// other end when that end is solid, or is white when that end is a gradient. So p
				// blends toward the other brush while fading it in or out.
				Color color = maximum.IsGradient 
					? new Color { A = 0, R = 255, G = 255, B = 255 }
					: new Color { A = 0, R = maximum.Color.R, G = maximum.Color.G, B = maximum.Color.B };

				solidMin = new Brush { Color = color };
			}
			else if ( minimum.IsGradient )
			{
				gradientMin = minimum as LinearGradientBrush;
			}
			else
			{
				solidMin = minimum;
			}

			// Setting max
			if ( maximum == null )
			{
				Color color = minimum.IsGradient
					? new Color { A = 0, R = 255, G = 255, B = 255 }
					: new Color { A = 0, R = minimum.Color.R, G = minimum.Color.G, B = minimum.Color.B };

				solidMax = new Brush { Color = color };
			}
			else if ( maximum.IsGradient )
			{
				gradientMax = maximum as LinearGradientBrush;
			}
			else
			{
				solidMax = maximum;
			}

			// Calculating special cases
			if ( solidMin != null && solidMax != null )
			{
				return SolidSolid( solidMin, interpolation, solidMax, interpolationMode );
			}
			else if ( solidMin != null && gradientMax != null )
			{
				return SolidLinear( solidMin, interpolation, gradientMax, interpolationMode );
			}
			else if ( gradientMin != null && solidMax != null )
			{
				// The solid brush moves into the first slot of SolidLinear. p is replaced by 1 - p
				// so that it is still measured from the original minimum. For example, p = 0.25
				// becomes 0.75.
				return SolidLinear( solidMax, 1.0 - interpolation, gradientMin, interpolationMode );
			}
			else if ( gradientMin != null && gradientMax != null )
			{
				return LinearLinear( gradientMin, interpolation, gradientMax, interpolationMode );
			}

			return result;
		}

		private static Brush SolidSolid( Brush min, double p, Brush max, InterpolationMode interpolationMode )
		{
			return new Brush( ) { Color = ColorUtil.GetInterpolation( min.Color, p, max.Color, interpolationMode ) };
		}

		/// <summary>
		/// The result takes its stop count and offsets from the gradient. Its direction is copied
		/// only when the gradient uses a custom direction; otherwise the new brush's defaults are
		/// left in place.
		/// </summary>
		private static Brush SolidLinear( Brush min, double p, LinearGradientBrush max, InterpolationMode interpolationMode )
		{
			LinearGradientBrush result = new LinearGradientBrush( );
			result.GradientStops = GradientStops( min.Color, p, max.GradientStops, interpolationMode );
			if ( max.UseCustomDirection )
			{
				result.UseCustomDirection = true;
				result.StartX = max.StartX;
				result.StartY = max.StartY;
				result.EndX = max.EndX;
				result.EndY = max.EndY;
			}
			return result;
		}

		/// <summary>
		/// Blends stops index by index. If either side has a custom direction, the start and end
		/// points are interpolated linearly as well. The two formulas in the body are algebraically
		/// equal.
		/// </summary>
		private static Brush LinearLinear( LinearGradientBrush min, double p, LinearGradientBrush max, InterpolationMode interpolationMode )
		{
			LinearGradientBrush result = new LinearGradientBrush( );
			result.GradientStops = GradientStops( min.GradientStops, p, max.GradientStops, interpolationMode );
			if ( min.UseCustomDirection || max.UseCustomDirection )
			{
				result.UseCustomDirection = true;
				// Worked example: with min.StartX = 0, max.StartX = 1 and p = 0.5, StartX is 0.5.
				// A side without a custom direction contributes whatever coordinates it holds.
				result.StartX = min.StartX + p * ( max.StartX - min.StartX );
				result.StartY = min.StartY + p * ( max.StartY - min.StartY );
				result.EndX = ( 1.0 - p ) * min.EndX + p * max.EndX;
				result.EndY = ( 1.0 - p ) * min.EndY + p * max.EndY;
			}
			return result;
		}

		/// <summary>
		/// Each output stop keeps the offset of max[i]. Its colour is the single solid colour
		/// blended toward that stop's colour.
		/// </summary>
		private static GradientStop[] GradientStops( Color min, double p, GradientStop[] max, InterpolationMode interpolationMode )
		{
			GradientStop[] result = new GradientStop[max.Length];
			for ( int i = 0; i < max.Length; i++ )
			{
				result[i] = new GradientStop( ) { Offset = max[i].Offset, Color = ColorUtil.GetInterpolation( min, p, max[i].Color, interpolationMode ) };
			}
			return result;
		}

		/// <summary>
		/// The result has as many stops as the longer array. Indices that both arrays share blend
		/// pairwise in both offset and colour. Extra stops on the longer side blend against the
		/// last stop of the shorter side.
		/// </summary>
		private static GradientStop[] GradientStops( GradientStop[] min, double p, GradientStop[] max, InterpolationMode interpolationMode )
		{
			int MinimumLength = Math.Min( min.Length, max.Length );

			GradientStop[] result = new GradientStop[Math.Max( min.Length, max.Length )];

			int i = 0;
			for ( ; i < MinimumLength; i++ )
			{
				result[i] = new GradientStop( )
				{
					Offset = ( 1.0 - p ) * min[i].Offset + p * max[i].Offset,
					Color = ColorUtil.GetInterpolation( min[i].Color, p, max[i].Color, interpolationMode )
				};
			}

			// Runs only when min is longer. Example: with 3 min stops and 2 max stops, index 2
			// blends min[2] with max[1].
			for ( ; i < min.Length; i++ )
			{
				result[i] = new GradientStop( )
				{
					Offset = ( 1.0 - p ) * min[i].Offset + p * max[max.Length - 1].Offset,
					Color = ColorUtil.GetInterpolation( min[i].Color, p, max[max.Length - 1].Color, interpolationMode )
				};
			}

			// Runs only when max is longer. Example: with 2 min stops and 4 max stops, indices 2
			// and 3 pair min[1] with max[2] and max[3].
			for ( ; i < max.Length; i++ )
			{
				result[i] = new GradientStop( )
				{
					Offset = ( 1.0 - p ) * min[min.Length - 1].Offset + p * max[i].Offset,
					Color = ColorUtil.GetInterpolation( min[min.Length - 1].Color, p, max[i].Color, interpolationMode )
				};
			}

			return result;
		}

		#endregion // GetInterpolation

		#region IsFullyTransparent

		/// <summary>
		/// A solid brush is transparent when its alpha is 0. A LinearGradientBrush is sent to the
		/// gradient overload instead.
		/// </summary>
		public static bool IsFullyTransparent( this Brush brush )
		{
			LinearGradientBrush gradient = brush as LinearGradientBrush;
			if ( gradient != null )
			{
				return IsFullyTransparent( gradient );
			}

			if ( brush.Color.A == 0 )
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// True only when every stop has alpha 0. A gradient with an empty stop array therefore
		/// counts as fully transparent.
		/// </summary>
		public static bool IsFullyTransparent( this LinearGradientBrush brush )
		{
			foreach ( var item in brush.GradientStops )
			{
				if ( false == IsFullyTransparent( item ) )
				{
					return false;
				}
			}
			return true;
		}

		public static bool IsFullyTransparent( this GradientStop gradientStop )
		{
			if ( gradientStop.Color.A == 0 )
			{
				return true;
			}
			return false;
		}

		#endregion // IsFullyTransparent
	}
}

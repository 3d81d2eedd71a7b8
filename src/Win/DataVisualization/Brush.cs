using System;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// The base of the public brushes (<see cref="SolidColorBrush"/>, <see cref="LinearGradientBrush"/>),
	/// which stand for the portable brushes the components draw with.
	/// </summary>
	[Serializable]
	public abstract class Brush
	{
		/// <summary>
		/// The portable brush for brush; null for null.
		/// </summary>
		internal static Infragistics.Portable.Graphics.Media.Brush ToBrush( Brush brush )
		{
			SolidColorBrush solid = brush as SolidColorBrush;
			if ( solid != null )
			{
				return solid.ToBrush();
			}

			LinearGradientBrush gradient = brush as LinearGradientBrush;
			if ( gradient != null )
			{
				return gradient.ToBrush();
			}

			return null;
		}

		/// <summary>
		/// The public brush for a portable brush: a <see cref="LinearGradientBrush"/> for a
		/// gradient, otherwise a <see cref="SolidColorBrush"/>; null for null.
		/// </summary>
		public static Brush FromBrush( Infragistics.Portable.Graphics.Media.Brush brush )
		{
			if ( brush == null )
			{
				return null;
			}

			Infragistics.Portable.Graphics.Media.LinearGradientBrush gradient = brush as Infragistics.Portable.Graphics.Media.LinearGradientBrush;
			if ( gradient != null )
			{
				return LinearGradientBrush.FromBrush( gradient );
			}

			return SolidColorBrush.FromBrush( brush );
		}

		/// <summary>
		/// Converts a portable brush, as <see cref="FromBrush"/> does.
		/// </summary>
		public static explicit operator Brush( Infragistics.Portable.Graphics.Media.Brush brush )
		{
			return FromBrush( brush );
		}

		/// <summary>
		/// Converts to the portable brush, as <see cref="ToBrush"/> does.
		/// </summary>
		public static explicit operator Infragistics.Portable.Graphics.Media.Brush( Brush brush )
		{
			return ToBrush( brush );
		}

		/// <summary>
		/// True when otherBrush is of the same kind and draws the same.
		/// </summary>
		internal abstract bool IsEquivalentTo( Brush otherBrush );
	}
}

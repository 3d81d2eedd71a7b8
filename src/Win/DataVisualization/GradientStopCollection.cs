using System;
using System.Collections.ObjectModel;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// The stops of a <see cref="GradientBrush"/>, in the order they were added.
	/// </summary>
	[Serializable]
	public class GradientStopCollection : Collection<GradientStop>
	{
		/// <summary>
		/// Adds a stop of color at offset.
		/// </summary>
		public void Add( System.Drawing.Color color, double offset )
		{
			this.Add( new GradientStop( color, offset ) );
		}

		/// <summary>
		/// Replaces the stops with one per colour, at the offset of the same index. Extra colours
		/// or offsets beyond the shorter array are ignored; a null array gives no stops.
		/// </summary>
		public void InitializeFrom( System.Drawing.Color[] colors, double[] offsets )
		{
			this.Clear();

			if ( colors == null || offsets == null )
			{
				return;
			}

			int count = Math.Min( colors.Length, offsets.Length );
			for ( int i = 0; i < count; i++ )
			{
				this.Add( colors[i], offsets[i] );
			}
		}

		/// <summary>
		/// The colours of the stops, in order.
		/// </summary>
		public System.Drawing.Color[] Colors
		{
			get
			{
				System.Drawing.Color[] result = new System.Drawing.Color[this.Count];
				for ( int i = 0; i < this.Count; i++ )
				{
					result[i] = this[i].Color;
				}
				return result;
			}
		}

		/// <summary>
		/// The offsets of the stops, in order.
		/// </summary>
		public double[] Offsets
		{
			get
			{
				double[] result = new double[this.Count];
				for ( int i = 0; i < this.Count; i++ )
				{
					result[i] = this[i].Offset;
				}
				return result;
			}
		}

		/// <summary>
		/// True when both are null, or both hold stops of equal ARGB colour and offset in the same
		/// order (a named colour equals the same unnamed ARGB value).
		/// </summary>
		internal static bool IsSameAs( GradientStopCollection a, GradientStopCollection b )
		{
			if ( a == null || b == null )
			{
				return a == b;
			}

			if ( a.Count != b.Count )
			{
				return false;
			}

			for ( int i = 0; i < a.Count; i++ )
			{
				if ( a[i].Color.ToArgb() != b[i].Color.ToArgb() || a[i].Offset != b[i].Offset )
				{
					return false;
				}
			}

			return true;
		}
	}
}

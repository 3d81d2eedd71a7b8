using System;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// A light weight version of Media.SolidColorBrush which does not require WPF references.
    /// </summary>
    [System.Serializable]
    public class SolidColorBrush : Brush
    {
        #region Constructors
        /// <summary>
        /// Color keeps the default System.Drawing.Color value until it is set.
        /// </summary>
        public SolidColorBrush()
        {
        }

        public SolidColorBrush(System.Drawing.Color color)
        {
            this.Color = color;
        }
        #endregion // Constructors

        #region Properties
        public System.Drawing.Color Color { get; set; }
        #endregion // Properties

        /// <summary>
        /// Only the color is carried over to the portable brush.
        /// </summary>
        internal Infragistics.Portable.Graphics.Media.Brush ToBrush()
        {
            return new Infragistics.Portable.Graphics.Media.Brush()
            {
                Color = this.Color
            };
        }

        /// <summary>
        /// Any other state of the portable brush besides its color is dropped.
        /// </summary>
        internal static SolidColorBrush FromBrush(Infragistics.Portable.Graphics.Media.Brush brush)
        {
            return new SolidColorBrush(brush.Color.ToColor());
        }

        #region Operators

        /// <summary>
        /// Returns a <see cref="SolidColorBrush"/> that wraps the specified <paramref name="brush"/>.
        /// </summary>
        /// <param name="brush">The source brush.</param>
        /// <returns>A <see cref="SolidColorBrush"/> that wraps the specified <paramref name="brush"/>.</returns>
        public static implicit operator SolidColorBrush(Infragistics.Portable.Graphics.Media.Brush brush) 
        {
            return SolidColorBrush.FromBrush(brush);
        }

        /// <summary>
        /// Returns a media brush created from the specified <paramref name="brush"/>.
        /// </summary>
        /// <param name="brush">The source brush.</param>
        /// <returns>A media brush created from the specified <paramref name="brush"/>.</returns>
        public static implicit operator Infragistics.Portable.Graphics.Media.Brush(SolidColorBrush brush)
        {
            return Brush.ToBrush(brush);
        }

        /// <summary>
        /// Returns a <see cref="SolidColorBrush"/> that wraps the specified <paramref name="source"/>.
        /// </summary>
        /// <param name="source">The brush to wrap.</param>
        /// <returns>A <see cref="SolidColorBrush"/> that wraps the specified <paramref name="source"/>.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="source"/> is null.</exception>
        public static implicit operator SolidColorBrush(System.Drawing.SolidBrush source)
        {
            // A null native brush is rejected with ArgumentNullException rather than mapped to a
            // default color.
            if (source == null)
                throw new ArgumentNullException("source");

            return new SolidColorBrush(source.Color);
        }

        /// <summary>
        /// Returns a <see cref="SolidColorBrush"/> that wraps the specified <paramref name="color"/>.
        /// </summary>
        /// <param name="color">The color to wrap.</param>
        /// <returns>A <see cref="SolidColorBrush"/> that wraps the specified <paramref name="color"/>.</returns>
        public static implicit operator SolidColorBrush(System.Drawing.Color color)
        {
            return new SolidColorBrush(color);
        }

        /// <summary>
        /// Returns a <see cref="System.Drawing.Color"/> that wraps the color of the specified <paramref name="brush"/>.
        /// </summary>
        /// <param name="brush">The source solid color brush.</param>
        /// <returns>A <see cref="System.Drawing.Color"/> that wraps the specified <paramref name="brush"/>.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="brush"/> is null.</exception>
        public static implicit operator System.Drawing.Color(SolidColorBrush brush)
        {
            // A null brush throws ArgumentNullException instead of yielding a default color,
            // because an implicit conversion has no other way to signal failure.
            if (brush == null)
                throw new ArgumentNullException("brush");

            return brush.Color;
        }
        #endregion // Operators

        #region Equivalence
        /// <summary>
        /// Two solid brushes are equivalent only when their colors are equal by Color.Equals. Any
        /// brush of another type is never equivalent.
        /// </summary>
        internal override bool IsEquivalentTo(Brush otherBrush)
        {
            if (otherBrush == null)
                return false;

            //Check that both objects are the same type.
            SolidColorBrush s = (otherBrush as SolidColorBrush);

            if (s == null)
                return false;

            //Check both objects for equality.
            if (this.Color.Equals(s.Color))
                return true;
            else
                return false;
        }
        #endregion // Equivalence
    }
}

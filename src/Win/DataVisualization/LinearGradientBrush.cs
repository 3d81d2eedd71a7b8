/*
 * Holds an optional gradient start and end point plus inherited gradient stops, and converts them
 * to and from the GDI+ System.Drawing.Drawing2D.LinearGradientBrush and the portable media
 * LinearGradientBrush. An unset point is kept as null and read back as DefaultStartPoint or
 * DefaultEndPoint, which lets the ShouldSerialize and Reset methods tell an explicit value from a
 * default. Both static ToBrush overloads funnel into the float-based overload, which derives an
 * angle from the two points, sorts the stops by offset, pads them to span 0 to 1, and installs
 * them as a ColorBlend. The FromBrush methods and implicit operators go the other way, validating
 * points with VerifyLGBPoint where they pass through a setter or are checked up front.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Infragistics.Portable;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// A light weight version of Media.LinearGradientBrush which does not require WPF references.
    /// </summary>
    [Serializable]
    public class LinearGradientBrush : GradientBrush
    {
        #region Constants

        /// <summary>
        /// The max and min values for the LinearGradientBrush properties
        /// </summary>
        public static readonly Point DefaultStartPoint = new Point(0, 0);
        /// <summary>
        /// Together with DefaultStartPoint (0,0), this gives a diagonal gradient from the top-left
        /// to the bottom-right corner whenever neither point has been set.
        /// </summary>
        public static readonly Point DefaultEndPoint = new Point(1, 1);

        #endregion Constants

        #region Member Vars

        /// <summary>
        /// Null means "not set": the getters then return the defaults and ShouldSerialize returns
        /// false.
        /// </summary>
        private Point? startPoint = null;
        private Point? endPoint = null;

        #endregion Member Vars

        /// <summary>
        /// Creates a <see cref="LinearGradientBrush"/> with an empty <see cref="GradientBrush.GradientStops"/> and default start/end points.
        /// </summary>
        public LinearGradientBrush()
        {
        }

        /// <summary>
        /// Creates a <see cref="LinearGradientBrush"/> with the specified <see cref="GradientBrush.GradientStops"/>.
        /// </summary>
        /// <param name="gradientStopCollection"></param>
        public LinearGradientBrush(GradientStopCollection gradientStopCollection)
            : base(gradientStopCollection)
        {
        }

        /// <summary>
        /// Creates a 2 color gradient brush.
        /// </summary>
        /// <param name="startColor"></param>
        /// <param name="endColor"></param>
        /// <param name="startPoint"></param>
        /// <param name="endPoint"></param>
        public LinearGradientBrush(System.Drawing.Color startColor, System.Drawing.Color endColor, Point startPoint, Point endPoint)
        {
            // The two colors become stops at the ends of the gradient, offset 0 for startColor and
            // offset 1 for endColor.
            GradientStopCollection stops = new GradientStopCollection();
            stops.Add(startColor, 0);
            stops.Add(endColor, 1);
            this.GradientStops = stops;

            // Assigned through the properties so VerifyLGBPoint runs and throws for an X outside 0
            // to 1.
            this.StartPoint = startPoint;
            this.EndPoint = endPoint;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public LinearGradientBrush(Point? start, Point? end, System.Drawing.Color[] colors, double[] offsets)
        {
            // Fields are written directly, bypassing VerifyLGBPoint; passing null leaves a point
            // unset, so it reads back as its default.
            this.startPoint = start;
            this.endPoint = end;
            this.GradientStops = new GradientStopCollection();
            this.GradientStops.InitializeFrom(colors, offsets);
        }

        /// <summary>
        /// Gets or sets where the gradient should start.
        /// </summary>
        [TypeConverter(typeof(Design.PointConverter))]        
        public Point StartPoint
        {
            get
            {
                if (this.startPoint == null)
                {
                    return DefaultStartPoint;
                }

                return this.startPoint.Value;
            }
            set
            {
                // Validation and assignment happen only when nothing is stored yet or the value
                // changes, so assigning a value equal to the default on an unset point still
                // stores it and makes ShouldSerializeStartPoint return true.
                if (this.startPoint == null || value != this.startPoint.Value)
                {
                    VerifyLGBPoint(value);
                    this.startPoint = value;
                }
            }
        }

        #region ShouldSerializeStartPoint

        /// <summary>
        /// Returns true if the <see cref="StartPoint"/> has been set. 
        /// </summary>
        /// <returns>If true then the <see cref="StartPoint"/> is not equal to the default start point.</returns>
        public bool ShouldSerializeStartPoint()
        {
            // Reports whether a value is stored, not whether it differs from the default; an
            // explicitly assigned (0,0) still returns true.
            return this.startPoint != null;
        }

        #endregion // ShouldSerializeStartPoint

        #region ResetStartPoint

        /// <summary>
        /// Sets the <see cref="StartPoint"/> to the default value.
        /// </summary>
        public void ResetStartPoint()
        {
            this.startPoint = null;
        }

        #endregion // ResetStartPoint

        /// <summary>
        /// Gets or sets where the gradient should end.
        /// </summary>
        [TypeConverter(typeof(Design.PointConverter))]
        public Point EndPoint
        {
            get
            {
                if (this.endPoint == null)
                {
                    return DefaultEndPoint;
                }

                return this.endPoint.Value;
            }

            set
            {
                // Same rule as StartPoint: checked and stored only when unset or different from
                // the stored value.
                if (this.endPoint == null || value != this.endPoint.Value)
                {
                    VerifyLGBPoint(value);
                    this.endPoint = value;
                }
            }
        }

        #region ShouldSerializeEndPoint

        /// <summary>
        /// Returns true if the <see cref="EndPoint"/> has been set. 
        /// </summary>
        /// <returns>If true then the <see cref="EndPoint"/> is not equal to the default start point.</returns>
        public bool ShouldSerializeEndPoint()
        {
            return this.endPoint != null;
        }

        #endregion // ShouldSerializeEndPoint

        #region ResetEndPoint

        /// <summary>
        /// Sets the <see cref="EndPoint"/> to the default value.
        /// </summary>
        public void ResetEndPoint()
        {
            this.endPoint = null;
        }

        #endregion // ResetEndPoint

        /// <summary>
        /// Reads the effective points, so unset points contribute their defaults; the result is
        /// null when the bounds are empty or narrower or shorter than 1.
        /// </summary>
        public static System.Drawing.Drawing2D.LinearGradientBrush ToBrush( LinearGradientBrush brush, Rectangle bounds )
        {
            System.Drawing.Color[] colors = brush.GradientStops.Colors;
            double[] offsets = brush.GradientStops.Offsets;
            Point start = brush.StartPoint;
            Point end = brush.EndPoint;
            return ToBrush((float)start.X, (float)start.Y, (float)end.X, (float)end.Y, colors, offsets, bounds);
        }

        /// <summary>
        /// Each portable stop color is rebuilt channel by channel (A, R, G, B) as a
        /// System.Drawing.Color, with offsets copied in the same order, before handing off to the
        /// float-based overload together with the opacity.
        /// </summary>
        internal static System.Drawing.Drawing2D.LinearGradientBrush ToBrush(
            Infragistics.Portable.Graphics.Media.LinearGradientBrush brush, System.Drawing.RectangleF bounds, float opacity = 1)
        {
            System.Drawing.Color[] colors = new System.Drawing.Color[brush.GradientStops.Length];
            double[] offsets = new double[brush.GradientStops.Length];

            for (int i = 0; i < brush.GradientStops.Length; i++)
            {
                var color = brush.GradientStops[i].Color;
                var drawingColor = System.Drawing.Color.FromArgb(color.A, color.R, color.G, color.B);
                colors[i] = drawingColor;
                offsets[i] = brush.GradientStops[i].Offset;
            }

            return ToBrush(
                (float)brush.StartX, 
                (float)brush.StartY, 
                (float)brush.EndX, 
                (float)brush.EndY, 
                colors, 
                offsets, (Rectangle)bounds, opacity);
        }

        internal static System.Drawing.Drawing2D.LinearGradientBrush ToBrush( float startX, float startY, float endX, float endY, System.Drawing.Color[] colors, double[] offsets, Rectangle bounds, float opacity = 1 )
        {
            // Degenerate bounds produce no brush at all, so callers of every ToBrush overload must
            // handle null.
            if ( bounds == System.Drawing.RectangleF.Empty ||
                bounds.Width < 1 ||
                bounds.Height < 1 )
            {
                return null;
            }

            // The gradient direction is reduced to a single angle between the two points; the GDI+
            // brush is then built across the whole bounds at that angle.
            float angle = Infragistics.Portable.MathUtil.LineSegmentToAngle( startX, startY, endX, endY );

            // The Color.Empty end colors are placeholders, since assigning InterpolationColors
            // below replaces the brush's two-color blend.
            System.Drawing.Drawing2D.LinearGradientBrush result =
            new System.Drawing.Drawing2D.LinearGradientBrush( bounds, System.Drawing.Color.Empty, System.Drawing.Color.Empty, angle );

            // If colors and offsets differ in length, the extra entries of the longer array are
            // ignored.
            int length = Math.Min( colors.Length, offsets.Length );
            List<System.Drawing.Color> newColors = new List<System.Drawing.Color>( length );
            List<float> newOffsets = new List<float>( length );
            int max = length - 1;

            // The dictionary orders stops by ascending offset and merges duplicate offsets,
            // keeping the color seen last; for offsets {0.5, 0.2, 0.5} with colors {A, B, C} the
            // result is 0.2→B, 0.5→C.
            SortedDictionary<float, System.Drawing.Color> sortedOffsets = new SortedDictionary<float, System.Drawing.Color>( );
            for ( int i = 0; i < length; i++ )
                sortedOffsets[(float)offsets[i]] = colors[i];

            int index = 0;
            foreach ( float offsetKey in sortedOffsets.Keys )
            {
                System.Drawing.Color color = sortedOffsets[offsetKey];

                // Opacity below 1 scales each stop's color via ColorUtil.AdjustOpacity; the
                // default of 1 leaves colors unchanged.
                if ( opacity < 1 )
                    color = Infragistics.Portable.ColorUtil.AdjustOpacity( color, opacity );

                // When the lowest stop is not at 0, its color is repeated at position 0 so the
                // area before it is filled flat; stops 0.3 red and 0.7 blue become positions 0,
                // 0.3, 0.7, 1 with colors red, red, blue, blue.
                var firstValue = index == 0 && offsetKey != 0;

                if (firstValue)
                {
                    newColors.Add(color);
                    newOffsets.Add(0f);
                }

                newColors.Add(color);
                newOffsets.Add(offsetKey);

                // The matching step at the top end repeats the final stop's color at 1;
                // VerifyColorBlend pads a missing 1 again as a further check.
                var lastValue = index == max && offsetKey != 1;

                if (lastValue)
                {
                    newColors.Add(color);
                    newOffsets.Add(1f);
                }

                index++;
            }

            // The arrays allocated by this constructor are replaced right away by the two lists
            // built above.
            System.Drawing.Drawing2D.ColorBlend cb = new System.Drawing.Drawing2D.ColorBlend( length );
            cb.Colors = newColors.ToArray( );
            cb.Positions = newOffsets.ToArray( );
            // GDI+ requires the first position to be 0 and the last 1; with no stops at all,
            // VerifyColorBlend substitutes two Color.Empty entries at 0 and 1.
            VerifyColorBlend( cb );
            result.InterpolationColors = cb;
            return result;
        }

        /// <summary>
        /// Pads the blend in place: copies the first color to position 0 and the last color to
        /// position 1 when missing, and replaces empty or null arrays with a two-entry Color.Empty
        /// blend.
        /// </summary>
        private static void VerifyColorBlend( System.Drawing.Drawing2D.ColorBlend blend )
        {
            if ( blend == null )
                blend = new System.Drawing.Drawing2D.ColorBlend( );

            if ( blend.Colors == null ||
                blend.Positions == null ||
                blend.Colors.Length == 0 ||
                blend.Positions.Length == 0 )
            {
                blend.Colors = new System.Drawing.Color[] { System.Drawing.Color.Empty, System.Drawing.Color.Empty };
                blend.Positions = new float[] { 0, 1 };
            }

            int lastIndex = blend.Positions.Length - 1;
            bool needsFirst = blend.Positions[0] != 0;
            bool needsLast = blend.Positions[lastIndex] != 1;

            if ( needsFirst || needsLast )
            {
                List<System.Drawing.Color> newColors = new List<System.Drawing.Color>( blend.Colors );
                List<float> newPositions = new List<float>( blend.Positions );

                if ( needsFirst )
                {
                    newColors.Insert( 0, newColors[0] );
                    newPositions.Insert( 0, 0f );
                }

                if ( needsLast )
                {
                    newColors.Add( newColors[newColors.Count - 1] );
                    newPositions.Add( 1f );
                }

                blend.Colors = newColors.ToArray( );
                blend.Positions = newPositions.ToArray( );
            }
        }

        /// <summary>
        /// Builds a portable brush from the effective points and a copy of each stop, in the
        /// collection's order.
        /// </summary>
        public Infragistics.Portable.Graphics.Media.LinearGradientBrush ToBrush()
        {
            var result = new Infragistics.Portable.Graphics.Media.LinearGradientBrush();

            Point sp = this.StartPoint;
            Point ep = this.EndPoint;
            result.StartX = sp.X;
            result.StartY = sp.Y;
            result.EndX = ep.X;
            result.EndY = ep.Y;
            // Custom direction is flagged only when either point differs from the default pair,
            // whether or not it was set explicitly.
            result.UseCustomDirection = ep != DefaultEndPoint || sp != DefaultStartPoint;

            int count = this.GradientStops.Count;
            var arr = new Infragistics.Portable.Graphics.Media.GradientStop[count];
            for (int i = 0; i < count; i++)
            {
                var stop = this.GradientStops[i];
                var newStop = new Infragistics.Portable.Graphics.Media.GradientStop();
                newStop.Color = stop.Color;
                newStop.Offset = stop.Offset;
                arr[i] = newStop;
            }

            result.GradientStops = arr;
            result.IsGradient = true;

            return result;
        }

        internal static LinearGradientBrush FromBrush(Infragistics.Portable.Graphics.Media.LinearGradientBrush brush)
        {
            var result = new LinearGradientBrush();
            // Going through the setters validates the incoming X values, so a portable brush with
            // an X outside 0 to 1 makes this throw; both points also end up stored, so
            // ShouldSerialize returns true even for default values.
            result.StartPoint = new Point((float)brush.StartX, (float)brush.StartY);
            result.EndPoint = new Point((float)brush.EndX, (float)brush.EndY);

            // A null stop array yields a brush with no stops rather than throwing.
            int count = brush.GradientStops != null ? brush.GradientStops.Length : 0;
            for (int i = 0; i < count; i++)
            {
                var stop = brush.GradientStops[i];
                result.GradientStops.Add(stop.Color.ToColor(), stop.Offset);
            }

            return result;
        }

        /// <summary>
        /// The optional points are validated here because the object initializer below writes the
        /// fields directly; a null point stays unset and reads as its default.
        /// </summary>
        public static LinearGradientBrush FromBrush(System.Drawing.Drawing2D.LinearGradientBrush brush, Point? startPoint = null, Point? endPoint = null)
        {
            if (startPoint != null)
            {
                VerifyLGBPoint(startPoint.Value);
            }

            if (endPoint != null)
            {
                VerifyLGBPoint(endPoint.Value);
            }

            var newBrush = new GradientStopCollection();

            System.Drawing.Drawing2D.ColorBlend cb = null;
            try
            {
                cb = brush.InterpolationColors;
            }
            catch
            {
                // In some environments the InterpolationColors property needs UnmanagedCode
                // security rights to be invoked, otherwise we get an exception. This is 
                // not ideal and that's why we're catching the exception here.
            }
            // When the blend is unavailable, the brush's two LinearColors become stops at 0 and 1;
            // if neither source is available the stop collection stays empty.
            if (cb != null)
            {
                System.Drawing.Color[] colors = cb.Colors;
                float[] offsets = cb.Positions;
                // Mismatched color and position counts are truncated to the shorter length.
                int count = Math.Min(colors.Length, offsets.Length);

                for (int i = 0; i < count; i++)
                {
                    newBrush.Add(colors[i], offsets[i]);
                }
            }
            else if (brush.LinearColors != null && brush.LinearColors.Length == 2)
            {
                newBrush.Add(brush.LinearColors[0], 0);
                newBrush.Add(brush.LinearColors[1], 1);
            }

            return new LinearGradientBrush(newBrush) { startPoint = startPoint, endPoint = endPoint };
        }

        /// <summary>
        /// Only X is range-checked; Y may hold any value. The exception message is read from
        /// resources.
        /// </summary>
        private static void VerifyLGBPoint(Point value)
        {
            if (value.X < 0 || value.X > 1)
            {
                throw new Exception(SR.GetString("LinearGradientBrush_Exception_BetweenZeroAndOne"));
            }
        }

        # region Operators

        /// <summary>
        /// Implicit conversion, so an out-of-range X in the portable brush surfaces as an exception
        /// at the point of assignment.
        /// </summary>
        public static implicit operator LinearGradientBrush( Infragistics.Portable.Graphics.Media.LinearGradientBrush brush )
        {
            return LinearGradientBrush.FromBrush(brush);
        }

        /// <summary>
        /// Carries no points, so the resulting brush keeps the default start and end points.
        /// </summary>
        public static implicit operator LinearGradientBrush( System.Drawing.Drawing2D.LinearGradientBrush brush )
        {
            return LinearGradientBrush.FromBrush( brush );
        }
        #endregion // Operators

        #region Equivalence
        /// <summary>
        /// Compares effective points, so an unset point is equivalent to one explicitly set to its
        /// default; any other Brush type, or null, is never equivalent.
        /// </summary>
        internal override bool IsEquivalentTo(Brush otherBrush)
        {

            if (otherBrush == null)
                return false;

            //Check that both objects are the same type.
            LinearGradientBrush g = (otherBrush as LinearGradientBrush);

            if (g == null)
                return false;

            //Check both objects for equality.
            if (this.StartPoint.Equals(g.StartPoint))
            {
                if (this.EndPoint.Equals(g.EndPoint))
                {
                    // Points match, so the result depends only on the stop collections.
                    return GradientStopCollection.IsSameAs(this.GradientStops, g.GradientStops);
                }
            }

            return false;
        }
        #endregion // Equivalence

    }
}

/*
 * Treats a BrushCollection as a continuous colour scale. A fractional position between two brushes
 * produces a new solid brush whose colour is blended using the collection's InterpolationMode. A
 * list of colours can also be converted into such a collection.
 */
using System;
using System.Collections.Generic;

using Media = Infragistics.Portable.Graphics.Media;

namespace Infragistics
{
    internal class BrushCollectionUtil
    {         
		#region Methods
        public static Media.Brush GetInterpolatedBrush(BrushCollection target, [Portable.Runtime.SwiftMutableParameter] Double index)
        {
            if (Double.IsNaN(index))
            {
                return null;
            }

            // Clamping keeps pos1 + 1 in range: an index at or beyond the last brush floors to
            // itself and returns early.
            index = Portable.MathUtil.Clamp(index, 0, target.Count - 1);

            Int32 pos1 = (Int32)Math.Floor(index);
            if (pos1 == index)
            {
                return target[pos1];
            }

            // The part of the index past pos1 is the blend weight. For example, 1.25 blends
            // brushes 1 and 2 with p = 0.25.
            return InterpolateBrushes(index - pos1, target[pos1], target[pos1 + 1], target.InterpolationMode);
        }

        static private Media.Brush InterpolateBrushes(Double p, Media.Brush minBrush, Media.Brush maxBrush, Portable.InterpolationMode InterpolationMode)
        {

            Media.Color startColor = minBrush.Color;

            Media.Color endColor = maxBrush.Color;




            // Compute interpolated color
            Media.Color interpolatedColor = Portable.ColorUtil.GetInterpolation(startColor, p, endColor, InterpolationMode);

            return new Media.Brush() { Color = interpolatedColor };
        }
		#endregion

		#region Object Model Functions

		internal static BrushCollection From(IList<Media.Color> colors)
        {
            BrushCollection Brushes = new BrushCollection();

            // Colours that ToBrush turns into null are skipped, so the result can hold fewer
            // brushes than there are colours.
            foreach (var item in colors)
            {
                Media.Brush brush = Portable.ColorUtil.ToBrush(item);
                if (brush != null)
                {
                    Brushes.Add(brush);
                }
            }
            return Brushes;
        }
        #endregion    // Object Model Functions    
    }
}

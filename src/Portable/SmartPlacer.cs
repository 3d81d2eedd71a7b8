/*
 * Decides, item by item, where an ISmartPlaceable goes and how opaque it is. It prefers the
 * candidate position whose bounds overlap least with rectangles accepted earlier by this instance.
 * Candidates come from GetSmartPositions and GetSmartBounds and must lie inside Bounds unless
 * Bounds is empty. Accepted rectangles are kept in the placed list, so call order matters: earlier
 * items keep their spots, and later ones fade or are hidden.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Portable
{
    /// <summary>
    /// Places elements based on positional preference
    /// </summary>
    /// <remarks>
    /// <para>
    /// Each ISmartPlaceable is given possible rectangular boundaries
    /// where it could be poisitioned. Based on which boundaries overlap
    /// less than other ones, each ISmartPlaceable is placed.
    /// </para>
    /// </remarks>
    internal class SmartPlacer
    {
        public SmartPlacer()
        {
            Bounds = Rect.Empty;
            Overlap = 0.3;
            Fade = 2.0;
        }

        public Rect Bounds { get; set; }
        public Double Overlap { get; set; }
        public Double Fade { get; set; }

        /// <summary>
        /// Performs the placing logic.
        /// </summary>
        /// <param name="smartPlaceable">The smartPlaceable.</param>
        public void Place(ISmartPlaceable smartPlaceable)
        {
            if (smartPlaceable == null)
            {
                return;
            }

            var minArea = Double.MaxValue;

            var minRect = Rect.Empty;
            var minPosition = SmartPosition.CenterBottom;
            var found = false;
            // Candidates are tried in the order given; the first with zero overlap is taken at
            // once, otherwise the strictly smallest total overlap wins and ties keep the earlier
            // candidate.
            foreach (SmartPosition smartPosition in smartPlaceable.GetSmartPositions())
            {
                Rect rect = smartPlaceable.GetSmartBounds(smartPosition);
                if (Bounds.IsEmpty || Bounds.Contains(rect))
                {
                    var targetArea = 0.0;
                    foreach (Rect r in this.placed)
                    {
                        // Overlap is summed over every placed rectangle, so an area covered by two
                        // placed items counts twice and the ratio can exceed 1.
                        targetArea += RectUtil.IntersectionArea(rect, r);
                    }

                    if (targetArea == 0)
                    {
                        minArea = targetArea;
                        minPosition = smartPosition;
                        minRect = rect;
                        found = true;
                        break;
                    }

                    if (targetArea < minArea)
                    {
                        minArea = targetArea;
                        minPosition = smartPosition;
                        minRect = rect;
                        found = true;
                    }
                }
            }

            Double ratio = 0.0;
            if (found)
            {
                // ratio is the overlap as a share of the chosen rectangle's own area.
                ratio = minArea / RectUtil.GetArea(minRect);
            }

            // Hidden items are not added to placed, so they never push later items away.
            if (!found || ratio > Overlap)
            {
                // do not show this item at all
                smartPlaceable.Opacity = 0;
                return;
            }

            if (minArea > 0)
            {
                // Opacity fades with overlap: ratio 0.2 and Fade 2 give (1 - 0.2)² = 0.64.
                smartPlaceable.Opacity = Math.Pow(1 - MathUtil.Clamp(0, ratio, 1), Fade);
            }
            else
            {
                smartPlaceable.Opacity = 1;
            }
            smartPlaceable.SmartPosition = minPosition;
            this.placed.Add(minRect);
        }

        private List<Rect> placed = new List<Rect>();
    }
}

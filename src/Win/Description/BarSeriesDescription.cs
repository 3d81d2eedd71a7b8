/*
 * Holds the two corner-radius settings of a bar series on top of the vertical anchored category
 * series settings it inherits. Each setting is stored in a field and reported to MarkDirty under
 * its property name when set.
 */
using System;
using Infragistics.Portable.Runtime;
using Infragistics.Controls.Charts;
using System.Windows;

namespace Infragistics.Win.Description
{
    [DontHide, DontObfuscate]
    public class BarSeriesDescription : VerticalAnchoredCategorySeriesDescription
    {
        #region Members

        private double _radiusX;
        private double _radiusY;

		#endregion // Members

		#region Constructor

        public BarSeriesDescription()
        {
            
        }

		#endregion // Constructor

        /// <summary>
        /// Overrides the base type name; "BarSeries" is also the key that
        /// BarSeriesDescriptionMetadata registers this class under.
        /// </summary>
        public override string Type
        {
            get
            {
                return "BarSeries";
            }
        }
        
        /// <summary>
        /// Gets/sets the X radii of the corners of bars
        /// </summary>
        [ClientName("radiusX")]
        public double RadiusX 
        {
            get
            {
                return _radiusX;
            }
            // MarkDirty is called on every set, even when the new value equals the old one; an
            // unset radius reads as 0.
            set
            {
                _radiusX = value;
                MarkDirty("RadiusX");
            }
        }
        
        /// <summary>
        /// Gets/sets the Y radii of the corners of bars
        /// </summary>
        [ClientName("radiusY")]
        public double RadiusY 
        {
            get
            {
                return _radiusY;
            }
            set
            {
                _radiusY = value;
                MarkDirty("RadiusY");
            }
        }
    }
}

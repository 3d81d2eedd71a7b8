using System;
using Infragistics.Portable.Runtime;
using Infragistics.Controls.Charts;
using System.Windows;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Colour scale description holding a list of brush strings and an event reference.
    /// </summary>
    [DontHide, DontObfuscate]
    public class BrushScaleDescription : Description
    {
        #region Members

        private string[] _brushes;
        private string _propertyUpdated;

		#endregion // Members

		#region Constructor

        public BrushScaleDescription()
        {
            
        }

		#endregion // Constructor

        public virtual string Type
        {
            get
            {
                return "BrushScale";
            }
        }
        
        /// <summary>
        /// Gets/sets colors for the scale to use for each ValueBrushThreshold, in order.
        /// </summary>
        [ClientName("brushes")]
        public string[] Brushes 
        {
            // The array is stored as given, so changes to its elements are not tracked as dirty.
            get
            {
                return _brushes;
            }
            set
            {
                _brushes = value;
                MarkDirty("Brushes");
            }
        }
        
        /// <summary>
        /// Gets/sets an Event reference to use when EquivalentBrushThresholds changes (Initialized, ItemAdded, ItemRemoved, etc.)
        /// </summary>
        [NativeProperty]
        [ClientName("propertyUpdatedRef")]
        public string PropertyUpdatedRef 
        {
            get
            {
                return _propertyUpdated;
            }
            set
            {
                _propertyUpdated = value;
                MarkDirty("PropertyUpdatedRef");
            }
        }
    }
}

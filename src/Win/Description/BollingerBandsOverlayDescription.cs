using System;
using Infragistics.Portable.Runtime;
using System.Windows;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Bollinger bands overlay description; adds the look-back period and the band multiplier to
    /// the financial overlay settings.
    /// </summary>
    [DontHide, DontObfuscate]
    public class BollingerBandsOverlayDescription : FinancialOverlayDescription
    {
        #region Members

        /// <summary>
        /// Int, matching the "Number:int" entry in the metadata.
        /// </summary>
        private int _period;
        private double _multiplier;

		#endregion // Members

		#region Constructor

        public BollingerBandsOverlayDescription()
        {
            
        }

		#endregion // Constructor

        /// <summary>
        /// Must match the key used by BollingerBandsOverlayDescriptionMetadata.Register.
        /// </summary>
        public override string Type
        {
            get
            {
                return "BollingerBandsOverlay";
            }
        }
        
        /// <summary>
        /// Gets/sets the look-back period to use when calculating the Bollinger Bands overlay.  
        /// </summary>
        [ClientName("period")]
        public int Period 
        {
            get
            {
                return _period;
            }
            set
            {
                _period = value;
                MarkDirty("Period");
            }
        }
        
        /// <summary>
        /// Gets/sets the multiplier to use when calculating the how distance the bands should be from the moving average.
        /// </summary>
        [ClientName("multiplier")]
        public double Multiplier 
        {
            get
            {
                return _multiplier;
            }
            set
            {
                _multiplier = value;
                MarkDirty("Multiplier");
            }
        }
    }
}

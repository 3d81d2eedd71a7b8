/*
 * Holds the period and multiplier settings of the "BollingerBandWidthIndicator" description on top
 * of the inherited strategy-based indicator settings. Each setter stores the value and calls
 * MarkDirty with the property name.
 */
using System;
using Infragistics.Portable.Runtime;
using System.Windows;

namespace Infragistics.Win.Description
{
    [DontHide, DontObfuscate]
    public class BollingerBandWidthIndicatorDescription : StrategyBasedIndicatorDescription
    {
        #region Members

        private int _period;
        private double _multiplier;

		#endregion // Members

		#region Constructor

        public BollingerBandWidthIndicatorDescription()
        {
            
        }

		#endregion // Constructor

        public override string Type
        {
            get
            {
                return "BollingerBandWidthIndicator";
            }
        }
        
        /// <summary>
        /// Typed "Number:int" in the metadata; an unset value reads as 0.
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
        /// Typed "Number:double"; MarkDirty runs on every set, whether or not the value changed.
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

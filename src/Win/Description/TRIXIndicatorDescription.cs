using System;
using Infragistics.Portable.Runtime;


namespace Infragistics.Win.Description
{
    /// <summary>
    /// Provides descriptions and build support for TRIXIndicatorModel.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class TRIXIndicatorDescription : StrategyBasedIndicatorDescription
	{
        private int _period;
        
        /// <summary>
        /// Gets the type that the description is for.
        /// </summary>
        public override string Type
        {
            get
            {
                // This key must stay identical to the one used in RegisterDescriptionConstructor.
                return "TRIXIndicator";
            }
        }
        
        /// <summary> 
        /// Gets or sets the period.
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
                // Any int is accepted, including zero and negative values; nothing here validates
                // the period.
                MarkDirty("Period");
            }
        }
    }
}

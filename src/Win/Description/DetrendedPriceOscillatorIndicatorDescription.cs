/*
 * Describes a detrended price oscillator indicator by adding a single integer, Period, to the
 * strategy-based indicator description. Setting Period records the change through MarkDirty under
 * the name "Period", which matches its metadata key.
 */
namespace Infragistics.Win.Description
{
    using System;

    using Infragistics.Portable.Runtime;

    [DontHide, DontObfuscate]
    public class DetrendedPriceOscillatorIndicatorDescription : StrategyBasedIndicatorDescription
    {        
        private int _period;

        public override string Type { get { return "DetrendedPriceOscillatorIndicator"; } }

        public DetrendedPriceOscillatorIndicatorDescription()
            : base() { }

        [ClientName("period")]
        public int Period
        {
            get { return this._period; }
            set
            {
                this._period = value;
                this.MarkDirty("Period");
            }
        }
    }
}

/*
 * Holds the three integer periods of a full stochastic oscillator indicator description, on top of
 * the StrategyBasedIndicatorDescription base. Each setter stores the value and then calls
 * MarkDirty with the C# property name, while ClientName supplies the camelCase name. Nothing
 * validates the values, so zero or negative periods are kept as given.
 */
using System;
using Infragistics.Portable.Runtime;


namespace Infragistics.Win.Description
{
    /*********************************************

       ClientDescriptionContainer generated class.

     **********************************************/

    [DontHide]
    [DontObfuscate]
    public class FullStochasticOscillatorIndicatorDescription : StrategyBasedIndicatorDescription
    {
        #region Members

		private int _period;
		private int _smoothingPeriod;
		private int _triggerPeriod;

        #endregion

        #region Constructors

        #endregion

        #region Properties

        /// <summary>
        /// Must equal the key that FullStochasticOscillatorIndicatorDescriptionMetadata.Register
        /// uses, or the type and its metadata stop matching.
        /// </summary>
        public override string Type { get { return "FullStochasticOscillatorIndicator"; } }
        #region Period
		[ClientName("period")]
        public int Period {
			get { return this._period; }
			set {
				this._period = value;
				MarkDirty("Period");
			}
        }
 
        #endregion

        #region SmoothingPeriod
		[ClientName("smoothingPeriod")]
        public int SmoothingPeriod {
			get { return this._smoothingPeriod; }
			set {
				this._smoothingPeriod = value;
				MarkDirty("SmoothingPeriod");
			}
        }
 
        #endregion

        #region TriggerPeriod
		[ClientName("triggerPeriod")]
        public int TriggerPeriod {
			get { return this._triggerPeriod; }
			set {
				this._triggerPeriod = value;
				MarkDirty("TriggerPeriod");
			}
        }
 
        #endregion
        #endregion

        #region Methods

        #endregion
    }
}

/*
 * Builds, once per process, a dictionary that maps each property of the full stochastic oscillator
 * description to a type string, and registers it together with a factory under the key
 * FullStochasticOscillatorIndicator. FillMetadata copies the base indicator entries before it adds
 * the three Number:int periods. Register has to call EnsureMetadata first so the shared dictionary
 * exists before it is passed on.
 */
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	/*********************************************

	   ClientDescriptionContainer generated class.

	 **********************************************/
    public class FullStochasticOscillatorIndicatorDescriptionMetadata
    {
        #region Members
		static FullStochasticOscillatorIndicatorDescriptionMetadata()
		{
		}
			
		private static Dictionary<string, string> _metadata;
		
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			// The dictionary is built on the first call and then reused for every later context.
			if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
		}
		
        #endregion

        #region Methods

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
			// The base entries go in first, so a later assignment to the same key here would
			// replace the base value.
			StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);
			metadata["Period"] = "Number:int";
			metadata["SmoothingPeriod"] = "Number:int";
			metadata["TriggerPeriod"] = "Number:int";
        }

        public static void Register(TypeDescriptionContext context)
        {
			EnsureMetadata(context);
		    context.RegisterDescriptionConstructor("FullStochasticOscillatorIndicator", () => { return new FullStochasticOscillatorIndicatorDescription(); });
            context.Register("FullStochasticOscillatorIndicator", _metadata);
		}
		
		#endregion
    }
}

/*
 * Registers the full stochastic oscillator indicator description with a TypeDescriptionContext by
 * handing the context straight to FullStochasticOscillatorIndicatorDescriptionMetadata.Register.
 */
using Infragistics.Portable.Runtime;
 
namespace Infragistics.Win.Description
{
	/*********************************************

	   ClientDescriptionContainer generated class.

	 **********************************************/
    [DontObfuscate]
    public class FullStochasticOscillatorIndicatorDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            FullStochasticOscillatorIndicatorDescriptionMetadata.Register(context);
        }
    }
}

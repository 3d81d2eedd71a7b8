/*
 * Register only forwards the context to
 * SlowStochasticOscillatorIndicatorDescriptionMetadata.Register, which adds both the constructor
 * and the metadata.
 */
#region Infragistics Source Cleanup Region

using Infragistics.Portable.Runtime;



#endregion // Infragistics Source Cleanup Region


namespace Infragistics.Win.Description
{
	[DontObfuscate]
	public class SlowStochasticOscillatorIndicatorDescriptionModule
    {
		public static void Register(TypeDescriptionContext context)
		{
			SlowStochasticOscillatorIndicatorDescriptionMetadata.Register(context);	
		}
    }
}

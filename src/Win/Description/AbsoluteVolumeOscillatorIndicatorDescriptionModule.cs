/*
 * Exposes a module-level Register that only forwards the context to the absolute volume oscillator
 * metadata registration.
 */
namespace Infragistics.Win.Description
{
	using Infragistics.Portable.Runtime;
	[DontObfuscate]
	public class AbsoluteVolumeOscillatorIndicatorDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
		
			AbsoluteVolumeOscillatorIndicatorDescriptionMetadata.Register(context);
			
	
		}
	}
}

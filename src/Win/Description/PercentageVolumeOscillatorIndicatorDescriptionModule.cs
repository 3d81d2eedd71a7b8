/*
 * Delegates straight to the metadata class, so only this type is registered and no base module is
 * registered first.
 */
namespace Infragistics.Win.Description
{
	using Infragistics.Portable.Runtime;

	// AUTO-GENERATED file

	[DontObfuscate()]
	public class PercentageVolumeOscillatorIndicatorDescriptionModule
	{	
		#region Methods
		#region Public Methods
      
		public static void Register(TypeDescriptionContext context)
		{
			PercentageVolumeOscillatorIndicatorDescriptionMetadata.Register(context);		
		}
       
		#endregion // Register	
		#endregion // Public Methods
 
	}
}

/*
 * Registers the OnBalanceVolumeIndicator description by delegating to its metadata class alone,
 * without registering a base module first.
 */
namespace Infragistics.Win.Description
{
	using Infragistics.Portable.Runtime;

	// AUTO-GENERATED file

	[DontObfuscate()]
	public class OnBalanceVolumeIndicatorDescriptionModule
	{	
		#region Methods
		#region Public Methods
      
		public static void Register(TypeDescriptionContext context)
		{
			OnBalanceVolumeIndicatorDescriptionMetadata.Register(context);		
		}
       
		#endregion // Register	
		#endregion // Public Methods
 
	}
}

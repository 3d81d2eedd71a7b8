/*
 * Registers the NumericYAxis module before this type's metadata, so the base description reaches
 * the context first.
 */
namespace Infragistics.Win.Description
{
	using Infragistics.Portable.Runtime;

	// AUTO-GENERATED file

	[DontObfuscate()]
	public class PercentChangeYAxisDescriptionModule
	{	
		#region Methods
		#region Public Methods
      
		public static void Register(TypeDescriptionContext context)
		{
			NumericYAxisDescriptionModule.Register(context);
			PercentChangeYAxisDescriptionMetadata.Register(context);		
		}
       
		#endregion // Register	
		#endregion // Public Methods
 
	}
}

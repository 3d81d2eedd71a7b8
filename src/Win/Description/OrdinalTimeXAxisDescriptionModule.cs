/*
 * Registers the CategoryXAxis module before the OrdinalTimeXAxis metadata, so the base type
 * reaches the context first.
 */
namespace Infragistics.Win.Description
{
	using Infragistics.Portable.Runtime;

	// AUTO-GENERATED file

	[DontObfuscate()]
	public class OrdinalTimeXAxisDescriptionModule
	{	
		#region Methods
		#region Public Methods
      
		public static void Register(TypeDescriptionContext context)
		{
			CategoryXAxisDescriptionModule.Register(context);
			OrdinalTimeXAxisDescriptionMetadata.Register(context);		
		}
       
		#endregion // Register	
		#endregion // Public Methods
 
	}
}

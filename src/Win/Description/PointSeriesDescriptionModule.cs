/*
 * Registers the PointSeries description through its metadata class alone, without registering a
 * base module first.
 */
namespace Infragistics.Win.Description
{
	using Infragistics.Portable.Runtime;

	// AUTO-GENERATED file

	[DontObfuscate()]
	public class PointSeriesDescriptionModule
	{	
		#region Methods
		#region Public Methods
      
		public static void Register(TypeDescriptionContext context)
		{
			PointSeriesDescriptionMetadata.Register(context);		
		}
       
		#endregion // Register	
		#endregion // Public Methods
 
	}
}

/*
 * Forwards the context to the accumulation distribution metadata registration and does nothing
 * else.
 */
namespace Infragistics.Win.Description
{
	using Infragistics.Portable.Runtime;
	[DontObfuscate]
	public class AccumulationDistributionIndicatorDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
		
			AccumulationDistributionIndicatorDescriptionMetadata.Register(context);
			
	
		}
	}
}

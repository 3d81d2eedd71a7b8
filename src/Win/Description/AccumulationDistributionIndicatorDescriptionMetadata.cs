/*
 * Registers the accumulation distribution indicator description. The static table is filled on
 * first use with only the strategy-based indicator entries, since the type adds none, and Register
 * passes it with a parameterless factory to the context.
 */
namespace Infragistics.Win.Description
{
	using System.Collections.Generic;
	public class AccumulationDistributionIndicatorDescriptionMetadata
	{
	
	
		private static Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata)) 
			{
				return;
			}
			context.MarkSeen(_metadata);
		}
		
		internal static void FillMetadata(Dictionary<string, string> metadata) 
		{

			// Nothing is added after the base call, so this table holds exactly the base keys.
			StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("AccumulationDistributionIndicator", () =>
			{
				return new AccumulationDistributionIndicatorDescription();
			});
			context.Register("AccumulationDistributionIndicator", _metadata);
		}
	}
}

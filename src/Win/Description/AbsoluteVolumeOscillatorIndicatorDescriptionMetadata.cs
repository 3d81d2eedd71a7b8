/*
 * Builds the property-type table for this description once, lazily, in a static dictionary. It
 * starts from the strategy-based indicator entries and adds the two periods, then registers that
 * table and a parameterless factory with a TypeDescriptionContext under one type name.
 */
namespace Infragistics.Win.Description
{
	using System.Collections.Generic;
	public class AbsoluteVolumeOscillatorIndicatorDescriptionMetadata
	{
	
	
		private static Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			// A context that already holds this same dictionary instance returns early and skips
			// MarkSeen.
			if (context.HasMetadata(_metadata)) 
			{
				return;
			}
			context.MarkSeen(_metadata);
		}
		
		internal static void FillMetadata(Dictionary<string, string> metadata) 
		{
			StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);
metadata["ShortPeriod"] = "Number:int";
metadata["LongPeriod"] = "Number:int";
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("AbsoluteVolumeOscillatorIndicator", () =>
			{
				return new AbsoluteVolumeOscillatorIndicatorDescription();
			});
			context.Register("AbsoluteVolumeOscillatorIndicator", _metadata);
		}
	}
}

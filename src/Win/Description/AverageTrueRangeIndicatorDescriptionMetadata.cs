/*
 * Registers the "AverageTrueRangeIndicator" description with a factory for new instances and a
 * type table of strategy-based indicator entries plus an int Period.
 */
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
	public class AverageTrueRangeIndicatorDescriptionMetadata
	{
		/// <summary>
		/// Filled on the first EnsureMetadata call and then reused for every later context.
		/// </summary>
		private static Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if(_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);
			metadata["Period"] = "Number:int";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("AverageTrueRangeIndicator", delegate
				{
					return new AverageTrueRangeIndicatorDescription();
				});
			// Needs _metadata to be set, which the EnsureMetadata call above guarantees.
			context.Register("AverageTrueRangeIndicator", _metadata);
		}
	}
}

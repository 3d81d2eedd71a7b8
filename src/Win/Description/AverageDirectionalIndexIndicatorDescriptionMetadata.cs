/*
 * Registers the "AverageDirectionalIndexIndicator" description: a factory returning a new
 * description and a type table of the strategy-based indicator entries plus Period.
 */
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
	public class AverageDirectionalIndexIndicatorDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if(_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			// Returning here skips MarkSeen when the context already holds the cached table.
			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);
			// The string matches the int type of the description's Period property.
			metadata["Period"] = "Number:int";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("AverageDirectionalIndexIndicator", delegate
				{
					return new AverageDirectionalIndexIndicatorDescription();
				});
			context.Register("AverageDirectionalIndexIndicator", _metadata);
		}
	}
}

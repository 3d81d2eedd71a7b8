/*
 * Supplies serialization metadata for RateOfChangeAndMomentumIndicatorDescription by extending the
 * strategy-based indicator entries with Period. It then registers a factory and the dictionary
 * under "RateOfChangeAndMomentumIndicator".
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Generates metadata for serialization of the class.
	/// </summary>
	public class RateOfChangeAndMomentumIndicatorDescriptionMetadata
	{
		private static System.Collections.Generic.Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (null == _metadata)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
			{
				return;
			}
			context.MarkSeen(_metadata);
		}


		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);
			// Period is an int property on the description, so it is tagged Number:int rather than
			// the Number:double used for double properties in the other metadata classes.
			metadata["Period"] = "Number:int";
		}

		/// <summary>
		/// Registers the metadata with the provided metadata context.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			RateOfChangeAndMomentumIndicatorDescriptionMetadata.EnsureMetadata(context);
			context.RegisterDescriptionConstructor("RateOfChangeAndMomentumIndicator", () =>
				{
					return new RateOfChangeAndMomentumIndicatorDescription();
				});

			context.Register("RateOfChangeAndMomentumIndicator", _metadata);

		}
	}
}

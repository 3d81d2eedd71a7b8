/*
 * Builds and registers the metadata for the detrended price oscillator indicator. FillMetadata
 * layers a Period entry over the strategy-based indicator entries. EnsureMetadata fills the static
 * dictionary once and then marks it seen for each new context. Register adds a parameterless
 * constructor and the dictionary under the key "DetrendedPriceOscillatorIndicator", which the
 * module class triggers.
 */
namespace Infragistics.Win.Description
{
    using System.Collections.Generic;

    using Infragistics.Portable.Runtime;

    public class DetrendedPriceOscillatorIndicatorDescriptionMetadata
    {
		private static System.Collections.Generic.Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				DetrendedPriceOscillatorIndicatorDescriptionMetadata.FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata))
			{
				return;
			}
			context.MarkSeen(_metadata);
		}

		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			// The base entries are written first, so the Period entry overwrites any base key with
			// the same name.
			StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);
			metadata["Period"] = "Number:int";
		}

        public static void Register (TypeDescriptionContext context)
        {
			DetrendedPriceOscillatorIndicatorDescriptionMetadata.EnsureMetadata(context);
			context.RegisterDescriptionConstructor("DetrendedPriceOscillatorIndicator", () => new DetrendedPriceOscillatorIndicatorDescription());
			context.Register("DetrendedPriceOscillatorIndicator", _metadata);		

        }
    }

    [DontObfuscate]
    public class DetrendedPriceOscillatorIndicatorDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
			DetrendedPriceOscillatorIndicatorDescriptionMetadata.Register(context);
        }
    }
}

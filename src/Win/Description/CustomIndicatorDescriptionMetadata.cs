/*
 * Registers a constructor for CustomIndicatorDescription under CustomIndicator. The dictionary
 * registered with it comes from the static field that EnsureMetadata builds once.
 */
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
	public class CustomIndicatorDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata = null;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				 _metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);

		}
		
		/// <summary>
		/// Only the base fill runs, so the dictionary holds exactly the entries that
		/// StrategyBasedIndicatorDescriptionMetadata.FillMetadata adds.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			Infragistics.Win.Description.StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);
		}
		
		public static void Register(TypeDescriptionContext context)
		{

			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("CustomIndicator", () => new Infragistics.Win.Description.CustomIndicatorDescription());
			context.Register("CustomIndicator", _metadata);
		}
	}
}

/*
 * Registers a property map for "OffsettableWeekExpression" with no description constructor, so no
 * factory exists for this name; its entries are exactly those the wrapper expression metadata
 * fills in.
 */
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
 	public class OffsettableWeekExpressionDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();

				FillMetadata(_metadata);
			}

			// A context that has already seen the map skips only MarkSeen, and Register still
			// calls context.Register with the same dictionary afterwards.
			if (context.HasMetadata(_metadata))
			{
				return;
			}

			context.MarkSeen(_metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			WrapperExpressionDescriptionMetadata.FillMetadata(metadata);
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.Register("OffsettableWeekExpression", _metadata);
		}
	}
}

/*
 * Registers the property-type table for "AssigningCategoryStyleEventArgsBase", which holds just
 * the series style base entries; no constructor is registered, matching the abstract description
 * class it describes.
 */
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
	public class AssigningCategoryStyleEventArgsBaseDescriptionMetadata
	{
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
			// Derived tables call this to inherit these entries.
			AssigningSeriesStyleEventArgsBaseDescriptionMetadata.FillMetadata(metadata);
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.Register("AssigningCategoryStyleEventArgsBase", _metadata);
		}
	}
}

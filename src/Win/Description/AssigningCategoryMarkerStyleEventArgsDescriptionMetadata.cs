/*
 * Registers the "AssigningCategoryMarkerStyleEventArgs" description: its type table adds no keys
 * of its own and copies only the category style base entries, and a factory delegate creates a new
 * description instance.
 */
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
	public class AssigningCategoryMarkerStyleEventArgsDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if(_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			// Skips MarkSeen when the context already has this cached dictionary.
			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			AssigningCategoryStyleEventArgsBaseDescriptionMetadata.FillMetadata(metadata);
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("AssigningCategoryMarkerStyleEventArgs", delegate
				{
					return new AssigningCategoryMarkerStyleEventArgsDescription();
				});
			context.Register("AssigningCategoryMarkerStyleEventArgs", _metadata);
		}
	}
}

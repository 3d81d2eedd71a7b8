/*
 * Registers the "AssigningCategoryStyleEventArgs" description with its factory and a type table
 * copied from the shape style base, and on a context's first pass also registers the highlighting
 * info description.
 */
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
	public class AssigningCategoryStyleEventArgsDescriptionMetadata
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
			// Placed after the early return, so the highlighting info registration happens only
			// when the context did not already have this dictionary.
			global::Infragistics.Win.Description.HighlightingInfoDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			AssigningSeriesShapeStyleEventArgsBaseDescriptionMetadata.FillMetadata(metadata);
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("AssigningCategoryStyleEventArgs", delegate
				{
					return new AssigningCategoryStyleEventArgsDescription();
				});
			context.Register("AssigningCategoryStyleEventArgs", _metadata);
		}
	}
}

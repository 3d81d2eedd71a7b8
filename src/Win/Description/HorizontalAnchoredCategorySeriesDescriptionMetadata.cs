/*
 * Supplies metadata for the abstract horizontal anchored category series description: the anchored
 * category base keys plus two name-bound axis references, registered under
 * "HorizontalAnchoredCategorySeries" with no constructor.
 */
using Infragistics.Portable.Runtime;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{	
	/// <summary>
	/// Class containing information serializing/deserializing HorizontalAnchoredCategorySeriesDescription.
	/// </summary>
	public class HorizontalAnchoredCategorySeriesDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				// Filled only on the first call in the process; later calls reuse the static
				// dictionary.
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
		}
		
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Called before the axis entries are added, so these same-named keys would replace any
			// base values.
			AnchoredCategorySeriesDescriptionMetadata.FillMetadata(metadata);
			metadata["XAxisRef"] = "(w:XAxis,wf:XAxis)DataRef::object";
			metadata["XAxisRef@nameBinding"] = "true";
			metadata["YAxisRef"] = "(w:YAxis,wf:YAxis)DataRef::object";
			metadata["YAxisRef@nameBinding"] = "true";
		}
		/// <summary>
		/// Registers HorizontalAnchoredCategorySeriesDescription info with the context.
		/// </summary>
		/// <param name="context">The context in which to register.</param>
		public static void Register(TypeDescriptionContext context) 
		{
			EnsureMetadata(context);

			// No constructor is registered, matching the abstract description class.
			context.Register("HorizontalAnchoredCategorySeries", _metadata);
		}
	}
}

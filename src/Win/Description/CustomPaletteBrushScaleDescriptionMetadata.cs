/*
 * Combines the base brush scale entries with the selection mode entry and its @names key, which
 * lists Select;Interpolate. It registers them with a constructor under CustomPaletteBrushScale.
 */
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
	public class CustomPaletteBrushScaleDescriptionMetadata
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
		/// The base entries go in first, so the two selection mode keys are added after them and
		/// would replace any base entry with the same key.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			Infragistics.Win.Description.BrushScaleDescriptionMetadata.FillMetadata(metadata);
			metadata["BrushSelectionMode"] = "ExportedType:string:BrushSelectionMode";
			metadata["BrushSelectionMode@names"] = "Select;Interpolate";
		}
		
		public static void Register(TypeDescriptionContext context)
		{

			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("CustomPaletteBrushScale", () => new Infragistics.Win.Description.CustomPaletteBrushScaleDescription());
			context.Register("CustomPaletteBrushScale", _metadata);
		}
	}
}

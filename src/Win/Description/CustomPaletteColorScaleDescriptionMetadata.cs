/*
 * Adds the range, palette and interpolation mode entries to the base color scale entries and
 * registers them with a constructor under CustomPaletteColorScale. The dictionary is built once
 * and kept in a static field.
 */
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
	public class CustomPaletteColorScaleDescriptionMetadata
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
		
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			Infragistics.Win.Description.ColorScaleDescriptionMetadata.FillMetadata(metadata);
			metadata["MinimumValue"] = "Number:double";
			metadata["MaximumValue"] = "Number:double";
			metadata["Palette"] = "ColorCollection:string";
			// The @names key below splits on semicolons into three names: Select, InterpolateRGB
			// and InterpolateHSV. The Palette entry above declares the palette a ColorCollection
			// of strings.
			metadata["InterpolationMode"] = "ExportedType:string:ColorScaleInterpolationMode";
			metadata["InterpolationMode@names"] = "Select;InterpolateRGB;InterpolateHSV";
		}
		
		public static void Register(TypeDescriptionContext context)
		{

			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("CustomPaletteColorScale", () => new Infragistics.Win.Description.CustomPaletteColorScaleDescription());
			context.Register("CustomPaletteColorScale", _metadata);
		}
	}
}

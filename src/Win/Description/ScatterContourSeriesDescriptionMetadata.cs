/*
 * Describes ScatterContourSeriesDescription by copying the triangulation series entries and adding
 * six contour properties to a lazily built static dictionary. It then registers a constructor and
 * that dictionary under "ScatterContourSeries".
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Contains metadata for <see cref="ScatterContourSeriesDescription"/> object.
	/// </summary>
	public class ScatterContourSeriesDescriptionMetadata
	{
		static Dictionary<string, string> _metadata = null;

		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata))
				return;
			context.MarkSeen(_metadata);

			// The value brush scale and contour value resolver metadata are registered here
			// because FillScale, ActualFillScale and ValueResolver are typed as ExportedType
			// entries that refer to those types.
			ValueBrushScaleDescriptionMetadata.Register(context);
			ContourValueResolverDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			ScatterTriangulationSeriesDescriptionMetadata.FillMetadata(metadata);
			metadata["ValueMemberPath"] = "String";
			metadata["ValueMemberAsLegendLabel"] = "String";
			metadata["ValueMemberAsLegendUnit"] = "String";
			metadata["FillScale"] = "ExportedType:ValueBrushScale";
			metadata["ActualFillScale"] = "ExportedType:ValueBrushScale";
			metadata["ValueResolver"] = "ExportedType:ContourValueResolver";
		}

		/// <summary>
		/// Registers the <see cref="ScatterContourSeriesDescription"/> object with <see cref="TypeDescriptionContext"/>.
		/// </summary>
		/// <param name="context">The context where the presenter will be registered.</param>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// The delegate builds a fresh description on each call. Its key matches the Type
			// property, so an object created this way reports the same name it was created under.
			context.RegisterDescriptionConstructor("ScatterContourSeries", delegate { return new ScatterContourSeriesDescription(); });
			context.Register("ScatterContourSeries", _metadata);
		}
	}
}

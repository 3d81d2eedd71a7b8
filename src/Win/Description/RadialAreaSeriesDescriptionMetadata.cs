/*
 * Describes RadialAreaSeriesDescription for serialization. It reuses every entry written by
 * AnchoredRadialSeriesDescriptionMetadata.FillMetadata, adds the UnknownValuePlotting entries,
 * then registers a factory and the dictionary under "RadialAreaSeries".
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Generates metadata for serialization of the class.
	/// </summary>
	public class RadialAreaSeriesDescriptionMetadata
	{
		private static System.Collections.Generic.Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (null == _metadata)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
			{
				return;
			}
			context.MarkSeen(_metadata);
		}


		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			// Base entries go in first, so a key written below with the same name would replace
			// the inherited value, since the indexer overwrites.
			AnchoredRadialSeriesDescriptionMetadata.FillMetadata(metadata);
			metadata["UnknownValuePlotting"] = "ExportedType:string:UnknownValuePlotting";
			// This companion key holds two names for UnknownValuePlotting, separated by a
			// semicolon.
			metadata["UnknownValuePlotting@names"] = "LinearInterpolate;DontPlot";
		}

		/// <summary>
		/// Registers the metadata with the provided metadata context.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			RadialAreaSeriesDescriptionMetadata.EnsureMetadata(context);
				context.RegisterDescriptionConstructor("RadialAreaSeries", () =>
				{
					return new RadialAreaSeriesDescription();
				});

			context.Register("RadialAreaSeries", _metadata);

		}
	}
}

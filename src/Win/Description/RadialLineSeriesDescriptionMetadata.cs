/*
 * Builds the serialization metadata for RadialLineSeriesDescription from the anchored radial
 * series entries plus UnknownValuePlotting, and registers it with a factory under
 * "RadialLineSeries". The entries match those of the radial area series metadata, but each class
 * keeps its own static dictionary instance.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Generates metadata for serialization of the class.
	/// </summary>
	public class RadialLineSeriesDescriptionMetadata
	{
		private static System.Collections.Generic.Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			// This is null only before the first call; after filling, calls from any context reuse
			// the same instance.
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
			AnchoredRadialSeriesDescriptionMetadata.FillMetadata(metadata);
			metadata["UnknownValuePlotting"] = "ExportedType:string:UnknownValuePlotting";
			metadata["UnknownValuePlotting@names"] = "LinearInterpolate;DontPlot";
		}

		/// <summary>
		/// Registers the metadata with the provided metadata context.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			RadialLineSeriesDescriptionMetadata.EnsureMetadata(context);
				context.RegisterDescriptionConstructor("RadialLineSeries", () =>
				{
					return new RadialLineSeriesDescription();
				});

			context.Register("RadialLineSeries", _metadata);

		}
	}
}

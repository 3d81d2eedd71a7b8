using System.Collections.Generic;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Contains metadata for <see cref="ScatterLineSeriesDescription"/> object.
	/// </summary>
	public class ScatterLineSeriesDescriptionMetadata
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
			// This type has no nested description types, so after marking the metadata as seen
			// there is nothing else to register.
			context.MarkSeen(_metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			ScatterBaseDescriptionMetadata.FillMetadata(metadata);
			metadata["UnknownValuePlotting"] = "ExportedType:string:UnknownValuePlotting";
			// Only the two listed names are valid values for UnknownValuePlotting.
			metadata["UnknownValuePlotting@names"] = "LinearInterpolate;DontPlot";
		}

		/// <summary>
		/// Registers the <see cref="ScatterLineSeriesDescription"/> object with <see cref="TypeDescriptionContext"/>.
		/// </summary>
		/// <param name="context">The context where the presenter will be registered.</param>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ScatterLineSeries", delegate { return new ScatterLineSeriesDescription(); });
			context.Register("ScatterLineSeries", _metadata);
		}
	}
}

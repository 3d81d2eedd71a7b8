/*
 * Supplies the area series description's property-type table, built on top of the horizontal
 * anchored category series entries, and registers it together with a factory that creates a new
 * AreaSeriesDescription for the name "AreaSeries".
 */
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
	public class AreaSeriesDescriptionMetadata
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
			HorizontalAnchoredCategorySeriesDescriptionMetadata.FillMetadata(metadata);
			metadata["UnknownValuePlotting"] = "ExportedType:string:UnknownValuePlotting";
			metadata["UnknownValuePlotting@names"] = "LinearInterpolate;DontPlot";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// The constructor is registered before the metadata, and each invocation of the
			// delegate returns a fresh instance.
			context.RegisterDescriptionConstructor("AreaSeries", delegate
				{
					return new AreaSeriesDescription();
				});
			context.Register("AreaSeries", _metadata);
		}
	}
}

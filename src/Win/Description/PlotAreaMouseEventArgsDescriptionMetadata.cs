/*
 * Registers PlotAreaMouseEventArgs with a factory and a map of two points, a boolean and an
 * exported series viewer type, and also registers the series viewer metadata it depends on.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
 	public class PlotAreaMouseEventArgsDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();

				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
			{
				return;
			}

			context.MarkSeen(_metadata);
			// Placed after MarkSeen and behind the seen check, so the dependency registers once
			// per context even if this Register is called again.
			SeriesViewerDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["ChartPosition"] = "Point";
			metadata["PlotAreaPosition"] = "Point";
			metadata["IsDuringManipulation"] = "Boolean";
			metadata["Viewer"] = "ExportedType:SeriesViewer";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("PlotAreaMouseEventArgs", ()=>
				{
					return new PlotAreaMouseEventArgsDescription();
				});
			context.Register("PlotAreaMouseEventArgs", _metadata);
		}
	}
}

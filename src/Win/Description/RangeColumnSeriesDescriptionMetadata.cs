/*
 * Fills and registers serialization metadata for RangeColumnSeriesDescription: the horizontal
 * range category series entries plus RadiusX and RadiusY as doubles, registered with a factory
 * under "RangeColumnSeries".
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Generates metadata for serialization of the class.
	/// </summary>
	public class RangeColumnSeriesDescriptionMetadata
	{
		private static System.Collections.Generic.Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			// On the first Register call this is null, so the dictionary gets the base keys
			// followed by RadiusX and RadiusY. Later calls go straight to the HasMetadata check.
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
			HorizontalRangeCategorySeriesDescriptionMetadata.FillMetadata(metadata);
			metadata["RadiusX"] = "Number:double";
			metadata["RadiusY"] = "Number:double";
		}

		/// <summary>
		/// Registers the metadata with the provided metadata context.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			RangeColumnSeriesDescriptionMetadata.EnsureMetadata(context);
				// The lambda returns a new RangeColumnSeriesDescription each time it runs, so no
				// instance is shared between invocations.
				context.RegisterDescriptionConstructor("RangeColumnSeries", () =>
				{
					return new RangeColumnSeriesDescription();
				});

			context.Register("RangeColumnSeries", _metadata);

		}
	}
}

/*
 * Fills and registers serialization metadata for RadialColumnSeriesDescription. It holds the
 * anchored radial series entries plus RadiusX and RadiusY, both tagged as doubles to match the
 * description's double properties. Register stores a factory that yields a fresh
 * RadialColumnSeriesDescription, then passes the shared dictionary under "RadialColumnSeries".
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Generates metadata for serialization of the class.
	/// </summary>
	public class RadialColumnSeriesDescriptionMetadata
	{
		private static System.Collections.Generic.Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (null == _metadata)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// This early return skips only MarkSeen. The factory and type registration in Register
			// still happen on every call.
			if (context.HasMetadata(_metadata))
			{
				return;
			}
			context.MarkSeen(_metadata);
		}


		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			AnchoredRadialSeriesDescriptionMetadata.FillMetadata(metadata);
			metadata["RadiusX"] = "Number:double";
			metadata["RadiusY"] = "Number:double";
		}

		/// <summary>
		/// Registers the metadata with the provided metadata context.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			RadialColumnSeriesDescriptionMetadata.EnsureMetadata(context);
				context.RegisterDescriptionConstructor("RadialColumnSeries", () =>
				{
					return new RadialColumnSeriesDescription();
				});

			context.Register("RadialColumnSeries", _metadata);

		}
	}
}

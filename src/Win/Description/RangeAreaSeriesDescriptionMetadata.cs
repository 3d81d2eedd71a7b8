/*
 * Registers serialization metadata for RangeAreaSeriesDescription under "RangeAreaSeries", along
 * with a factory that creates new instances.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Win.Description
{
	/// <summary>
	/// Generates metadata for serialization of the class.
	/// </summary>
	public class RangeAreaSeriesDescriptionMetadata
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
			// This class adds no keys of its own, so the dictionary holds the same keys as the
			// horizontal range category series metadata. It is still a separate dictionary object,
			// so HasMetadata and MarkSeen receive this instance, not the base one.
			HorizontalRangeCategorySeriesDescriptionMetadata.FillMetadata(metadata);
		}

		/// <summary>
		/// Registers the metadata with the provided metadata context.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			RangeAreaSeriesDescriptionMetadata.EnsureMetadata(context);
				context.RegisterDescriptionConstructor("RangeAreaSeries", () =>
				{
					return new RangeAreaSeriesDescription();
				});

			context.Register("RangeAreaSeries", _metadata);

		}
	}
}

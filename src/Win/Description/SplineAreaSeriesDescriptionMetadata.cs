/*
 * Builds and registers the SplineAreaSeries metadata. A static name-to-type dictionary is filled
 * once from the spline base entries, and Register hands it to a context together with a factory
 * for SplineAreaSeriesDescription.
 */
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    public class SplineAreaSeriesDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata is null)
            {
                _metadata = new Dictionary<string, string>();
                // The dictionary is filled only on the first call. Every later call, for any
                // context, reuses the same dictionary.
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(
            Dictionary<string, string> metadata)
        {
			// Adds no entries of its own, so the keys are exactly those of the spline base.
			SplineSeriesBaseDescriptionMetadata.FillMetadata(metadata);
        }

        /// <summary>
		/// Registers the data of the 'Description' type with a type description context.
		/// </summary>
		/// <param name="context">The context with which to register.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("SplineAreaSeries", () => new SplineAreaSeriesDescription());

            context.Register("SplineAreaSeries", _metadata);
        }
    }
}

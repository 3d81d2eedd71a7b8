/*
 * Builds and registers the SplineSeries metadata. The static dictionary is filled once from the
 * spline base entries, and Register passes it to a context along with a factory that creates
 * SplineSeriesDescription objects.
 */
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    public class SplineSeriesDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata is null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // The dictionary is built before this check, so it exists even when the context has
            // already seen it and the method returns early.
            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(
            Dictionary<string, string> metadata)
        {
			SplineSeriesBaseDescriptionMetadata.FillMetadata(metadata);
        }

        /// <summary>
		/// Registers the data of the 'Description' type with a type description context.
		/// </summary>
		/// <param name="context">The context with which to register.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("SplineSeries", () => new SplineSeriesDescription());

            context.Register("SplineSeries", _metadata);
        }
    }
}

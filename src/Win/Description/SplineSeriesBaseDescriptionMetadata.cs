/*
 * Holds the metadata shared by spline series. FillMetadata copies the horizontal anchored category
 * entries into a dictionary and adds the two spline properties, and the derived spline metadata
 * classes call it to inherit them. Register stores the dictionary in a context under
 * SplineSeriesBase and registers no constructor.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    public class SplineSeriesBaseDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata is null)
            {
                _metadata = new Dictionary<string, string>();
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
			HorizontalAnchoredCategorySeriesDescriptionMetadata.FillMetadata(metadata);
			// These entries are written after the base entries, so they replace any same-named key
			// the base wrote.
			metadata["IsSplineShapePartOfRange"] = "Boolean";
			metadata["SplineType"] = "ExportedType:string:SplineType";
			// Companion key for SplineType, holding the semicolon-separated names Natural and
			// Clamped.
			metadata["SplineType@names"] = "Natural;Clamped";

        }

        /// <summary>
		/// Registers the data of the 'Description' type with a type description context.
		/// </summary>
		/// <param name="context">The context with which to register.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.Register("SplineSeriesBase", _metadata);
        }
    }
}

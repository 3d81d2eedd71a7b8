/*
 * Registers StackedSplineSeries with a table made of the horizontal stacked base entries plus
 * IsSplineShapePartOfRange. The dictionary is built once and reused for every context. Register
 * fills it before handing over the constructor delegate and the table.
 */
using Infragistics;
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    public class StackedSplineSeriesDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;


        static void EnsureMetadata(TypeDescriptionContext context)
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
            // Nothing else is registered after this, so the early return above only skips
            // MarkSeen.
            context.MarkSeen(_metadata);

            }
        
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base entries are written first, so the Boolean entry written next would overwrite a
            // base entry with the same key.
            HorizontalStackedSeriesBaseDescriptionMetadata.FillMetadata( metadata);
			metadata["IsSplineShapePartOfRange"] = "Boolean";
        }

        /// <summary>
        /// Registers metadata about the type.
        /// </summary>
        /// <param name="context">A context object for filling out the description of types.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("StackedSplineSeries", () => new StackedSplineSeriesDescription());
            context.Register("StackedSplineSeries", _metadata);
        }
        
    }
}

/*
 * Registers the StackedLineSeries type, whose property table is exactly the horizontal stacked
 * base table with nothing added. The table is filled once into a static dictionary. Register makes
 * sure it exists before handing the constructor delegate and the table to the context.
 */
using Infragistics;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    public class StackedLineSeriesDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;


        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                
                FillMetadata(_metadata);
            }

            // Nothing else is registered after MarkSeen here, so this early return only skips the
            // MarkSeen call.
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);

            }
        
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            HorizontalStackedSeriesBaseDescriptionMetadata.FillMetadata( metadata);

        }

        /// <summary>
        /// Registers metadata about the type.
        /// </summary>
        /// <param name="context">A context object for filling out the description of types.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("StackedLineSeries", () => new StackedLineSeriesDescription());
            context.Register("StackedLineSeries", _metadata);
        }
        
    }
}

/*
 * Builds the VerticalStackedSeriesBase table from the stacked base entries plus the two axis
 * references. Register adds no constructor delegate, which fits the abstract description type.
 */
using Infragistics;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    public class VerticalStackedSeriesBaseDescriptionMetadata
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
            context.MarkSeen(_metadata);

            }
        
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base entries are written first, so the axis keys below win if any key clashes.
            StackedSeriesBaseDescriptionMetadata.FillMetadata( metadata);
			metadata["XAxisRef"] = "(w:XAxis,wf:XAxis)DataRef::object";
			// The @nameBinding entry is written only for the two axis references, and its value is
			// the string true rather than a Boolean type name.
			metadata["XAxisRef@nameBinding"] = "true";
			metadata["YAxisRef"] = "(w:YAxis,wf:YAxis)DataRef::object";
			metadata["YAxisRef@nameBinding"] = "true";

        }

        /// <summary>
        /// Registers metadata about the type.
        /// </summary>
        /// <param name="context">A context object for filling out the description of types.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("VerticalStackedSeriesBase", _metadata);
        }
        
    }
}

/*
 * Registers the SummaryRowSection description with a context. Its type table is a copy of the
 * SummaryRow entries, built once into a static dictionary, and a factory that creates
 * SummaryRowSectionDescription is registered under the same key.
 */
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
    public class SummaryRowSectionDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata = null;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                Infragistics.Win.Description.SummaryRowSectionDescriptionMetadata.FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata)) return;

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // Adds no keys of its own, so the table matches the SummaryRow contents; any key
            // written after this call would apply to the section table only.
            Infragistics.Win.Description.SummaryRowDescriptionMetadata.FillMetadata(metadata);
        }

        public static void Register(TypeDescriptionContext context) 
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("SummaryRowSection", () => { return new Infragistics.Win.Description.SummaryRowSectionDescription(); });
            context.Register("SummaryRowSection", _metadata);
        }
    }
}

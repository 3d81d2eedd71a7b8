/*
 * Builds the TileGeneratorMapImagery type table once, from the GeographicMapImagery entries plus a
 * TileGenerator key. It then registers the table with a context alongside a factory for
 * TileGeneratorMapImageryDescription.
 */
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
    public class TileGeneratorMapImageryDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata = null;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                Infragistics.Win.Description.TileGeneratorMapImageryDescriptionMetadata.FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata)) return;

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            Infragistics.Win.Description.GeographicMapImageryDescriptionMetadata.FillMetadata(metadata);
            
            // Added after the base fill, so it overrides any inherited TileGenerator entry; the
            // value is ExportedType with no type name after it, unlike the SummaryOperand entry.
            metadata["TileGenerator"] = "ExportedType";
            
        }

        public static void Register(TypeDescriptionContext context) 
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("TileGeneratorMapImagery", () => { return new Infragistics.Win.Description.TileGeneratorMapImageryDescription(); });
            context.Register("TileGeneratorMapImagery", _metadata);
        }
    }
}

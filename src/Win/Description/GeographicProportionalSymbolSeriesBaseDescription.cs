/*
 * Declares an abstract series type that adds no members to GeographicMarkerSeriesBaseDescription
 * beyond its Type name. Its metadata is a copy of the marker-series-base entries under a new name,
 * with no related types and no constructor registered.
 */
namespace Infragistics.Win.Description {
    using System.Collections.Generic;
    using Infragistics.Portable.Runtime;


    /// <inheritdoc />
    [DontHide, DontObfuscate ]
    public abstract class  GeographicProportionalSymbolSeriesBaseDescription: GeographicMarkerSeriesBaseDescription
    {

        /// <summary>
        /// Overrides Type with the literal passed to context.Register below.
        /// </summary>
        public override string Type { get { return "GeographicProportionalSymbolSeriesBase"; } }

    }


    /// <inheritdoc />
    public class GeographicProportionalSymbolSeriesBaseDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null){
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata)) {
                return;
            }
            context.MarkSeen(_metadata);
            
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata) {
            // Adds no keys of its own, so the dictionary equals the marker-series-base one, which
            // in turn equals the marker-series one.
            GeographicMarkerSeriesBaseDescriptionMetadata.FillMetadata(metadata);
        }

        /// <summary>
        /// Registers this type in the context if it is not registered already.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // Only this name is registered; the base metadata class's Register is not called.
            context.Register("GeographicProportionalSymbolSeriesBase", _metadata);
        }
    }
}

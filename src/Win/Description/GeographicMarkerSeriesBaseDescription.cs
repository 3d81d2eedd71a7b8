/*
 * Declares an abstract series type that adds no members to GeographicMarkerSeriesDescription and
 * changes only Type. Its metadata is a copy of the marker-series entries, registered under its own
 * name.
 */
namespace Infragistics.Win.Description {
    using System.Collections.Generic;
    using Infragistics.Portable.Runtime;


    /// <inheritdoc />
    [DontHide, DontObfuscate ]
    public abstract class  GeographicMarkerSeriesBaseDescription: GeographicMarkerSeriesDescription
    {

        public override string Type { get { return "GeographicMarkerSeriesBase"; } }

    }


    /// <inheritdoc />
    public class GeographicMarkerSeriesBaseDescriptionMetadata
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
            // Adds no keys of its own, so the registered dictionary has the same keys and values
            // as the "GeographicMarkerSeries" one.
            GeographicMarkerSeriesDescriptionMetadata.FillMetadata(metadata);
        }

        /// <summary>
        /// Registers this type in the context if it is not registered already.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // Registers only this name. The base metadata class's Register is not called, so
            // "GeographicMarkerSeries" is registered only through its own Register.
            context.Register("GeographicMarkerSeriesBase", _metadata);
        }
    }
}

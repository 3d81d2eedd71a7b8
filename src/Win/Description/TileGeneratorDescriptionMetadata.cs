/*
 * Registers an empty type table under TileGenerator and no factory, because the matching
 * description class is abstract. The dictionary is still created once and shared by all contexts.
 */
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
    public class TileGeneratorDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata = null;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                Infragistics.Win.Description.TileGeneratorDescriptionMetadata.FillMetadata(_metadata);
            }

            // A context that already holds the dictionary is not marked again.
            if (context.HasMetadata(_metadata)) return;

            context.MarkSeen(_metadata);
        }

        /// <summary>
        /// Left empty, so callers that chain to this method inherit no entries from it.
        /// </summary>
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
        }

        public static void Register(TypeDescriptionContext context) 
        {
            EnsureMetadata(context);

            context.Register("TileGenerator", _metadata);
        }
    }
}

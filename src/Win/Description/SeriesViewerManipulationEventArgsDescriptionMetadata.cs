/*
 * Registers "SeriesViewerManipulationEventArgs" with a context by pairing its constructor delegate
 * with a two-entry metadata map. The map is filled once into a static dictionary shared across
 * contexts. EnsureMetadata precedes registration so the dictionary is never null.
 */
namespace Infragistics.Win.Description
{
    using System.Collections.Generic;

    public class SeriesViewerManipulationEventArgsDescriptionMetadata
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
                return;

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Both keys carry the plain "Boolean" tag and match the names their setters pass to
            // MarkDirty.
            metadata["IsZoomPan"]="Boolean";
            metadata["IsDragZoom"]="Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("SeriesViewerManipulationEventArgs", () => new Infragistics.Win.Description.SeriesViewerManipulationEventArgsDescription());
            context.Register("SeriesViewerManipulationEventArgs", _metadata);
        }
    }
}

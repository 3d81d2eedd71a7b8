/*
 * Registers "ShapeDataSource" with a context. On a context that has not yet reported its map, it
 * also registers the two event-argument description types. The map is filled once into a static
 * dictionary, and later calls reuse it.
 */
namespace Infragistics.Win.Description
{
    using System.Collections.Generic;

    public class ShapeDataSourceDescriptionMetadata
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

            // The dependent registrations come after MarkSeen and after the HasMetadata early
            // return, so a context that already reports this map skips them as well.
            context.MarkSeen(_metadata);
            AsyncCompletedEventArgsDescriptionMetadata.Register(context);
            ShapeFilterRecordEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["WorldRect"]="Rect";
            metadata["ComputedWorldRect"]="Rect";
            metadata["DeferImportCompleted"]="Boolean";
            metadata["ShapefileSource"]="String";
            metadata["DatabaseSource"]="String";
            // The three Ref properties get EventRef tags rather than plain type tags.
            metadata["ImportPendingRef"]="EventRef::importPending";
            metadata["ImportCompletedRef"]="EventRef::importCompleted";
            metadata["FilterRef"]="EventRef::filter";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ShapeDataSource", () => new Infragistics.Win.Description.ShapeDataSourceDescription());
            context.Register("ShapeDataSource", _metadata);
        }
    }
}

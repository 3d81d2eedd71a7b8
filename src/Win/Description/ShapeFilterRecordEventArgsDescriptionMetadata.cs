/*
 * Registers "ShapeFilterRecordEventArgs" with a context. On a context that has not yet reported
 * its map, it also registers the ShapefileRecord type that its Record property refers to. The map
 * is filled once into a shared static dictionary.
 */
namespace Infragistics.Win.Description
{
    using System.Collections.Generic;

    public class ShapeFilterRecordEventArgsDescriptionMetadata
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
            // Record's tag names ShapefileRecord, and this call registers that type on the same
            // context.
            ShapefileRecordDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["Record"]="ExportedType:ShapefileRecord";
            metadata["ShouldInclude"]="Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ShapeFilterRecordEventArgs", () => new Infragistics.Win.Description.ShapeFilterRecordEventArgsDescription());
            context.Register("ShapeFilterRecordEventArgs", _metadata);
        }
    }
}

/*
 * Registers "ShapefileRecord" with a context by pairing its constructor delegate with a two-entry
 * metadata map. The map is built once into a static dictionary shared by every context.
 * EnsureMetadata runs first so the dictionary is non-null when registered.
 */
namespace Infragistics.Win.Description
{
    using System.Collections.Generic;

    public class ShapefileRecordDescriptionMetadata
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
            // FieldValuesRef gets a DataRef tag, while Bounds is tagged "Rect", the same tag
            // ShapeDataSource uses for its rectangles.
            metadata["FieldValuesRef"]="(w:FieldValues,wf:FieldValues)DataRef";
            metadata["Bounds"]="Rect";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ShapefileRecord", () => new Infragistics.Win.Description.ShapefileRecordDescription());
            context.Register("ShapefileRecord", _metadata);
        }
    }
}

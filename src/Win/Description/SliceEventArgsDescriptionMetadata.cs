/*
 * Registers "SliceEventArgs" with a context by pairing its constructor delegate with a three-entry
 * metadata map. The map is filled on the first call into a static dictionary and reused.
 * EnsureMetadata precedes registration, so the dictionary is never null.
 */
namespace Infragistics.Win.Description
{
    using System.Collections.Generic;

    public class SliceEventArgsDescriptionMetadata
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
            metadata["IsSelected"]="Boolean";
            metadata["IsExploded"]="Boolean";
            // Unlike the two Boolean entries, this reference property gets a DataRef tag.
            metadata["OriginalEventRef"]="(w:OriginalEvent,wf:OriginalEvent)DataRef";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("SliceEventArgs", () => new Infragistics.Win.Description.SliceEventArgsDescription());
            context.Register("SliceEventArgs", _metadata);
        }
    }
}

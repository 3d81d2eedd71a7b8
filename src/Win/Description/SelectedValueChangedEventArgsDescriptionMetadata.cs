/*
 * Registers "SelectedValueChangedEventArgs" with a context by pairing its constructor delegate
 * with a two-entry metadata map. The map is built on the first call into a static dictionary and
 * reused for every later context. EnsureMetadata runs first, so the dictionary is never null when
 * registered.
 */
namespace Infragistics.Win.Description
{
    using System.Collections.Generic;

    public class SelectedValueChangedEventArgsDescriptionMetadata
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
            // Both DateTime properties get the "Date" tag.
            metadata["OldValue"]="Date";
            metadata["NewValue"]="Date";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("SelectedValueChangedEventArgs", () => new Infragistics.Win.Description.SelectedValueChangedEventArgsDescription());
            context.Register("SelectedValueChangedEventArgs", _metadata);
        }
    }
}

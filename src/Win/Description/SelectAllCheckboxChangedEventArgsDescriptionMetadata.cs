/*
 * Registers "SelectAllCheckboxChangedEventArgs" with a context by pairing a constructor delegate
 * with a one-entry metadata map. The map is built once into a static dictionary shared across
 * contexts. EnsureMetadata runs before registration, so the dictionary is never null when handed
 * over.
 */
namespace Infragistics.Win.Description
{
    using System.Collections.Generic;

    public class SelectAllCheckboxChangedEventArgsDescriptionMetadata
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
            // This key matches the string the IsChecked setter passes to MarkDirty.
            metadata["IsChecked"]="Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("SelectAllCheckboxChangedEventArgs", () => new Infragistics.Win.Description.SelectAllCheckboxChangedEventArgsDescription());
            context.Register("SelectAllCheckboxChangedEventArgs", _metadata);
        }
    }
}

/*
 * Registers the ButtonClickEventArgs description with a TypeDescriptionContext. A shared, lazily
 * built metadata dictionary is marked on the context first, and then a
 * ButtonClickEventArgsDescription constructor and that dictionary are registered under the same
 * name.
 */
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    public class ButtonClickEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (!context.HasMetadata(_metadata))
            {
                context.MarkSeen(_metadata);
            }
        }

        /// <summary>
        /// Adds no entries, so the dictionary registered for ButtonClickEventArgs stays empty.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ButtonClickEventArgs", () => new ButtonClickEventArgsDescription());
            context.Register("ButtonClickEventArgs", _metadata);
        }
    }
}

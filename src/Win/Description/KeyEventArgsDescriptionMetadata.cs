/*
 * Registers a KeyEventArgsDescription factory and an empty metadata table under "KeyEventArgs".
 * FillMetadata adds no entries, so the cached dictionary stays empty but non-null. Register still
 * passes it to the context after the usual lazy creation and HasMetadata/MarkSeen check.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    public class KeyEventArgsDescriptionMetadata
    {
        private static Dictionary<String, String> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<String, String>();
                FillMetadata(_metadata);
            }
            
            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<String, String> metadata)
        {
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("KeyEventArgs", () => new KeyEventArgsDescription());
            context.Register("KeyEventArgs", _metadata);
        }
    }
}

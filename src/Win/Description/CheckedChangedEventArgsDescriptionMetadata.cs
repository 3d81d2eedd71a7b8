/*
 * Registers the type strings for Index and IsChecked, plus a factory for
 * CheckedChangedEventArgsDescription, under CheckedChangedEventArgs. It follows the same lazy,
 * per-context-guarded pattern as the other metadata classes but has no dependencies to register.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    public class CheckedChangedEventArgsDescriptionMetadata
    {
        private static Dictionary<String, String> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<String, String>();
                FillMetadata(_metadata);
            }

            // Unlike the CheckboxList metadata, nothing follows this guard except MarkSeen, so the
            // early return only skips MarkSeen.
            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<String, String> metadata)
        {
            metadata["Index"] = "Number:int";
            metadata["IsChecked"] = "Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("CheckedChangedEventArgs", () => new CheckedChangedEventArgsDescription());
            context.Register("CheckedChangedEventArgs", _metadata);
        }
    }
}

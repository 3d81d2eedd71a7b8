/*
 * Builds and registers the two-entry InputGroupItem table, holding __qualifiedNameTS and Name,
 * using the same lazy static fill and HasMetadata/MarkSeen check as the other metadata classes.
 * Register adds no constructor, which fits the abstract InputGroupItemDescription, since that
 * class cannot be instantiated.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    public class InputGroupItemDescriptionMetadata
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
            metadata["__qualifiedNameTS"] = "String:XInputGroupItem";
            metadata["Name"] = "String";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.Register("InputGroupItem", _metadata);
        }
    }
}

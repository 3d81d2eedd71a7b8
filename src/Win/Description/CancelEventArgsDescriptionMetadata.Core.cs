/*
 * Registers a factory and a one-entry metadata table for CancelEventArgs, typing Cancel as
 * Boolean. The table is filled on first use and reused for each later context, while the factory
 * and table registration run on every call.
 */
using Infragistics.Portable.Runtime;
using System;
using System.Collections.Generic;
namespace Infragistics.Win.Description
{
    public class CancelEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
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
            // The key must match the property name passed to MarkDirty.
            metadata["Cancel"] = "Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("CancelEventArgs", () => { return new CancelEventArgsDescription(); });
            context.Register("CancelEventArgs", _metadata);
        }


    };
}

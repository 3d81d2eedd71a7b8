/*
 * Registers a factory and metadata for CancellingMultiScaleImageEventArgs, whose single entry
 * types Uri as String. EnsureMetadata fills the static table once and, when the context does not
 * yet report it, marks it seen; there are no dependent types to register.
 */
using Infragistics.Portable.Runtime;
using System;
using System.Collections.Generic;
namespace Infragistics.Win.Description
{
    public class CancellingMultiScaleImageEventArgsDescriptionMetadata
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
            metadata["Uri"] = "String";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // Registered under the same name that the description's Type property returns.
            context.RegisterDescriptionConstructor("CancellingMultiScaleImageEventArgs", () => { return new CancellingMultiScaleImageEventArgsDescription(); });
            context.Register("CancellingMultiScaleImageEventArgs", _metadata);
        }


    };
}

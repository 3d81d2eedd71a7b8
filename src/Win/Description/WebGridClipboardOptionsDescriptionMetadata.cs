/*
 * Registers the clipboard options type with a TypeDescriptionContext: a lazily built, shared
 * metadata table holding only the qualified name entry, plus a factory that creates
 * WebGridClipboardOptionsDescription. Unlike the event-args classes, its EnsureMetadata registers
 * no other types.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;
using Infragistics.Win.Description;
namespace Infragistics.Win.Description
{
    public class WebGridClipboardOptionsDescriptionMetadata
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
            metadata["__qualifiedNameTS"] = "String:GridClipboardOptions";

        }
        /// <summary>
        /// EnsureMetadata must run first so that _metadata is non-null when it is passed to
        /// context.Register.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebGridClipboardOptions", () => new WebGridClipboardOptionsDescription());
            context.Register("WebGridClipboardOptions", _metadata);

        }


    }
}

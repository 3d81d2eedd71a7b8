/*
 * Registers the edit event-args type in the same shape as the edit-done args. It builds a shared
 * table named GridEditEventArgs with the __isPlainObject and __skipSuffix flags and a Detail entry
 * pointing at the exported WebGridEditEventArgsDetail type. It also provides a factory for
 * WebGridEditEventArgsDescription. EnsureMetadata registers the detail type's metadata before this
 * type is registered under its own name.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;
using Infragistics.Win.Description;
namespace Infragistics.Win.Description
{
    /// <summary>
    /// Event arguments passed when a cell becomes editable or a row enters edit mode.
    /// </summary>
    public class WebGridEditEventArgsDescriptionMetadata
    {

        /// <summary>
        /// Built on the first call to EnsureMetadata and shared across all contexts afterwards.
        /// </summary>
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

            //Metadata from other types

            WebGridEditEventArgsDetailDescriptionMetadata.Register(context);

        }


        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:GridEditEventArgs";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";


            //Metadata for this type
            metadata["Detail"] = @"ExportedType:WebGridEditEventArgsDetail";

        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebGridEditEventArgs", () => new WebGridEditEventArgsDescription());
            context.Register("WebGridEditEventArgs", _metadata);

        }


    }
}

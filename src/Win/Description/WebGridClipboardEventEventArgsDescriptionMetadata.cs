/*
 * Builds a shared string table describing the clipboard event-args type and registers it with a
 * TypeDescriptionContext, together with a constructor for its description object. Register first
 * makes sure the table exists and that the Detail type's metadata is registered. It then records
 * the constructor and the table under the same name.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;
using Infragistics.Win.Description;
namespace Infragistics.Win.Description
{
    public class WebGridClipboardEventEventArgsDescriptionMetadata
    {

        /// <summary>
        /// Filled on first use and then shared by every context; this same dictionary instance is
        /// what HasMetadata and MarkSeen receive.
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

            WebGridClipboardEventDetailDescriptionMetadata.Register(context);

        }


        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:GridClipboardEventEventArgs";

            
            //Metadata for this type
            metadata["Detail"] = @"ExportedType:WebGridClipboardEventDetail";

        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebGridClipboardEventEventArgs", () => new WebGridClipboardEventEventArgsDescription());
            context.Register("WebGridClipboardEventEventArgs", _metadata);

        }


    }
}

/*
 * Registers the edit-done event-args type: a shared table that names it GridEditDoneEventArgs,
 * flags it with __isPlainObject and __skipSuffix, and types Detail as the exported detail type.
 * EnsureMetadata also registers the metadata of WebGridEditDoneEventArgsDetail, so registering the
 * args makes the detail type available in the same context.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;
using Infragistics.Win.Description;
namespace Infragistics.Win.Description
{
    /// <summary>
    /// Event arguments passed when the interactive edit mode ends.
    /// </summary>
    public class WebGridEditDoneEventArgsDescriptionMetadata
    {

        /// <summary>
        /// Static, so one table instance serves every context.
        /// </summary>
        static Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // When the context already reports this table, the method returns before MarkSeen and
            // before the detail type is registered again.
            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);

            //Metadata from other types

            WebGridEditDoneEventArgsDetailDescriptionMetadata.Register(context);

        }


        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:GridEditDoneEventArgs";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";


            //Metadata for this type
            metadata["Detail"] = @"ExportedType:WebGridEditDoneEventArgsDetail";

        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebGridEditDoneEventArgs", () => new WebGridEditDoneEventArgsDescription());
            context.Register("WebGridEditDoneEventArgs", _metadata);

        }


    }
}

/*
 * Registers the form-group-created event-args type. The table names it
 * GridFormGroupCreatedEventArgs, sets the __isPlainObject and __skipSuffix flags and adds a Detail
 * entry of exported type WebGridFormGroupCreatedEventArgsDetail; a factory for the description is
 * registered with it. EnsureMetadata registers the detail type's metadata after marking this table
 * seen, so registering the args also registers the detail and, through it, the grid base
 * directive.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;
using Infragistics.Win.Description;
namespace Infragistics.Win.Description
{
    /// <summary>
    /// Event arguments passed when a form group is created.
    /// </summary>
    public class WebGridFormGroupCreatedEventArgsDescriptionMetadata
    {

        static Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // When the context reports this table as present, the dependency registration below is
            // skipped.
            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);

            //Metadata from other types

            WebGridFormGroupCreatedEventArgsDetailDescriptionMetadata.Register(context);

        }


        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:GridFormGroupCreatedEventArgs";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";


            //Metadata for this type
            metadata["Detail"] = @"ExportedType:WebGridFormGroupCreatedEventArgsDetail";

        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebGridFormGroupCreatedEventArgs", () => new WebGridFormGroupCreatedEventArgsDescription());
            context.Register("WebGridFormGroupCreatedEventArgs", _metadata);

        }


    }
}

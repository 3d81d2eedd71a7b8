/*
 * Builds the serialization metadata for PropertyUpdatedEventArgsDescription and registers it with
 * a TypeDescriptionContext under "PropertyUpdatedEventArgs". Register drives the flow.
 * EnsureMetadata fills one static dictionary on first use and reuses it for every context. A
 * factory for new descriptions and that dictionary are then handed to the context.
 */
using System;

using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Generates metadata for serialization of the class.
    /// </summary>
    public class PropertyUpdatedEventArgsDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // The dictionary is null only before the first call, so FillMetadata runs once and
            // later contexts receive the same instance.
            if (null == _metadata)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // Returning here only leaves EnsureMetadata, so a repeated Register call with the same
            // context still registers the factory and dictionary again.
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }


        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["PropertyName"] = "String";
            // The two reference entries share one descriptor shape and differ only in the names
            // inside it.
            metadata["OldValueRef"] = "(w:OldValue,wf:OldValue)DataRef";
            metadata["NewValueRef"] = "(w:NewValue,wf:NewValue)DataRef";
        }

        /// <summary>
        /// Registers the metadata with the provided metadata context.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            PropertyUpdatedEventArgsDescriptionMetadata.EnsureMetadata(context);
                context.RegisterDescriptionConstructor("PropertyUpdatedEventArgs", () =>
                {
                    return new PropertyUpdatedEventArgsDescription();
                });

            context.Register("PropertyUpdatedEventArgs", _metadata);

        }
}
}

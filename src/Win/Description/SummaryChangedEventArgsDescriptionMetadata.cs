/*
 * Holds the property-type table for SummaryChangedEventArgs descriptions, built once into a static
 * dictionary with a String ID entry and a Boolean IsEnabled entry. Register hands that table to a
 * context together with a factory that creates SummaryChangedEventArgsDescription.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
    public class SummaryChangedEventArgsDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata = null;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                Infragistics.Win.Description.SummaryChangedEventArgsDescriptionMetadata.FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata)) return;

            context.MarkSeen(_metadata);
        }

        /// <summary>
        /// No base FillMetadata is called here, so the table holds just these two keys.
        /// </summary>
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {

            //  ID
            metadata["ID"] = "String";

            //  IsEnabled
            metadata["IsEnabled"] = "Boolean";
        }

        public static void Register(TypeDescriptionContext context) 
        {
            EnsureMetadata(context);

            // The factory key is the same string as the key the table is registered under on the
            // next line.
            context.RegisterDescriptionConstructor("SummaryChangedEventArgs", () => { return new Infragistics.Win.Description.SummaryChangedEventArgsDescription(); });
            context.Register("SummaryChangedEventArgs", _metadata);
        }
    }
}

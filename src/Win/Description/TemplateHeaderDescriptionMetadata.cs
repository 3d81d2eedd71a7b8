/*
 * Registers the TemplateHeader description. Its metadata adds a CellUpdatingRef event reference to
 * the header base entries, and setting it up also registers the
 * TemplateHeaderCellUpdatingEventArgs description with the same context. Register ensures this
 * setup, then adds a TemplateHeaderDescription factory and the dictionary.
 */
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    public class TemplateHeaderDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata is null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);
			// Placed after MarkSeen and the early return, so the event-args description is
			// registered only when the context had not yet reported this dictionary.
			TemplateHeaderCellUpdatingEventArgsDescriptionMetadata.Register(context);

        }

        internal static void FillMetadata(
            Dictionary<string, string> metadata)
        {
			HeaderDescriptionMetadata.FillMetadata(metadata);
			// Stores the event-reference descriptor for cellUpdating, written after the header
			// base entries.
			metadata["CellUpdatingRef"] = "EventRef::cellUpdating";

        }

        /// <summary>
		/// Registers the data of the 'Description' type with a type description context.
		/// </summary>
		/// <param name="context">The context with which to register.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("TemplateHeader", () => new TemplateHeaderDescription());

            context.Register("TemplateHeader", _metadata);
        }
    }
}

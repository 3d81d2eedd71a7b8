/*
 * Registers the TemplateSectionHeader description in the same way as the template header.
 * FillMetadata adds a CellUpdatingRef event reference on top of the section header entries, and
 * EnsureMetadata also registers the TemplateSectionHeaderCellUpdatingEventArgs description with
 * the context. Register finishes with a factory and the dictionary.
 */
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    public class TemplateSectionHeaderDescriptionMetadata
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
			// Reached only when the early return is skipped, so the event-args description is
			// registered when the context had not yet reported this dictionary.
			TemplateSectionHeaderCellUpdatingEventArgsDescriptionMetadata.Register(context);

        }

        internal static void FillMetadata(
            Dictionary<string, string> metadata)
        {
			SectionHeaderDescriptionMetadata.FillMetadata(metadata);
			metadata["CellUpdatingRef"] = "EventRef::cellUpdating";

        }

        /// <summary>
		/// Registers the data of the 'Description' type with a type description context.
		/// </summary>
		/// <param name="context">The context with which to register.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("TemplateSectionHeader", () => new TemplateSectionHeaderDescription());

            context.Register("TemplateSectionHeader", _metadata);
        }
    }
}

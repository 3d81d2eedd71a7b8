/*
 * Registers the TemplateSectionHeaderCellInfo description. Its metadata is exactly the section
 * header cell info entries, copied once into a static dictionary, and Register gives the context a
 * TemplateSectionHeaderCellInfoDescription factory together with that dictionary.
 */
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    public class TemplateSectionHeaderCellInfoDescriptionMetadata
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
        }

        internal static void FillMetadata(
            Dictionary<string, string> metadata)
        {
			// This is the only source of entries; the description class declares no properties of
			// its own to add here.
			SectionHeaderCellInfoDescriptionMetadata.FillMetadata(metadata);
        }

        /// <summary>
		/// Registers the data of the 'Description' type with a type description context.
		/// </summary>
		/// <param name="context">The context with which to register.</param>
        public static void Register(TypeDescriptionContext context)
        {
            // Fills the dictionary before Register uses it.
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("TemplateSectionHeaderCellInfo", () => new TemplateSectionHeaderCellInfoDescription());

            context.Register("TemplateSectionHeaderCellInfo", _metadata);
        }
    }
}

/*
 * Registers the TemplateCellInfo description. FillMetadata starts from the cell info entries and
 * adds ValueRef, and the dictionary is built once in a static field. Register hands the context a
 * factory and the dictionary. TemplateHeaderCellInfo metadata calls this FillMetadata to inherit
 * these entries.
 */
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    public class TemplateCellInfoDescriptionMetadata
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
			CellInfoDescriptionMetadata.FillMetadata(metadata);
			// The ValueRef descriptor string is stored exactly as written and replaces any
			// ValueRef entry from the base.
			metadata["ValueRef"] = "(w:Value,wf:Value)DataRef";

        }

        /// <summary>
		/// Registers the data of the 'Description' type with a type description context.
		/// </summary>
		/// <param name="context">The context with which to register.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("TemplateCellInfo", () => new TemplateCellInfoDescription());

            context.Register("TemplateCellInfo", _metadata);
        }
    }
}

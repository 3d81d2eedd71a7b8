/*
 * Registers GridColumnHideOptions with a TypeDescriptionContext. It supplies a constructor for
 * GridColumnHideOptionsDescription, whose Type returns that same name, and a static property table
 * filled on first use. The table adds nothing beyond the simple section base entries.
 */
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    public class GridColumnHideOptionsDescriptionMetadata
    {
        //GENERATED CODE 20231027_1302050_214_17_3 - DO NOT MODIFY
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // A context that already holds this table skips registering the DataGridColumn
            // metadata a second time.
            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
            DataGridColumnDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
			GridColumnOptionsSimpleSectionBaseDescriptionMetadata.FillMetadata(metadata);

        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("GridColumnHideOptions", () => new GridColumnHideOptionsDescription());
            context.Register("GridColumnHideOptions", _metadata);
        }
    }

}

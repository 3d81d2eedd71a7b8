/*
 * Registers GridColumnGroupOptions with a TypeDescriptionContext. It supplies a constructor for
 * GridColumnGroupOptionsDescription, whose Type string matches that name, and a static table built
 * once per process. The table holds only the simple section base entries and adds none of its own.
 */
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    public class GridColumnGroupOptionsDescriptionMetadata
    {
        //GENERATED CODE 20231027_1302050_217_17_3 - DO NOT MODIFY
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;

            // The table is marked before the DataGridColumn metadata is registered, so a nested
            // call with this context stops at the check above.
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

            context.RegisterDescriptionConstructor("GridColumnGroupOptions", () => new GridColumnGroupOptionsDescription());
            context.Register("GridColumnGroupOptions", _metadata);
        }
    }

}

/*
 * Builds, once per process, a static table that maps each GridColumnFilterOptions property name to
 * a type string, and gives it to a TypeDescriptionContext. Register runs EnsureMetadata first.
 * EnsureMetadata fills the table on first use and, for a context that has not seen the table,
 * registers the DataGridColumn metadata. Register then binds the type name to a constructor and to
 * the table.
 */
using System.Collections.Generic;
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    public class GridColumnFilterOptionsDescriptionMetadata
    {
        //GENERATED CODE 20231027_1302050_17_3 - DO NOT MODIFY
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

            // Because the table is marked first, a nested call with this context returns at the
            // check above.
            context.MarkSeen(_metadata);
            DataGridColumnDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
			GridColumnOptionsSectionBaseDescriptionMetadata.FillMetadata(metadata);

            metadata["ClearColumnFiltersCaption"] = "String";
            metadata["FilterListPlaceholderText"] = "String";
            metadata["FilterListDensity"] = "ExportedType:string:ControlDisplayDensity";
            // The @names key lists the allowed names, separated by semicolons.
            metadata["FilterListDensity@names"] = "Auto;Comfortable;Cosy;Compact";
            metadata["ActualFilterListDensity"] = "ExportedType:string:ControlDisplayDensity";
            metadata["ActualFilterListDensity@names"] = "Auto;Comfortable;Cosy;Compact";
            metadata["TextFilterCaption"] = "String";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("GridColumnFilterOptions", () => new GridColumnFilterOptionsDescription());
            context.Register("GridColumnFilterOptions", _metadata);
        }
    }

}

/*
 * Describes the GridColumnOptions element to a TypeDescriptionContext. It supplies a table from
 * each property name to a type string, and a constructor that creates a
 * GridColumnOptionsDescription, whose Type string is that same name. The table is built once per
 * process from the options base entries and the keys added here, and the same instance is handed
 * to every context. EnsureMetadata also registers the metadata of the two button-click event
 * argument types, once for each context.
 */
using System.Collections.Generic;
using System;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
    public class GridColumnOptionsDescriptionMetadata
    {
        //GENERATED CODE 20231027_1302050_243_17_3 - DO NOT MODIFY
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // The static table is filled only on first use; later calls, for this or any other
            // context, reuse it unchanged.
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;

            // The table is marked before the event argument metadata is registered, so a nested
            // call with this context stops at the check above. Unlike the section metadata
            // classes, this class registers no DataGridColumn metadata here.
            context.MarkSeen(_metadata);

			ApplyButtonClickEventArgsDescriptionMetadata.Register(context);
			CancelButtonClickEventArgsDescriptionMetadata.Register(context);
		}

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
			// The base entries go in first, so any key written below with the same name replaces
			// them.
			GridColumnOptionsBaseDescriptionMetadata.FillMetadata(metadata);

            // The parenthesized part lists comma-separated prefix:target entries, some with a
            // /transform suffix. The type name follows the closing parenthesis.
            metadata["ColumnNameFontFamily"] = "(w:ColumnNameFontFamily/FontFamilyTransform,xam:ColumnNameFontFamily,wf:ColumnNameFontFamily,web:columnNameTextStyle/FontFamilyTransform)String";
            metadata["ColumnNameFontSize"] = "(w:ColumnNameFontSize,xam:ColumnNameFontSize,wf:ColumnNameFontSize,web:columnNameTextStyle/FontSizeTransform)Number:double";
            metadata["ColumnNameFontStyle"] = "(w:ColumnNameFontStyle/FontStyleTransform,xam:ColumnNameFontFamily/FontStyleTransform,wf:ColumnNameFontFamily/FontStyleTransform,web:columnNameTextStyle/FontStyleTransform)String";
            metadata["ColumnNameFontWeight"] = "(w:ColumnNameFontWeight/FontWeightTransform,xam:ColumnNameFontFamily/FontWeightTransform,wf:ColumnNameFontFamily/FontWeightTransform,web:columnNameTextStyle/FontWeightTransform)String";
            metadata["PaddingLeft"] = "Number:int";
            metadata["PaddingTop"] = "Number:int";
            metadata["PaddingRight"] = "Number:int";
            metadata["PaddingBottom"] = "Number:int";
            metadata["HeaderVisible"] = "Boolean";
            metadata["SortOptionsVisible"] = "Boolean";
            metadata["MoveOptionsVisible"] = "Boolean";
            metadata["PinOptionsVisible"] = "Boolean";
            metadata["HideOptionsVisible"] = "Boolean";
            metadata["GroupOptionsVisible"] = "Boolean";
            metadata["FilterOptionsVisible"] = "Boolean";
            metadata["SummaryOptionsVisible"] = "Boolean";
            metadata["SortHeaderCaption"] = "String";
            metadata["SortAscendingCaption"] = "String";
            metadata["SortDescendingCaption"] = "String";
            metadata["MoveHeaderCaption"] = "String";
            metadata["MoveLeftCaption"] = "String";
            metadata["MoveRightCaption"] = "String";
            metadata["PinHeaderCaption"] = "String";
            metadata["PinLeftCaption"] = "String";
            metadata["PinRightCaption"] = "String";
            metadata["ApplyFiltersButtonCaption"] = "String";
            metadata["CancelFiltersButtonCaption"] = "String";
            metadata["ClearColumnFiltersCaption"] = "String";
            // Each density entry has a matching @names key that lists its allowed names, separated
            // by semicolons.
            metadata["SummaryListDensity"] = "ExportedType:string:ControlDisplayDensity";
            metadata["SummaryListDensity@names"] = "Auto;Comfortable;Cosy;Compact";
            metadata["ActualSummaryListDensity"] = "ExportedType:string:ControlDisplayDensity";
            metadata["ActualSummaryListDensity@names"] = "Auto;Comfortable;Cosy;Compact";
            metadata["FilterListDensity"] = "ExportedType:string:ControlDisplayDensity";
            metadata["FilterListDensity@names"] = "Auto;Comfortable;Cosy;Compact";
            metadata["ActualFilterListDensity"] = "ExportedType:string:ControlDisplayDensity";
            metadata["ActualFilterListDensity@names"] = "Auto;Comfortable;Cosy;Compact";
            metadata["FilterListPlaceholderText"] = "String";
            metadata["SummaryListTextColor"] = "Brush";
            metadata["SummaryListBackground"] = "Brush";
            // EventRef entries map the Ref properties, which hold strings, to the named events
            // applyButtonClick and cancelButtonClick.
            metadata["ApplyButtonClickRef"] = "EventRef::applyButtonClick";
            metadata["CancelButtonClickRef"] = "EventRef::cancelButtonClick";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("GridColumnOptions", () => new GridColumnOptionsDescription());
            context.Register("GridColumnOptions", _metadata);
        }
    }

}

/*
 * Describes each CheckboxList property to a TypeDescriptionContext as a type string keyed by
 * property name, and registers a factory for CheckboxListDescription under the same name. Register
 * first calls EnsureMetadata, which builds the shared dictionary on first use. For each context,
 * EnsureMetadata marks the dictionary seen once and registers the two event-args metadata classes.
 * The constructor and dictionary are then registered even when the context had already seen the
 * dictionary.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    public class CheckboxListDescriptionMetadata
    {
        /// <summary>
        /// Static, so one dictionary serves every context; it stays null until the first Register.
        /// </summary>
        private static Dictionary<String, String> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<String, String>();
                FillMetadata(_metadata);
            }

            // HasMetadata and MarkSeen act as a per-context guard. A second call with the same
            // context returns here and skips the event-args registrations below.
            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);

            // These calls run only on a context's first pass, after MarkSeen has recorded the
            // dictionary.
            CheckedChangedEventArgsDescriptionMetadata.Register(context);
            SelectAllCheckboxChangedEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<String, String> metadata)
        {
            metadata["Keys"] = "Collection:PrimaryKeyValue:GridSelectedKeysCollection:PrimaryKeyValue";
            metadata["PrimaryKey"] = "Array:string";
            metadata["DataSourceRef"] = @"(w:ItemsSource,xam:ItemsSource,wf:ItemsSource)DataRef::object";
            metadata["DataMemberPath"] = "String";
            metadata["SelectedMemberPath"] = "String";
            metadata["FilterPlaceholderText"] = "String";
            metadata["SearchInputType"] = "ExportedType:string:InputGroupDisplayType";
            metadata["SearchInputType@names"] = "Line;Box;Border;Search";
            metadata["RowHeight"] = "Number:int";
            metadata["CellFontFamily"] = @"(w:CellFontFamily/FontFamilyTransform,xam:CellFontFamily,wf:CellFontFamily,web:cellTextStyle/FontFamilyTransform)String";
            metadata["CellFontSize"] = @"(w:CellFontSize,xam:CellFontSize,wf:CellFontSize,web:cellTextStyle/FontSizeTransform)Number:double";
            metadata["CellFontStyle"] = @"(w:CellFontStyle/FontStyleTransform,xam:CellFontFamily/FontStyleTransform,wf:CellFontFamily/FontStyleTransform,web:cellTextStyle/FontStyleTransform)String";
            metadata["CellFontWeight"] = @"(w:CellFontWeight/FontWeightTransform,xam:CellFontFamily/FontWeightTransform,wf:CellFontFamily/FontWeightTransform,web:cellTextStyle/FontWeightTransform)String";
            metadata["IndexType"] = "ExportedType:string:CheckboxListIndexType";
            metadata["IndexType@names"] = "Selected;DeSelected";
            metadata["BaseTheme"] = "ExportedType:string:BaseControlTheme";
            metadata["BaseTheme@names"] = "Default;DenaliLight;MaterialLight;SlingshotLight;SlingshotDark;RevealLight;RevealDark";
            metadata["Density"] = "ExportedType:string:ControlDisplayDensity";
            metadata["Density@names"] = "Auto;Comfortable;Cosy;Compact";
            metadata["SearchIconColor"] = "Brush";
            metadata["SearchBackgroundColor"] = "Brush";
            metadata["SearchTextColor"] = "Brush";
            metadata["SearchBorderColor"] = "Brush";
            metadata["SearchFontFamily"] = @"(w:SearchFontFamily/FontFamilyTransform,xam:SearchFontFamily,wf:SearchFontFamily,web:searchTextStyle/FontFamilyTransform)String";
            metadata["SearchFontSize"] = @"(w:SearchFontSize,xam:SearchFontSize,wf:SearchFontSize,web:searchTextStyle/FontSizeTransform)Number:double";
            metadata["SearchFontStyle"] = @"(w:SearchFontStyle/FontStyleTransform,xam:SearchFontFamily/FontStyleTransform,wf:SearchFontFamily/FontStyleTransform,web:searchTextStyle/FontStyleTransform)String";
            metadata["SearchFontWeight"] = @"(w:SearchFontWeight/FontWeightTransform,xam:SearchFontFamily/FontWeightTransform,wf:SearchFontFamily/FontWeightTransform,web:searchTextStyle/FontWeightTransform)String";
            metadata["CheckboxTickColor"] = "Brush";
            metadata["CheckboxCheckedBackgroundColor"] = "Brush";
            metadata["CheckboxUncheckedBackgroundColor"] = "Brush";
            metadata["CheckboxCheckedBorderColor"] = "Brush";
            metadata["CheckboxUncheckedBorderColor"] = "Brush";
            metadata["ScrollbarStyle"] = "ExportedType:string:ScrollbarStyle";
            metadata["ScrollbarStyle@names"] = "Default;Fading;Thin";
            metadata["ScrollbarBackground"] = "Brush";
            metadata["SelectAllCaption"] = "String";
            metadata["SelectAllCaptionTextColor"] = "Brush";
            metadata["ActualSelectAllCaptionTextColor"] = "Brush";
            metadata["ShowSelectAll"] = "Boolean";
            metadata["BackgroundColor"] = "Brush";
            metadata["TextColor"] = "Brush";
            metadata["ShowFilter"] = "Boolean";
            metadata["IsRowHoverEnabled"] = "Boolean";
            // EventRef entries name the client event, while the description stores only a
            // reference string for it.
            metadata["CheckedChangedRef"] = "EventRef::checkedChanged";
            metadata["SelectAllCheckboxChangedRef"] = "EventRef::selectAllCheckboxChanged";
        }

        public static void Register(TypeDescriptionContext context)
        {
            // Must come first so that _metadata is non-null when it is passed to context.Register.
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("CheckboxList", () => new CheckboxListDescription());
            context.Register("CheckboxList", _metadata);
        }
    }
}

/*
 * Gives the context the ColumnChooser type strings and a factory for ColumnChooserDescription.
 * EnsureMetadata fills the shared dictionary once and marks it seen per context, with no further
 * registrations. Dependencies such as the checkbox list are registered by
 * ColumnChooserDescriptionModule instead.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    public class ColumnChooserDescriptionMetadata
    {
        private static Dictionary<String, String> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<String, String>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<String, String> metadata)
        {
            // Unlike DataSourceRef on the checkbox list, this mapping names only the w and wf
            // targets, so xam gets no TargetGrid entry.
            metadata["TargetGridRef"] = @"(w:TargetGrid,wf:TargetGrid)DataRef::object";
            metadata["Title"] = "String";
            metadata["TitleFontFamily"] = @"(w:TitleFontFamily/FontFamilyTransform,xam:TitleFontFamily,wf:TitleFontFamily,web:titleStyle/FontFamilyTransform)String";
            metadata["TitleFontSize"] = @"(w:TitleFontSize,xam:TitleFontSize,wf:TitleFontSize,web:titleStyle/FontSizeTransform)Number:double";
            metadata["TitleFontStyle"] = @"(w:TitleFontStyle/FontStyleTransform,xam:TitleFontFamily/FontStyleTransform,wf:TitleFontFamily/FontStyleTransform,web:titleStyle/FontStyleTransform)String";
            metadata["TitleFontWeight"] = @"(w:TitleFontWeight/FontWeightTransform,xam:TitleFontFamily/FontWeightTransform,wf:TitleFontFamily/FontWeightTransform,web:titleStyle/FontWeightTransform)String";
            metadata["TitleColor"] = "Brush";
            metadata["FilterPlaceholderText"] = "String";
            metadata["BaseTheme"] = "ExportedType:string:BaseControlTheme";
            // This names list mirrors the one in CheckboxListDescriptionMetadata. The two are kept
            // separately, so a change to one does not reach the other.
            metadata["BaseTheme@names"] = "Default;DenaliLight;MaterialLight;SlingshotLight;SlingshotDark;RevealLight;RevealDark";
            metadata["Density"] = "ExportedType:string:ControlDisplayDensity";
            metadata["Density@names"] = "Auto;Comfortable;Cosy;Compact";
            metadata["BackgroundColor"] = "Brush";
        }

        public static void Register(TypeDescriptionContext context)
        {
            // Builds the dictionary before Register passes it to the context.
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("ColumnChooser", () => new ColumnChooserDescription());
            context.Register("ColumnChooser", _metadata);
        }
    }
}

/*
 * Builds a shared map from each DataGridToolbar description property to a type string and
 * registers it, with a factory that creates a DataGridToolbarDescription, in a
 * TypeDescriptionContext. EnsureMetadata fills the static map the first time it runs; after that
 * it only checks, and marks, whether the given context has seen the map. Unlike the pager and
 * comparison-operator metadata, it registers no nested metadata. Register then adds the factory
 * and the map under "DataGridToolbar" on every call, whether or not the context had already seen
 * the map.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {

    /// <summary>
    /// A Metadata class for the DataGridToolbarDescription
    /// </summary>
    public class DataGridToolbarDescriptionMetadata {

        private static Dictionary<String, String> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context) {
            if (_metadata == null) {
                _metadata = new Dictionary<String, String>();
                FillMetadata(_metadata);
            }
    
                // For a context that has already seen the map, this returns before MarkSeen. No
                // nested registrations follow, so both paths end the same way apart from the
                // marking.
                if (context.HasMetadata(_metadata)) {
                    return;
                }
                context.MarkSeen(_metadata);
        }

        /// <summary>
        /// Fills the metadata map with the property - metadata strings.
        /// </summary>
        /// <param name="metadata"></param>
        internal static void FillMetadata(Dictionary<String, String> metadata) {

            metadata["TargetGridRef"] = "(w:TargetGrid,wf:TargetGrid)DataRef::object";
            metadata["ToolbarTitle"] = "String";
            metadata["ToolbarTitleFontFamily"] = "(w:ToolbarTitleFontFamily/FontFamilyTransform,xam:ToolbarTitleFontFamily,wf:ToolbarTitleFontFamily,web:toolbarTitleStyle/FontFamilyTransform)String";
            metadata["ToolbarTitleFontSize"] = "(w:ToolbarTitleFontSize,xam:ToolbarTitleFontSize,wf:ToolbarTitleFontSize,web:toolbarTitleStyle/FontSizeTransform)Number:double";
            // Under xam and wf, the title font style and weight map onto ToolbarTitleFontFamily
            // with a style or weight transform. Under w and web they keep their own names or the
            // toolbarTitleStyle entry.
            metadata["ToolbarTitleFontStyle"] = "(w:ToolbarTitleFontStyle/FontStyleTransform,xam:ToolbarTitleFontFamily/FontStyleTransform,wf:ToolbarTitleFontFamily/FontStyleTransform,web:toolbarTitleStyle/FontStyleTransform)String";
            metadata["ToolbarTitleFontWeight"] = "(w:ToolbarTitleFontWeight/FontWeightTransform,xam:ToolbarTitleFontFamily/FontWeightTransform,wf:ToolbarTitleFontFamily/FontWeightTransform,web:toolbarTitleStyle/FontWeightTransform)String";
            metadata["ToolbarTitleColor"] = "Brush";
            metadata["BackgroundColor"] = "Brush";
            metadata["DialogBackgroundColor"] = "Brush";
            metadata["ColumnChooser"] = "Boolean";
            metadata["ColumnChooserText"] = "String";
            metadata["ColumnChooserTitle"] = "String";
            metadata["ColumnPinning"] = "Boolean";
            metadata["ColumnPinningText"] = "String";
            metadata["ColumnPinningTitle"] = "String";
            // The w names address one side of a BorderWidth value with a dot, so the four entries
            // together cover all sides.
            metadata["BorderWidthBottom"] = "(w:BorderWidth.Bottom,wf:BorderWidthBottom)Number:double";
            metadata["BorderWidthLeft"] = "(w:BorderWidth.Left,wf:BorderWidthLeft)Number:double";
            metadata["BorderWidthRight"] = "(w:BorderWidth.Right,wf:BorderWidthRight)Number:double";
            metadata["BorderWidthTop"] = "(w:BorderWidth.Top,wf:BorderWidthTop)Number:double";
            metadata["Density"] = "ExportedType:string:ControlDisplayDensity";
            // Each @names entry lists the names, separated by semicolons, for the entry with the
            // same name without the suffix.
            metadata["Density@names"] = "Auto;Comfortable;Cosy;Compact";
            metadata["BaseTheme"] = "ExportedType:string:BaseControlTheme";
            metadata["BaseTheme@names"] = "Default;DenaliLight;MaterialLight;SlingshotLight;SlingshotDark;RevealLight;RevealDark";
        }

        /// <summary>
        /// Registers the DataGridToolbarDescriptionMetadata with the TypeDescriptionContext so that the 
        /// DataGridToolbarDescription can be created by a ComponentDescription.
        /// </summary>
        /// <param name="context">The active TypeDescriptionContext</param>
        public static void Register(TypeDescriptionContext context) {

            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("DataGridToolbar", () => {
                return new DataGridToolbarDescription();
            });

            context.Register("DataGridToolbar", _metadata);
        }
    }
}

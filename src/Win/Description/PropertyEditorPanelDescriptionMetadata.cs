/*
 * Builds and registers the type metadata for "PropertyEditorPanel". A static dictionary maps each
 * property name of PropertyEditorPanelDescription to a type string, and Register hands that
 * dictionary, plus a constructor for the description, to a TypeDescriptionContext. The dictionary
 * is filled once per process on first use and then shared by every context. Keys must match the
 * description's property names, since those are the names its setters pass to MarkDirty.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description
{
	public class PropertyEditorPanelDescriptionMetadata
	{
	    /// <summary>
	    /// Null until the first EnsureMetadata call. After that, the same instance is reused and
	    /// passed to every context.
	    /// </summary>
	    private static Dictionary<string, string> _metadata;
	
	    /// <summary>
	    /// Adds a _qualifiedName entry and the keys for the three properties without ClientName. It
	    /// runs last in FillMetadata, so it would overwrite any earlier key of the same name.
	    /// </summary>
	    private static void RegisterOtherMetadata(Dictionary<string, string> metadata)
		{
		    metadata["_qualifiedName"] = "String:Infragistics.Win.DataVisualization.UltraPropertyEditorPanel";

			metadata["Width"] = "(w:Width/DimensionTransform,xam:Width/DimensionTransform)String";
			metadata["Height"] = "(w:Height/DimensionTransform,xam:Height/DimensionTransform)String";
			metadata["Background"] = "(wf:BackColor/ColorTransform)Brush";
		}
	
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // Lazy one-time build; a later call skips straight to the context check.
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // A context for which HasMetadata returns true leaves here early; otherwise the
            // dictionary is passed to MarkSeen.
            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
        }
		
	    internal static void FillMetadata(Dictionary<string, string> metadata)
	    {
		    // Each type string has the same form: an optional parenthesised list of prefix:name
		    // entries, some with a /Transform suffix, followed by a type tag such as
		    // Collection:..., Number:int or String.
		    metadata["ActualDataSource"] = "(w:ActualProperties,xam:ActualProperties,wf:ActualProperties)Collection:PropertyEditorPropertyDescription:PropertyEditorPropertyDescriptionCollection:PropertyEditorPropertyDescription";
		    metadata["Properties"] = "Collection:PropertyEditorPropertyDescription:PropertyEditorPropertyDescriptionCollection:PropertyEditorPropertyDescription";
		    metadata["RowHeight"] = "Number:int";
		    metadata["ActualRowHeight"] = "Number:double";
		    metadata["CellFontFamily"] = "(w:CellFontFamily/FontFamilyTransform,xam:CellFontFamily,wf:CellFontFamily,web:cellTextStyle/FontFamilyTransform)String";
		    metadata["CellFontSize"] = "(w:CellFontSize,xam:CellFontSize,wf:CellFontSize,web:cellTextStyle/FontSizeTransform)Number:double";
		    metadata["CellFontStyle"] = "(w:CellFontStyle/FontStyleTransform,xam:CellFontFamily/FontStyleTransform,wf:CellFontFamily/FontStyleTransform,web:cellTextStyle/FontStyleTransform)String";
		    metadata["CellFontWeight"] = "(w:CellFontWeight/FontWeightTransform,xam:CellFontFamily/FontWeightTransform,wf:CellFontFamily/FontWeightTransform,web:cellTextStyle/FontWeightTransform)String";
		    metadata["DescriptionContextRef"] = "(w:DescriptionContext,wf:DescriptionContext)DataRef::object";
		    metadata["ComponentRendererRef"] = "(w:ComponentRenderer,wf:ComponentRenderer)DataRef::object";
		    metadata["TargetRef"] = "(w:Target,wf:Target)DataRef::object";
		    metadata["DescriptionType"] = "String";
		    metadata["IsHorizontal"] = "Boolean";
		    metadata["IsWrappingEnabled"] = "Boolean";
		    metadata["IsIndirectModeEnabled"] = "Boolean";
		    metadata["BackgroundColor"] = "Brush";
		    metadata["TextColor"] = "Brush";
		    
		    RegisterOtherMetadata(metadata);
	    }

	    /// <summary>
	    /// EnsureMetadata must run first so that _metadata is non-null when it is passed to
	    /// Register. The constructor and metadata are registered on every call, even when
	    /// EnsureMetadata returned early.
	    /// </summary>
	    public static void Register( TypeDescriptionContext context )
	    {
            EnsureMetadata(context);
		    context.RegisterDescriptionConstructor("PropertyEditorPanel", () => new PropertyEditorPanelDescription());
            context.Register("PropertyEditorPanel", _metadata);
        }
	}
}

/*
 * Builds the name-to-type dictionary for the PropertyEditor description once, shares it across
 * contexts, and registers it with a PropertyEditorDescription factory under the key
 * "PropertyEditor". FillMetadata writes the entries for the properties that carry ClientName
 * attributes, then calls RegisterOtherMetadata for the qualified name and the Width, Height and
 * Background entries. Unlike PopupDescriptionMetadata, EnsureMetadata here registers no other
 * types; PropertyEditorDescriptionModule registers the dependencies before calling into this
 * class.
 */
using System;
using System.Collections.Generic;

#pragma warning disable 1591

namespace Infragistics.Win.Description
{
    /// <summary>
    /// Registers metadata for the type
    /// </summary>    
	public class PropertyEditorDescriptionMetadata
	{
		static Dictionary<string, string> _metadata = null;

		/// <summary>
		/// Called last from FillMetadata. Indexer assignment overwrites, so a key also written
		/// above would take the value set here, but none of these four keys is written above.
		/// </summary>
		private static void RegisterOtherMetadata(Dictionary<string, string> metadata) 
		{
			// Unlike the other keys, _qualifiedName has a leading underscore and names no property
			// of PropertyEditorDescription.
			metadata["_qualifiedName"] = "String:Infragistics.Win.DataVisualization.UltraPropertyEditor";
			metadata["Width"] = "(w:Width/DimensionTransform,xam:Width/DimensionTransform)String";
			metadata["Height"] = "(w:Height/DimensionTransform,xam:Height/DimensionTransform)String";
			metadata["Background"] = "(wf:BackColor/ColorTransform)Brush";
		} 

		private static void EnsureMetadata(TypeDescriptionContext context) 
		{
			// The dictionary is built on the first Register call only; later calls, for any
			// context, reuse the same instance.
			if (_metadata == null) {
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// The early return skips only MarkSeen; Register still registers the constructor and
			// the dictionary for this context afterward.
			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
		} 

		/// <summary>
        /// Adds information about the type description to the dictionary
        /// </summary>
        /// <param name="metadata">Dictionary of information</param>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Each entry is an optional parenthesized list of tag:Name or tag:Name/Transform
			// pairs, followed by the type. Here the collection type names
			// PropertyEditorPropertyDescription on both sides of
			// PropertyEditorPropertyDescriptionCollection.
			metadata["ActualDataSource"] = "(w:ActualProperties,xam:ActualProperties,wf:ActualProperties)Collection:PropertyEditorPropertyDescription:PropertyEditorPropertyDescriptionCollection:PropertyEditorPropertyDescription";
			metadata["Properties"] = "Collection:PropertyEditorPropertyDescription:PropertyEditorPropertyDescriptionCollection:PropertyEditorPropertyDescription";
			metadata["FilterPlaceholderText"] = "String";
			metadata["SearchInputType"] = "ExportedType:string:InputGroupDisplayType";
			metadata["SearchInputType@names"] = "Line;Box;Border;Search";
			metadata["RowHeight"] = "Number:int";
			metadata["CellFontFamily"] = "(w:CellFontFamily/FontFamilyTransform,xam:CellFontFamily,wf:CellFontFamily,web:cellTextStyle/FontFamilyTransform)String";
			metadata["CellFontSize"] = "(w:CellFontSize,xam:CellFontSize,wf:CellFontSize,web:cellTextStyle/FontSizeTransform)Number:double";
			// Under xam and wf, CellFontStyle and CellFontWeight are paired with CellFontFamily
			// through their own transforms, while w pairs each of them with its own name.
			metadata["CellFontStyle"] = "(w:CellFontStyle/FontStyleTransform,xam:CellFontFamily/FontStyleTransform,wf:CellFontFamily/FontStyleTransform,web:cellTextStyle/FontStyleTransform)String";
			metadata["CellFontWeight"] = "(w:CellFontWeight/FontWeightTransform,xam:CellFontFamily/FontWeightTransform,wf:CellFontFamily/FontWeightTransform,web:cellTextStyle/FontWeightTransform)String";
			metadata["BaseTheme"] = "ExportedType:string:BaseControlTheme";
			metadata["BaseTheme@names"] = "Default;DenaliLight;MaterialLight;SlingshotLight;SlingshotDark;RevealLight;RevealDark";
			metadata["Density"] = "ExportedType:string:ControlDisplayDensity";
			metadata["Density@names"] = "Auto;Comfortable;Cosy;Compact";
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
        /// Registers a description type
        /// </summary>
        /// <param name="context">Type description context</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("PropertyEditor", () =>
            {
                return new PropertyEditorDescription();
            });

            context.Register("PropertyEditor", _metadata);
        }

	}
}

#pragma warning restore 1591

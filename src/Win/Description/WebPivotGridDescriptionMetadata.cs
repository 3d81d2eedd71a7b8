/*
 * Builds one static string-to-string dictionary that describes the pivot grid, and registers it on
 * a TypeDescriptionContext together with a constructor for WebPivotGridDescription. Register calls
 * EnsureMetadata. On first use, EnsureMetadata fills the dictionary through FillMetadata. When the
 * context has not yet seen the dictionary, it marks it seen and registers the toolbar,
 * configuration and event-argument metadata it refers to. On every call, Register then adds the
 * constructor and the dictionary under the key WebPivotGrid.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Win.Description
{
    /// <summary>
    /// This class is used for registering the metadata for the <see cref="WebPivotGrid" /> exported class
    /// </summary>
    public class WebPivotGridDescriptionMetadata
    {
        /// <summary>
        /// Starts from the base directive's entries, then adds this type's own. Indexer assignment
        /// replaces existing values, so a key set here wins over the same key from the base fill.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            WebGridBaseDirectiveDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:PivotGrid";
            metadata["__tagNameWC"] = "String:igc-pivot-grid";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";

            // This runs after the base fill, so any __skipSuffix entry that fill added is dropped.
            // The column, record, keys and value metadata all set that flag, but the grid's
            // dictionary ends without it.
            if (metadata.ContainsKey("__skipSuffix"))
                metadata.Remove("__skipSuffix");

            metadata["ValueChipTemplateRef"] = "(w:ValueChipTemplate,wf:ValueChipTemplate)TemplateRef::object";
            metadata["PivotConfiguration"] = "ExportedType:WebPivotConfiguration";
            // Property attributes are stored as separate entries, keyed by the property name plus
            // an @ suffix; this one belongs to PivotConfiguration.
            metadata["PivotConfiguration@mustSetInCode"] = "WebComponents;Blazor";
            metadata["ShowPivotConfigurationUI"] = "Boolean";
            metadata["SuperCompactMode"] = "Boolean";
            metadata["DefaultExpandState"] = "Boolean";
            metadata["DataRef"] = "(w:Data,wf:Data)DataRef::object";
            metadata["EmptyPivotGridTemplateRef"] = "(w:EmptyPivotGridTemplate,wf:EmptyPivotGridTemplate)TemplateRef::object";
            metadata["DimensionsChangeRef"] = "EventRef::dimensionsChange:customEvent";
            metadata["PivotConfigurationChangeRef"] = "EventRef::pivotConfigurationChange:customEvent";
            metadata["DimensionInitRef"] = "EventRef::dimensionInit:customEvent";
            metadata["ValueInitRef"] = "EventRef::valueInit:customEvent";
            metadata["DimensionsSortingExpressionsChangeRef"] = "EventRef::dimensionsSortingExpressionsChange:customEvent";
            metadata["ValuesChangeRef"] = "EventRef::valuesChange:customEvent";
            // Called last, so its values replace any earlier ones stored under the same key.
            RegisterOtherMetadata(metadata);
        }

        private static void RegisterOtherTypes(TypeDescriptionContext context)
        {
            WebGridToolbarDescriptionMetadata.Register(context);
            WebGridToolbarActionsDescriptionMetadata.Register(context);
            WebGridToolbarTitleDescriptionMetadata.Register(context);
            WebGridToolbarExporterDescriptionMetadata.Register(context);
            WebGridToolbarHidingDescriptionMetadata.Register(context);
            WebGridToolbarPinningDescriptionMetadata.Register(context);
            WebGridToolbarAdvancedFilteringDescriptionMetadata.Register(context);
            WebGridToolbarBaseActionDescriptionMetadata.Register(context);
            WebGridToolbarContentDescriptionMetadata.Register(context);
        }

        /// <summary>
        /// Three of these four entries have the same values FillMetadata has already set, so for
        /// them nothing changes; __deferAttachWC is the only key added here.
        /// </summary>
        private static void RegisterOtherMetadata(Dictionary<string, string> metadata)
        {
            metadata["__deferAttachWC"] = "Boolean";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
        }

        /// <summary>
        /// Static and filled only once, on the first EnsureMetadata call; every later context
        /// receives this same dictionary instance.
        /// </summary>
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

            // The dictionary is marked before the referenced types are registered, so if any of
            // those calls lead back here, the HasMetadata check meets a dictionary already marked.
            context.MarkSeen(_metadata);

            // Register metadata for referenced types/properties
            RegisterOtherTypes(context);
            WebPivotConfigurationDescriptionMetadata.Register(context);
            WebDimensionsChangeEventArgsDescriptionMetadata.Register(context);
            WebPivotConfigurationChangedEventArgsDescriptionMetadata.Register(context);
            WebPivotDimensionEventArgsDescriptionMetadata.Register(context);
            WebPivotValueEventArgsDescriptionMetadata.Register(context);
            WebSortingExpressionEventArgsDescriptionMetadata.Register(context);
            WebValuesChangeEventArgsDescriptionMetadata.Register(context);
        }

        /// <summary>
        /// Public method for registering the metadata on an <see cref="TypeDescriptionContext" /> during initialization
        /// </summary>
        /// <param name="context">The context in which to register the metadata</param>
        public static void Register(TypeDescriptionContext context)
        {
            // Must run before the two context calls below, because on first use it is what creates
            // _metadata. The constructor and dictionary are registered again on every call, even
            // when EnsureMetadata returned early.
            EnsureMetadata(context);

            // Register the type inheritance hierarchy
            context.RegisterDescriptionConstructor("WebPivotGrid", () => { return new WebPivotGridDescription(); });

            // Register metadata for this class
            context.Register("WebPivotGrid", _metadata);
        }
    }
}

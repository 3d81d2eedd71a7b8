/*
 * Builds one shared table that maps each WebColumnDescription property to a type string, and
 * registers it with a factory under "WebColumn" in a TypeDescriptionContext. Register calls
 * EnsureMetadata. On the first call in the process, EnsureMetadata fills the static dictionary
 * through FillMetadata, which ends with RegisterOtherMetadata. Within each context, the first call
 * also registers the metadata of the related description types. Register then hands the same
 * dictionary instance to the context, so every context shares one table.
 */
namespace Infragistics.Win.Description
{
    using Infragistics.Portable.Runtime;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Contains the metadata for the <see cref="WebColumnDescription"/> class.
    /// </summary>
    public class WebColumnDescriptionMetadata
    {
        /// <summary>
        /// Null until the first EnsureMetadata call. After that, this one instance is reused by
        /// every context and every later call.
        /// </summary>
        private static Dictionary<String, String> _metadata;

        /// <summary>
        /// Adds two type-level entries after the main list. The substitutable tag value is a
        /// comma-separated list of two tag names.
        /// </summary>
        private static void RegisterOtherMetadata(Dictionary<String, String> metadata)
        {
            metadata["__qualifiedNameNG"] = "String:Column";
            metadata["__tagNameWCSubstitutable"] = "String:igc-column-group,igc-column-layout";
        }

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // The null check means the dictionary is filled once per process. Later contexts skip
            // straight to the per-context check below.
            if (_metadata == null)
            {
                // build the metadata only once
                _metadata = new Dictionary<String, String>();

                WebColumnDescriptionMetadata.FillMetadata(_metadata);
            }

            // The context tracks this dictionary instance. On a repeat call, the early return
            // skips only the dependency registration; Register still re-registers the factory and
            // the table.
            if (context.HasMetadata(_metadata))
                return;

            // Marking before registering dependencies matters: if any of them leads back to this
            // Register, the check above stops the recursion instead of looping.
            context.MarkSeen(_metadata);

            // Registers the types referenced by the Filters, SortStrategy and PipeArgs entries,
            // plus the summary operand metadata.
            WebFilteringOperandDescriptionMetadata.Register(context);
            WebSortingStrategyDescriptionMetadata.Register(context);
            WebColumnPipeArgsDescriptionMetadata.Register(context);
            WebSummaryOperandDescriptionMetadata.Register(context);
        }

        /// <summary>
        /// Keys starting with "__" describe the type itself, and a key containing "@" adds detail
        /// to the property named before the "@". Other keys name a property. Each value gives a
        /// kind, optionally followed by a colon and a detail, as in "Number:double" or
        /// "ExportedType:WebFilteringOperand".
        /// </summary>
        internal static void FillMetadata(Dictionary<String, String> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:Column";
            metadata["__tagNameWC"] = "String:igc-column";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__manageCollectionInMarkup"] = "Boolean";
            metadata["Field"] = "String";
            metadata["Header"] = "String";
            metadata["Title"] = "String";
            metadata["Sortable"] = "Boolean";
            metadata["Selectable"] = "Boolean";
            metadata["Groupable"] = "Boolean";
            metadata["Editable"] = "Boolean";
            metadata["Filterable"] = "Boolean";
            metadata["Resizable"] = "Boolean";
            metadata["AutosizeHeader"] = "Boolean";
            metadata["HasSummary"] = "Boolean";
            metadata["Hidden"] = "Boolean";
            metadata["Selected"] = "Boolean";
            metadata["DisableHiding"] = "Boolean";
            metadata["DisablePinning"] = "Boolean";
            metadata["Movable"] = "Boolean";
            metadata["Width"] = "String";
            metadata["MaxWidth"] = "String";
            metadata["HeaderClasses"] = "String";
            metadata["HeaderStyles"] = "Unknown";
            metadata["HeaderGroupClasses"] = "String";
            metadata["HeaderGroupStyles"] = "Unknown";
            // Ref entries take the form of a parenthesized prefix, then a kind, then "::", then a
            // target type.
            metadata["CellClassesRef"] = "(w:CellClasses,wf:CellClasses)DataRef::object";
            metadata["CellStylesRef"] = "(w:CellStyles,wf:CellStyles)DataRef::object";
            metadata["FilteringIgnoreCase"] = "Boolean";
            metadata["SortingIgnoreCase"] = "Boolean";
            metadata["Searchable"] = "Boolean";
            metadata["DataType"] = "ExportedType:string:GridColumnDataType";
            metadata["DataType@stringUnion"] = "WebComponents;React";
            // Nine semicolon-separated names, just as the string-union entry above lists two.
            metadata["DataType@names"] = "String;Number;Boolean;Date;DateTime;Time;Currency;Percent;Image";
            metadata["RowEnd"] = "Number:double";
            metadata["ColEnd"] = "Number:double";
            metadata["RowStart"] = "Number:double";
            metadata["ColStart"] = "Number:double";
            metadata["AdditionalTemplateContext"] = "Unknown";
            metadata["MinWidth"] = "String";
            metadata["Pinned"] = "Boolean";
            metadata["Summaries"] = "Unknown";
            metadata["Filters"] = "ExportedType:WebFilteringOperand";
            metadata["SortStrategy"] = "ExportedType:WebSortingStrategy";
            metadata["SummaryTemplateRef"] = "(w:SummaryTemplate,wf:SummaryTemplate)TemplateRef::object";
            metadata["BodyTemplateRef"] = "(w:BodyTemplate,wf:BodyTemplate)TemplateRef::object";
            metadata["HeaderTemplateRef"] = "(w:HeaderTemplate,wf:HeaderTemplate)TemplateRef::object";
            metadata["InlineEditorTemplateRef"] = "(w:InlineEditorTemplate,wf:InlineEditorTemplate)TemplateRef::object";
            metadata["ErrorTemplateRef"] = "(w:ErrorTemplate,wf:ErrorTemplate)TemplateRef::object";
            metadata["FilterCellTemplateRef"] = "(w:FilterCellTemplate,wf:FilterCellTemplate)TemplateRef::object";
            metadata["VisibleWhenCollapsed"] = "Boolean";
            metadata["PipeArgs"] = "ExportedType:WebColumnPipeArgs";
            metadata["PipeArgs@mustSetInCode"] = "WebComponents;Blazor";
            metadata["ParentColumn"] = "(wc:Parent)Unknown";
            metadata["Name"] = "String";
            // For EventRef values, the text after "::" is the client member name, here
            // "formatter".
            metadata["FormatterRef"] = "EventRef::formatter";
            metadata["SummaryFormatterRef"] = "EventRef::summaryFormatter";

            // Runs last, so any of its keys would overwrite an entry of the same name set above.
            WebColumnDescriptionMetadata.RegisterOtherMetadata(metadata);
        }

        /// <summary>
        /// Registers the metadata for the <see cref="WebColumnDescription"/> class into the <paramref name="context"/>.
        /// </summary>
        /// <param name="context">The context in which to register the metadata.</param>
        public static void Register(TypeDescriptionContext context)
        {
            // Must run before context.Register, because until EnsureMetadata has run once,
            // _metadata is still null.
            WebColumnDescriptionMetadata.EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebColumn", () => new WebColumnDescription());
            context.Register("WebColumn", _metadata);
        }
    }

    /// <summary>
    /// Contains a custom <see cref="TypeDescriptionModule"/> that is used to register the metadata for the type.
    /// </summary>
    [DontObfuscate()]
    public class WebColumnDescriptionModule
    {
        /// <summary>
        /// Registers the metadata for the <see cref="WebColumnDescription"/> class into the <paramref name="context"/>.
        /// </summary>
        /// <param name="context">The context in which to register the metadata.</param>
        public static void Register(TypeDescriptionContext context)
        {
            WebColumnDescriptionMetadata.Register(context);
        }
    }
}

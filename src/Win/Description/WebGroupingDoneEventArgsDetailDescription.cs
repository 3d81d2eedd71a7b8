/*
 * Describes the detail of a grouping-done event as three arrays: sorting expressions, grouped
 * columns and ungrouped columns. It extends the base event-args detail description. FillMetadata
 * copies the base entries first and then adds its own. EnsureMetadata registers the element types
 * of the arrays for a context that has not seen this metadata, and Register calls it before
 * registering the type.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;


namespace Infragistics.Win.Description
{
    #region Base Class WebGroupingDoneEventArgsDetailDescription

    [DontHide, DontObfuscate]
    public class WebGroupingDoneEventArgsDetailDescription : WebBaseEventArgsDetailDescription
    {
        /// <summary>
        /// The arrays are stored by reference as passed. Changing an element afterwards does not go
        /// through a setter, so MarkDirty is not called for that change.
        /// </summary>
        private WebSortingExpressionDescription[] _expressions;
        private WebColumnDescription[] _groupedColumns;
        private WebColumnDescription[] _ungroupedColumns;
        [ClientName("expressions")]
        public WebSortingExpressionDescription[] Expressions
        {
            get { return _expressions; }
            set { _expressions = value; this.MarkDirty(@"Expressions"); }
        }
        [ClientName("groupedColumns")]
        public WebColumnDescription[] GroupedColumns
        {
            get { return _groupedColumns; }
            // Grouped and ungrouped columns share one element type but report separate names to
            // MarkDirty.
            set { _groupedColumns = value; this.MarkDirty(@"GroupedColumns"); }
        }
        [ClientName("ungroupedColumns")]
        public WebColumnDescription[] UngroupedColumns
        {
            get { return _ungroupedColumns; }
            set { _ungroupedColumns = value; this.MarkDirty(@"UngroupedColumns"); }
        }
        /// <summary>
        /// This overrides the base detail's Type so that the reported string equals this type's
        /// registration key.
        /// </summary>
        public override string Type { get { return @"WebGroupingDoneEventArgsDetail"; } }

        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = @"GroupingDoneEventArgsDetail";
    }
    #endregion // Base Class WebGroupingDoneEventArgsDetailDescription

    #region WebGroupingDoneEventArgsDetailDescriptionMetadata

    public class WebGroupingDoneEventArgsDetailDescriptionMetadata
    {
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

            context.MarkSeen(_metadata);

            // Ensure dependecies metadata as well.
            WebSortingExpressionDescriptionMetadata.Register(context);
            // Two dependencies are registered, one for each array element type. Both column arrays
            // share the column metadata.
            WebColumnDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base entries are written first. The indexer overwrites, so any key set again below
            // replaces the base value.
            WebBaseEventArgsDetailDescriptionMetadata.FillMetadata(metadata);
            metadata[@"__qualifiedNameTS"] = @"String:GroupingDoneEventArgsDetail";
            metadata[@"__packageNameWC"] = @"String:grids";
            metadata[@"__skipModuleRegisterWebComponents"] = @"Boolean";
            metadata[@"__importOverrideWebComponents"] = @"String:igniteui-webcomponents-grids/grids/combined";
            metadata[@"__importTypesWebComponents"] = @"String:igniteui-webcomponents-grids/grids";
            metadata[@"__isPlainObject"] = @"Boolean";
            metadata[@"__skipSuffix"] = @"Boolean";
            // Array values have three colon-separated parts: "Array", the element description
            // class, and a shorter name, such as WebColumnDescription and Column.
            metadata[@"Expressions"] = @"Array:WebSortingExpressionDescription:SortingExpression";
            metadata[@"GroupedColumns"] = @"Array:WebColumnDescription:Column";
            metadata[@"UngroupedColumns"] = @"Array:WebColumnDescription:Column";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor(@"WebGroupingDoneEventArgsDetail", () => new WebGroupingDoneEventArgsDetailDescription());
            context.Register(@"WebGroupingDoneEventArgsDetail", _metadata);
        }
    }
    #endregion // WebGroupingDoneEventArgsDetailDescriptionMetadata
}

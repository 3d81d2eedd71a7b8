/*
 * Describes a grouping expression as a sorting expression that adds no properties of its own, and
 * registers it with a TypeDescriptionContext. The only differences are the overridden Type string
 * and the metadata. FillMetadata starts from the sorting expression entries and overwrites the
 * naming and import keys. EnsureMetadata registers no dependency types.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;


namespace Infragistics.Win.Description
{
    #region Base Class WebGroupingExpressionDescription

    [DontHide, DontObfuscate]
    public class WebGroupingExpressionDescription : WebSortingExpressionDescription
    {
        /// <summary>
        /// Overriding Type lets the inherited sorting-expression properties report under this
        /// type's own key.
        /// </summary>
        public override string Type { get { return @"WebGroupingExpression"; } }

        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = @"GroupingExpression";
    }
    #endregion // Base Class WebGroupingExpressionDescription

    #region WebGroupingExpressionDescriptionMetadata

    public class WebGroupingExpressionDescriptionMetadata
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

            // Nothing else is registered after the marking. The inherited sorting expression
            // entries arrive through FillMetadata, not through a dependency Register call.
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Sorting expression entries are copied first. The keys set below then overwrite any
            // of the same name, so __qualifiedNameTS ends as "String:GroupingExpression".
            WebSortingExpressionDescriptionMetadata.FillMetadata(metadata);
            metadata[@"__qualifiedNameTS"] = @"String:GroupingExpression";
            metadata[@"__packageNameWC"] = @"String:grids";
            metadata[@"__skipModuleRegisterWebComponents"] = @"Boolean";
            metadata[@"__importOverrideWebComponents"] = @"String:igniteui-webcomponents-grids/grids/combined";
            metadata[@"__importTypesWebComponents"] = @"String:igniteui-webcomponents-grids/grids";
            metadata[@"__isPlainObject"] = @"Boolean";
            metadata[@"__skipSuffix"] = @"Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor(@"WebGroupingExpression", () => new WebGroupingExpressionDescription());
            context.Register(@"WebGroupingExpression", _metadata);
        }
    }
    #endregion // WebGroupingExpressionDescriptionMetadata
}

/*
 * Wraps a single Implicit details description as a group-by row selector template context, and
 * registers the type with a TypeDescriptionContext. Register calls EnsureMetadata first. That
 * fills the shared static metadata dictionary once and, for a context that has not seen it,
 * registers the details type as a dependency. Only then are the constructor lambda and the
 * dictionary handed to the context.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;


namespace Infragistics.Win.Description
{
    #region Base Class WebGroupByRowSelectorTemplateContextDescription

    [DontHide, DontObfuscate]
    public class WebGroupByRowSelectorTemplateContextDescription : Description
    {
        private WebGroupByRowSelectorTemplateDetailsDescription _implicit;
        [ClientName("implicit")]
        public WebGroupByRowSelectorTemplateDetailsDescription Implicit
        {
            get { return _implicit; }
            // Every assignment, even of the same value or null, passes "Implicit" to MarkDirty,
            // which is the same name used as its metadata key.
            set { _implicit = value; this.MarkDirty(@"Implicit"); }
        }
        public virtual string Type { get { return @"WebGroupByRowSelectorTemplateContext"; } }

        [DontObfuscate]
        private static bool __marshalByValue = true;
        /// <summary>
        /// The alias is the Type string without its leading "Web", the same name that follows
        /// "String:" in __qualifiedNameTS.
        /// </summary>
        [DontObfuscate]
        private static string __marshalByValueAlias = @"GroupByRowSelectorTemplateContext";
    }
    #endregion // Base Class WebGroupByRowSelectorTemplateContextDescription

    #region WebGroupByRowSelectorTemplateContextDescriptionMetadata

    public class WebGroupByRowSelectorTemplateContextDescriptionMetadata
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

            // Marking comes before the dependency call. If MarkSeen makes HasMetadata true, a
            // registration chain that leads back here for this context stops at the check above.
            context.MarkSeen(_metadata);

            // Ensure dependecies metadata as well.
            WebGroupByRowSelectorTemplateDetailsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata[@"__qualifiedNameTS"] = @"String:GroupByRowSelectorTemplateContext";
            metadata[@"__packageNameWC"] = @"String:grids";
            metadata[@"__skipModuleRegisterWebComponents"] = @"Boolean";
            metadata[@"__importOverrideWebComponents"] = @"String:igniteui-webcomponents-grids/grids/combined";
            metadata[@"__importTypesWebComponents"] = @"String:igniteui-webcomponents-grids/grids";
            metadata[@"__isPlainObject"] = @"Boolean";
            metadata[@"__skipSuffix"] = @"Boolean";
            metadata[@"Implicit"] = @"ExportedType:WebGroupByRowSelectorTemplateDetails";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // EnsureMetadata has already run, so _metadata is no longer null when it is handed to
            // Register on the next line.
            context.RegisterDescriptionConstructor(@"WebGroupByRowSelectorTemplateContext", () => new WebGroupByRowSelectorTemplateContextDescription());
            context.Register(@"WebGroupByRowSelectorTemplateContext", _metadata);
        }
    }
    #endregion // WebGroupByRowSelectorTemplateContextDescriptionMetadata
}

/*
 * Wraps head selector template details as the Implicit property of a template context, and
 * registers the type with a TypeDescriptionContext. Register calls EnsureMetadata, which fills the
 * static dictionary on first use. On a context's first visit, it also registers the details type
 * before the constructor lambda and the dictionary are handed over. The details type has no
 * further dependencies.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;


namespace Infragistics.Win.Description
{
    #region Base Class WebHeadSelectorTemplateContextDescription

    [DontHide, DontObfuscate]
    public class WebHeadSelectorTemplateContextDescription : Description
    {
        private WebHeadSelectorTemplateDetailsDescription _implicit;
        [ClientName("implicit")]
        public WebHeadSelectorTemplateDetailsDescription Implicit
        {
            get { return _implicit; }
            // Each assignment, including null, passes "Implicit" to MarkDirty.
            set { _implicit = value; this.MarkDirty(@"Implicit"); }
        }
        public virtual string Type { get { return @"WebHeadSelectorTemplateContext"; } }

        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = @"HeadSelectorTemplateContext";
    }
    #endregion // Base Class WebHeadSelectorTemplateContextDescription

    #region WebHeadSelectorTemplateContextDescriptionMetadata

    public class WebHeadSelectorTemplateContextDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // On a later call with the same context, this return skips both the marking and the
            // details registration.
            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);

            // Ensure dependecies metadata as well.
            WebHeadSelectorTemplateDetailsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata[@"__qualifiedNameTS"] = @"String:HeadSelectorTemplateContext";
            metadata[@"__packageNameWC"] = @"String:grids";
            metadata[@"__skipModuleRegisterWebComponents"] = @"Boolean";
            metadata[@"__importOverrideWebComponents"] = @"String:igniteui-webcomponents-grids/grids/combined";
            metadata[@"__importTypesWebComponents"] = @"String:igniteui-webcomponents-grids/grids";
            metadata[@"__isPlainObject"] = @"Boolean";
            metadata[@"__skipSuffix"] = @"Boolean";
            // The Implicit entry points at the details type registered in EnsureMetadata.
            metadata[@"Implicit"] = @"ExportedType:WebHeadSelectorTemplateDetails";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor(@"WebHeadSelectorTemplateContext", () => new WebHeadSelectorTemplateContextDescription());
            context.Register(@"WebHeadSelectorTemplateContext", _metadata);
        }
    }
    #endregion // WebHeadSelectorTemplateContextDescriptionMetadata
}

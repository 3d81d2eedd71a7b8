/*
 * Describes a group-by row template context whose Implicit property is the group record itself,
 * and registers it with a TypeDescriptionContext. The shape matches the selector template context,
 * but with one fewer level of nesting. Register runs EnsureMetadata before handing over the
 * constructor lambda and the metadata, so the static dictionary is filled first. On a context's
 * first visit, the group record metadata is registered as well.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;


namespace Infragistics.Win.Description
{
    #region Base Class WebGroupByRowTemplateContextDescription

    [DontHide, DontObfuscate]
    public class WebGroupByRowTemplateContextDescription : Description
    {
        private WebGroupByRecordDescription _implicit;
        [ClientName("implicit")]
        public WebGroupByRecordDescription Implicit
        {
            get { return _implicit; }
            // The setter stores the record reference as given and passes "Implicit" to MarkDirty
            // on every assignment.
            set { _implicit = value; this.MarkDirty(@"Implicit"); }
        }
        public virtual string Type { get { return @"WebGroupByRowTemplateContext"; } }

        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = @"GroupByRowTemplateContext";
    }
    #endregion // Base Class WebGroupByRowTemplateContextDescription

    #region WebGroupByRowTemplateContextDescriptionMetadata

    public class WebGroupByRowTemplateContextDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // A context that already reports this dictionary skips the marking and the group
            // record registration below.
            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);

            // Ensure dependecies metadata as well.
            WebGroupByRecordDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata[@"__qualifiedNameTS"] = @"String:GroupByRowTemplateContext";
            metadata[@"__packageNameWC"] = @"String:grids";
            metadata[@"__skipModuleRegisterWebComponents"] = @"Boolean";
            metadata[@"__importOverrideWebComponents"] = @"String:igniteui-webcomponents-grids/grids/combined";
            metadata[@"__importTypesWebComponents"] = @"String:igniteui-webcomponents-grids/grids";
            metadata[@"__isPlainObject"] = @"Boolean";
            metadata[@"__skipSuffix"] = @"Boolean";
            // The Implicit entry names the group record type, matching the dependency registered
            // in EnsureMetadata.
            metadata[@"Implicit"] = @"ExportedType:WebGroupByRecord";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor(@"WebGroupByRowTemplateContext", () => new WebGroupByRowTemplateContextDescription());
            context.Register(@"WebGroupByRowTemplateContext", _metadata);
        }
    }
    #endregion // WebGroupByRowTemplateContextDescriptionMetadata
}

/*
 * Wraps a group-by row template context as the Detail of an event-arguments description and
 * registers the type with a TypeDescriptionContext. Registering it reaches two further types.
 * EnsureMetadata registers the context type, whose own EnsureMetadata registers the group record.
 * A single Register call here therefore can cover three types for a fresh context.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;


namespace Infragistics.Win.Description
{
    #region Base Class WebGroupByRowTemplateContextEventArgsDescription

    [DontHide, DontObfuscate]
    public class WebGroupByRowTemplateContextEventArgsDescription : Description
    {
        private WebGroupByRowTemplateContextDescription _detail;
        [ClientName("detail")]
        public WebGroupByRowTemplateContextDescription Detail
        {
            get { return _detail; }
            // Each assignment passes "Detail" to MarkDirty. That name is also the metadata key,
            // while the client name is "detail".
            set { _detail = value; this.MarkDirty(@"Detail"); }
        }
        public virtual string Type { get { return @"WebGroupByRowTemplateContextEventArgs"; } }

        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = @"GroupByRowTemplateContextEventArgs";
    }
    #endregion // Base Class WebGroupByRowTemplateContextEventArgsDescription

    #region WebGroupByRowTemplateContextEventArgsDescriptionMetadata

    public class WebGroupByRowTemplateContextEventArgsDescriptionMetadata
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

            // The dependency is registered after the marking. It is the context type, which in
            // turn registers the group record metadata.
            context.MarkSeen(_metadata);

            // Ensure dependecies metadata as well.
            WebGroupByRowTemplateContextDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Only two entries are filled. Keys present on the wrapped context type, such as
            // __packageNameWC and __isPlainObject, are absent from this dictionary.
            metadata[@"__qualifiedNameTS"] = @"String:GroupByRowTemplateContextEventArgs";
            metadata[@"Detail"] = @"ExportedType:WebGroupByRowTemplateContext";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor(@"WebGroupByRowTemplateContextEventArgs", () => new WebGroupByRowTemplateContextEventArgsDescription());
            context.Register(@"WebGroupByRowTemplateContextEventArgs", _metadata);
        }
    }
    #endregion // WebGroupByRowTemplateContextEventArgsDescriptionMetadata
}

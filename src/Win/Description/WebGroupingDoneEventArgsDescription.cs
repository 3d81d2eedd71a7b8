/*
 * Wraps a grouping-done detail as the Detail of an event-arguments description and registers the
 * type with a TypeDescriptionContext. Register runs EnsureMetadata first. For a new context, that
 * registers the detail type. The detail type in turn registers sorting expression and column
 * metadata before this type's constructor and dictionary are registered.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;


namespace Infragistics.Win.Description
{
    #region Base Class WebGroupingDoneEventArgsDescription

    [DontHide, DontObfuscate]
    public class WebGroupingDoneEventArgsDescription : Description
    {
        private WebGroupingDoneEventArgsDetailDescription _detail;
        [ClientName("detail")]
        public WebGroupingDoneEventArgsDetailDescription Detail
        {
            get { return _detail; }
            // The setter keeps the reference given and passes "Detail" to MarkDirty on every
            // assignment.
            set { _detail = value; this.MarkDirty(@"Detail"); }
        }
        public virtual string Type { get { return @"WebGroupingDoneEventArgs"; } }

        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = @"GroupingDoneEventArgs";
    }
    #endregion // Base Class WebGroupingDoneEventArgsDescription

    #region WebGroupingDoneEventArgsDescriptionMetadata

    public class WebGroupingDoneEventArgsDescriptionMetadata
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

            // The single dependency is the detail type, whose arrays pull in sorting expression
            // and column metadata.
            context.MarkSeen(_metadata);

            // Ensure dependecies metadata as well.
            WebGroupingDoneEventArgsDetailDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata[@"__qualifiedNameTS"] = @"String:GroupingDoneEventArgs";
            // This dictionary carries the plain-object and suffix flags but none of the package or
            // import keys that the detail type has.
            metadata[@"__isPlainObject"] = @"Boolean";
            metadata[@"__skipSuffix"] = @"Boolean";
            metadata[@"Detail"] = @"ExportedType:WebGroupingDoneEventArgsDetail";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor(@"WebGroupingDoneEventArgs", () => new WebGroupingDoneEventArgsDescription());
            context.Register(@"WebGroupingDoneEventArgs", _metadata);
        }
    }
    #endregion // WebGroupingDoneEventArgsDescriptionMetadata
}

/*
 * Carries an array of grouping expressions as the Detail of an event-arguments description and
 * registers the type with a TypeDescriptionContext. Register runs EnsureMetadata before
 * registering the constructor and metadata. For a new context, that registers the grouping
 * expression type, whose own metadata already includes the sorting expression entries.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;


namespace Infragistics.Win.Description
{
    #region Base Class WebGroupingExpressionEventArgsDescription

    [DontHide, DontObfuscate]
    public class WebGroupingExpressionEventArgsDescription : Description
    {
        private WebGroupingExpressionDescription[] _detail;
        [ClientName("detail")]
        public WebGroupingExpressionDescription[] Detail
        {
            get { return _detail; }
            // The array is kept by reference. Only replacing the whole array calls MarkDirty, not
            // changing its elements.
            set { _detail = value; this.MarkDirty(@"Detail"); }
        }
        public virtual string Type { get { return @"WebGroupingExpressionEventArgs"; } }

        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = @"GroupingExpressionEventArgs";
    }
    #endregion // Base Class WebGroupingExpressionEventArgsDescription

    #region WebGroupingExpressionEventArgsDescriptionMetadata

    public class WebGroupingExpressionEventArgsDescriptionMetadata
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
            WebGroupingExpressionDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata[@"__qualifiedNameTS"] = @"String:GroupingExpressionEventArgs";
            // The array entry names both the element description class and "GroupingExpression",
            // the alias of that element type.
            metadata[@"Detail"] = @"Array:WebGroupingExpressionDescription:GroupingExpression";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor(@"WebGroupingExpressionEventArgs", () => new WebGroupingExpressionEventArgsDescription());
            context.Register(@"WebGroupingExpressionEventArgs", _metadata);
        }
    }
    #endregion // WebGroupingExpressionEventArgsDescriptionMetadata
}

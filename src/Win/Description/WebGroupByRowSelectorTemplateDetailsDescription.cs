/*
 * Holds the selected count, total count and group record for a group-by row selector template, and
 * registers the type under "WebGroupByRowSelectorTemplateDetails". Each setter reports its change
 * by property name. Register first runs EnsureMetadata, which fills the static metadata once per
 * process. For a context that has not seen it, EnsureMetadata also registers the group record
 * metadata this type depends on.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;


namespace Infragistics.Win.Description
{
    #region Base Class WebGroupByRowSelectorTemplateDetailsDescription

    [DontHide, DontObfuscate]
    public class WebGroupByRowSelectorTemplateDetailsDescription : Description
    {
        /// <summary>
        /// Counts are stored as double, matching the "Number:double" metadata entries. No setter
        /// checks that SelectedCount stays within TotalCount or above zero.
        /// </summary>
        private double _selectedCount;
        private double _totalCount;
        private WebGroupByRecordDescription _groupRow;
        [ClientName("selectedCount")]
        public double SelectedCount
        {
            get { return _selectedCount; }
            // MarkDirty receives the C# property name "SelectedCount", not the "selectedCount"
            // client name.
            set { _selectedCount = value; this.MarkDirty(@"SelectedCount"); }
        }
        [ClientName("totalCount")]
        public double TotalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; this.MarkDirty(@"TotalCount"); }
        }
        [ClientName("groupRow")]
        public WebGroupByRecordDescription GroupRow
        {
            get { return _groupRow; }
            set { _groupRow = value; this.MarkDirty(@"GroupRow"); }
        }

        public virtual string Type { get { return @"WebGroupByRowSelectorTemplateDetails"; } }
    }
    #endregion // Base Class WebGroupByRowSelectorTemplateDetailsDescription

    #region WebGroupByRowSelectorTemplateDetailsDescriptionMetadata

    public class WebGroupByRowSelectorTemplateDetailsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// The static dictionary is shared by every context. Only the first call fills it, and
        /// later calls reuse that same instance both for the check and for Register.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;

            // This is reached only when HasMetadata is false for this context. The group record
            // dependency is registered after the marking.
            context.MarkSeen(_metadata);

            // Ensure dependecies metadata as well.
            WebGroupByRecordDescriptionMetadata.Register(context);
        }

        /// <summary>
        /// Values are typed strings such as "Number:double" or a bare "Boolean". The three data
        /// keys match the names the setters pass to MarkDirty.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata[@"__qualifiedNameTS"] = @"String:GroupByRowSelectorTemplateDetails";
            metadata[@"__packageNameWC"] = @"String:grids";
            metadata[@"__skipModuleRegisterWebComponents"] = @"Boolean";
            metadata[@"__importOverrideWebComponents"] = @"String:igniteui-webcomponents-grids/grids/combined";
            metadata[@"__importTypesWebComponents"] = @"String:igniteui-webcomponents-grids/grids";
            metadata[@"__isPlainObject"] = @"Boolean";
            metadata[@"__skipSuffix"] = @"Boolean";
            metadata[@"SelectedCount"] = @"Number:double";
            metadata[@"TotalCount"] = @"Number:double";
            metadata[@"GroupRow"] = @"ExportedType:WebGroupByRecord";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor(@"WebGroupByRowSelectorTemplateDetails", () => new WebGroupByRowSelectorTemplateDetailsDescription());
            context.Register(@"WebGroupByRowSelectorTemplateDetails", _metadata);
        }
    }
    #endregion // WebGroupByRowSelectorTemplateDetailsDescriptionMetadata
}

/*
 * Holds the selected and total counts for a head selector template, and registers the type with a
 * TypeDescriptionContext. Unlike the group-by selector details, it has no group record, so
 * EnsureMetadata registers no dependency types. Register fills the static metadata once through
 * EnsureMetadata, then registers the constructor lambda and that dictionary.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;


namespace Infragistics.Win.Description
{
    #region Base Class WebHeadSelectorTemplateDetailsDescription

    [DontHide, DontObfuscate]
    public class WebHeadSelectorTemplateDetailsDescription : Description
    {
        /// <summary>
        /// Both counts are doubles with no range check, so fractional or negative values are stored
        /// as given.
        /// </summary>
        private double _selectedCount;
        private double _totalCount;
        [ClientName("selectedCount")]
        public double SelectedCount
        {
            get { return _selectedCount; }
            // Every assignment calls MarkDirty with "SelectedCount", even when the value is
            // unchanged.
            set { _selectedCount = value; this.MarkDirty(@"SelectedCount"); }
        }
        [ClientName("totalCount")]
        public double TotalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; this.MarkDirty(@"TotalCount"); }
        }

        public virtual string Type { get { return @"WebHeadSelectorTemplateDetails"; } }
    }
    #endregion // Base Class WebHeadSelectorTemplateDetailsDescription

    #region WebHeadSelectorTemplateDetailsDescriptionMetadata

    public class WebHeadSelectorTemplateDetailsDescriptionMetadata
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

            // Marking ends the method, because both properties are numbers and need no other
            // type's metadata.
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata[@"__qualifiedNameTS"] = @"String:HeadSelectorTemplateDetails";
            metadata[@"__packageNameWC"] = @"String:grids";
            metadata[@"__skipModuleRegisterWebComponents"] = @"Boolean";
            metadata[@"__importOverrideWebComponents"] = @"String:igniteui-webcomponents-grids/grids/combined";
            metadata[@"__importTypesWebComponents"] = @"String:igniteui-webcomponents-grids/grids";
            metadata[@"__isPlainObject"] = @"Boolean";
            metadata[@"__skipSuffix"] = @"Boolean";
            // The two count keys match the names passed to MarkDirty.
            metadata[@"SelectedCount"] = @"Number:double";
            metadata[@"TotalCount"] = @"Number:double";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor(@"WebHeadSelectorTemplateDetails", () => new WebHeadSelectorTemplateDetailsDescription());
            context.Register(@"WebHeadSelectorTemplateDetails", _metadata);
        }
    }
    #endregion // WebHeadSelectorTemplateDetailsDescriptionMetadata
}

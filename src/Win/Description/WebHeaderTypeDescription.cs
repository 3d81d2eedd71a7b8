/*
 * Describes a grid column header: its column, density, sort direction and four boolean flags. It
 * registers the type with a TypeDescriptionContext. Each setter stores its value and reports the
 * property name to MarkDirty. Register runs EnsureMetadata, which fills the static metadata once
 * and, for a new context, registers the column metadata that Column depends on. It then registers
 * the constructor and dictionary.
 */
using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;


namespace Infragistics.Win.Description
{
    #region Base Class WebHeaderTypeDescription

    [DontHide, DontObfuscate]
    public class WebHeaderTypeDescription : Description
    {
        private WebColumnDescription _column;
        /// <summary>
        /// Density and SortDirection are plain strings. The setters do not check them against the
        /// names listed in the metadata.
        /// </summary>
        private string _density;
        private bool _sorted;
        private bool _selectable;
        private bool _selected;
        private bool _title;
        private string _sortDirection;
        [ClientName("column")]
        public WebColumnDescription Column
        {
            get { return _column; }
            // The column reference is stored as given, and null is accepted.
            set { _column = value; this.MarkDirty(@"Column"); }
        }
        [ClientName("density")]
        public string Density
        {
            get { return _density; }
            set { _density = value; this.MarkDirty(@"Density"); }
        }
        [ClientName("sorted")]
        public bool Sorted
        {
            get { return _sorted; }
            // Sorted and SortDirection are set independently, and neither setter updates the
            // other.
            set { _sorted = value; this.MarkDirty(@"Sorted"); }
        }
        [ClientName("selectable")]
        public bool Selectable
        {
            get { return _selectable; }
            set { _selectable = value; this.MarkDirty(@"Selectable"); }
        }
        [ClientName("selected")]
        public bool Selected
        {
            get { return _selected; }
            set { _selected = value; this.MarkDirty(@"Selected"); }
        }
        [ClientName("title")]
        public bool Title
        {
            get { return _title; }
            set { _title = value; this.MarkDirty(@"Title"); }
        }
        [ClientName("sortDirection")]
        public string SortDirection
        {
            get { return _sortDirection; }
            set { _sortDirection = value; this.MarkDirty(@"SortDirection"); }
        }
        public virtual string Type { get { return @"WebHeaderType"; } }
    }
    #endregion // Base Class WebHeaderTypeDescription

    #region WebHeaderTypeDescriptionMetadata

    public class WebHeaderTypeDescriptionMetadata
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

            // The column metadata is the only dependency, needed for the Column property.
            context.MarkSeen(_metadata);

            // Ensure dependecies metadata as well.
            WebColumnDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata[@"__qualifiedNameTS"] = @"String:HeaderType";
            metadata[@"__packageNameWC"] = @"String:grids";
            metadata[@"__skipModuleRegisterWebComponents"] = @"Boolean";
            metadata[@"__importOverrideWebComponents"] = @"String:igniteui-webcomponents-grids/grids/combined";
            metadata[@"__importTypesWebComponents"] = @"String:igniteui-webcomponents-grids/grids";
            metadata[@"__isPlainObject"] = @"Boolean";
            metadata[@"__skipSuffix"] = @"Boolean";
            metadata[@"Column"] = @"ExportedType:WebColumn";
            // Density is a string-backed exported type. Keys containing "@" add to the entry for
            // the property named before the "@", with semicolon-separated values.
            metadata[@"Density"] = @"ExportedType:string:DisplayDensity";
            // Density has a "@stringUnion" entry listing two targets, while SortDirection below
            // has only a names list.
            metadata[@"Density@stringUnion"] = @"WebComponents;React";
            metadata[@"Density@names"] = @"Comfortable;Cosy;Compact";
            metadata[@"Sorted"] = @"Boolean";
            metadata[@"Selectable"] = @"Boolean";
            metadata[@"Selected"] = @"Boolean";
            metadata[@"Title"] = @"Boolean";
            metadata[@"SortDirection"] = @"ExportedType:string:SortingDirection";
            // The names are semicolon-separated, so this entry lists three values: None, Asc and
            // Desc.
            metadata[@"SortDirection@names"] = @"None;Asc;Desc";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // Registering after EnsureMetadata guarantees that the dictionary passed on the next
            // line has been filled.
            context.RegisterDescriptionConstructor(@"WebHeaderType", () => new WebHeaderTypeDescription());
            context.Register(@"WebHeaderType", _metadata);
        }
    }
    #endregion // WebHeaderTypeDescriptionMetadata
}

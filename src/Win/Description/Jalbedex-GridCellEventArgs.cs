/*
 * Describes a grid cell event: the cell's info, the owning grid, the mouse button as a string and
 * a double-click flag. Setters store the value and call MarkDirty with the C# property name. The
 * metadata class records the cell and grid under exported names that differ from the C# class
 * names (CellModel and Grid) and adds a names list for the button. When a context has not yet seen
 * its dictionary, it registers the CellInfo and DataGrid metadata before the factory and
 * dictionary are registered.
 */
namespace Infragistics.Win.Description
{
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    [Infragistics.Portable.Runtime.DontHideAttribute]
    public  class GridCellEventArgsDescription : global::Infragistics.Win.Description.Description
    {
        public GridCellEventArgsDescription()
        {
        }

        private global::Infragistics.Win.Description.CellInfoDescription _cellInfo;
        [Infragistics.Portable.Runtime.ClientNameAttribute("cellInfo")]
        public global::Infragistics.Win.Description.CellInfoDescription CellInfo {
            get {
                return this._cellInfo;
            }
            set {
                this._cellInfo = value;
                this.MarkDirty("CellInfo");
            }
        }

        private global::Infragistics.Win.Description.DataGridDescription _grid;
        [Infragistics.Portable.Runtime.ClientNameAttribute("grid")]
        public global::Infragistics.Win.Description.DataGridDescription Grid {
            get {
                return this._grid;
            }
            set {
                this._grid = value;
                this.MarkDirty("Grid");
            }
        }

        /// <summary>
        /// Kept as a plain string; the setter accepts any text, and the allowed names appear only
        /// in the metadata.
        /// </summary>
        private string _button;
        [Infragistics.Portable.Runtime.ClientNameAttribute("button")]
        public string Button {
            get {
                return this._button;
            }
            set {
                this._button = value;
                this.MarkDirty("Button");
            }
        }

        private bool _isDoubleClick;
        [Infragistics.Portable.Runtime.ClientNameAttribute("isDoubleClick")]
        public bool IsDoubleClick {
            get {
                return this._isDoubleClick;
            }
            set {
                this._isDoubleClick = value;
                this.MarkDirty("IsDoubleClick");
            }
        }

        public virtual string Type { get { return "GridCellEventArgs"; } }
    }

    public  class GridCellEventArgsDescriptionMetadata
    {
        static GridCellEventArgsDescriptionMetadata()
        {
        }
        private static System.Collections.Generic.Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
            // Both nested registrations run in this order, only after MarkSeen and only when
            // HasMetadata was false for this context.
            global::Infragistics.Win.Description.CellInfoDescriptionMetadata.Register(context);
            global::Infragistics.Win.Description.DataGridDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // Key and exported type differ here: the C# name is CellInfo, while the exported name
            // is CellModel.
            metadata["CellInfo"] = "ExportedType:CellModel";
            metadata["Grid"] = "ExportedType:Grid";
            metadata["Button"] = "ExportedType:string:MouseButton";
            // A second key, the property name plus @names, carries the semicolon-separated names
            // for Button; it is not a property of its own and has no setter.
            metadata["Button@names"] = "Left;Middle;Right;Unkown";
            metadata["IsDoubleClick"] = "Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("GridCellEventArgs", () => new global::Infragistics.Win.Description.GridCellEventArgsDescription());
            context.Register("GridCellEventArgs", _metadata);
        }
    }
}

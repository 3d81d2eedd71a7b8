/*
 * Describes the arguments of a cell value that is about to change: an edit ID, the cell's info,
 * the column, the item as a string reference, and the old and new values as plain objects. Each
 * setter stores the value and calls MarkDirty with the C# property name. The metadata class fills
 * six entries once. For a context that has not yet seen its dictionary, it registers the CellInfo
 * and DataGridColumn metadata before the factory and the dictionary go in under
 * GridCellValueChangingEventArgs.
 */
namespace Infragistics.Win.Description
{
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    [Infragistics.Portable.Runtime.DontHideAttribute]
    public  class GridCellValueChangingEventArgsDescription : global::Infragistics.Win.Description.Description
    {
        public GridCellValueChangingEventArgsDescription()
        {
        }

        /// <summary>
        /// An int that starts at 0; nothing here assigns or checks it, so any numbering comes from
        /// the code that sets it.
        /// </summary>
        private int _editID;
        [Infragistics.Portable.Runtime.ClientNameAttribute("editID")]
        public int EditID {
            get {
                return this._editID;
            }
            set {
                this._editID = value;
                this.MarkDirty("EditID");
            }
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

        private global::Infragistics.Win.Description.DataGridColumnDescription _column;
        [Infragistics.Portable.Runtime.ClientNameAttribute("column")]
        public global::Infragistics.Win.Description.DataGridColumnDescription Column {
            get {
                return this._column;
            }
            set {
                this._column = value;
                this.MarkDirty("Column");
            }
        }

        /// <summary>
        /// Stored as a string; its metadata entry is the same DataRef string the edit arguments use
        /// for ItemRef.
        /// </summary>
        private string _itemRef;
        [Infragistics.Portable.Runtime.ClientNameAttribute("itemRef")]
        public string ItemRef {
            get {
                return this._itemRef;
            }
            set {
                this._itemRef = value;
                this.MarkDirty("ItemRef");
            }
        }

        /// <summary>
        /// Typed as object, so any value or null fits; the setter neither copies nor converts it,
        /// and the metadata gives it the type string Unknown.
        /// </summary>
        private object _oldValue;
        [Infragistics.Portable.Runtime.ClientNameAttribute("oldValue")]
        public object OldValue {
            get {
                return this._oldValue;
            }
            set {
                this._oldValue = value;
                this.MarkDirty("OldValue");
            }
        }

        private object _newValue;
        [Infragistics.Portable.Runtime.ClientNameAttribute("newValue")]
        public object NewValue {
            get {
                return this._newValue;
            }
            set {
                this._newValue = value;
                this.MarkDirty("NewValue");
            }
        }

        public virtual string Type { get { return "GridCellValueChangingEventArgs"; } }
    }

    public  class GridCellValueChangingEventArgsDescriptionMetadata
    {
        static GridCellValueChangingEventArgsDescriptionMetadata()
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
            // Registered in this order and only once per context, after MarkSeen, because a repeat
            // call returns early above.
            global::Infragistics.Win.Description.CellInfoDescriptionMetadata.Register(context);
            global::Infragistics.Win.Description.DataGridColumnDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["EditID"] = "Number:int";
            // CellInfo is exported under the name CellModel, the same string the cell event
            // arguments use for their CellInfo.
            metadata["CellInfo"] = "ExportedType:CellModel";
            metadata["Column"] = "ExportedType:DataGridColumn";
            metadata["ItemRef"] = "(w:Item,wf:Item)DataRef";
            // Both value entries use Unknown rather than a concrete type, matching the object type
            // of the two properties.
            metadata["OldValue"] = "Unknown";
            metadata["NewValue"] = "Unknown";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("GridCellValueChangingEventArgs", () => new global::Infragistics.Win.Description.GridCellValueChangingEventArgsDescription());
            context.Register("GridCellValueChangingEventArgs", _metadata);
        }
    }
}

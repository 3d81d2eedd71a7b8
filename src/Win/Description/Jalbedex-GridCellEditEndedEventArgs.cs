/*
 * Describes the arguments of a finished cell edit: the column as a DataGridColumnDescription, the
 * row as an int and the item as a string reference. Setters store each value and call MarkDirty
 * with the C# property name. The metadata class fills its three-entry dictionary once. When a
 * context has not yet seen that dictionary, it also registers the DataGridColumn metadata, then
 * registers a factory and the dictionary under GridCellEditEndedEventArgs.
 */
namespace Infragistics.Win.Description
{
    [Infragistics.Portable.Runtime.DontObfuscateAttribute]
    [Infragistics.Portable.Runtime.DontHideAttribute]
    public  class GridCellEditEndedEventArgsDescription : global::Infragistics.Win.Description.Description
    {
        public GridCellEditEndedEventArgsDescription()
        {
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
        /// Defaults to 0 until set; the setter does no range check, so negative rows pass through
        /// unchanged.
        /// </summary>
        private int _row;
        [Infragistics.Portable.Runtime.ClientNameAttribute("row")]
        public int Row {
            get {
                return this._row;
            }
            set {
                this._row = value;
                this.MarkDirty("Row");
            }
        }

        /// <summary>
        /// Stored as a plain string, while its metadata entry gives it a DataRef type string rather
        /// than String, unlike the int Row.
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

        public virtual string Type { get { return "GridCellEditEndedEventArgs"; } }
    }

    public  class GridCellEditEndedEventArgsDescriptionMetadata
    {
        static GridCellEditEndedEventArgsDescriptionMetadata()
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
            // Reached only the first time this context lacks the dictionary, after MarkSeen; later
            // calls for that context skip it but still re-register below.
            global::Infragistics.Win.Description.DataGridColumnDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["Column"] = "ExportedType:DataGridColumn";
            metadata["Row"] = "Number:int";
            metadata["ItemRef"] = "(w:Item,wf:Item)DataRef";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("GridCellEditEndedEventArgs", () => new global::Infragistics.Win.Description.GridCellEditEndedEventArgsDescription());
            context.Register("GridCellEditEndedEventArgs", _metadata);
        }
    }
}
